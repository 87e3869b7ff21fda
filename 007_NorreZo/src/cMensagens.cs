/*
 * Checks a remote service for pending messages for an application and licence and shows any
 * returned text in a dialog, and can also preview a single message by id. CheckMensagens first
 * pings a configurable host list, then calls Msg_Existe through a client built by
 * MainMod.CreateMensagensClient. Service errors are swallowed, and the client is closed, or
 * aborted if closing fails.
 */
using System;
using System.Runtime.InteropServices;
namespace Norrezo
{
    /// <summary>
    /// Exposed to COM only through iJALRIDORMensagens, with events raised through
    /// iJALRIDORMensagens_Events.
    /// </summary>
    [ComVisible(true), Guid("16A35E83-4DFB-4841-A190-EDBB16C6C7CD"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iJALRIDORMensagens_Events))]
    public class cMensagens : iJALRIDORMensagens
    {
        public void CheckMensagens(string appid, string licID, string key)
        {
            if (isInternetConnectionAvailable())
            {
                JalridorSRV.JalridorServiceSoapClient c;
                c = MainMod.CreateMensagensClient(5000);
                try
                {
                    string m_msggood;

                    try
                    {
                        m_msggood = c.Msg_Existe(789321, appid, licID, key, null);
                        // A reply that starts with exp_, or is blank after trimming, shows
                        // nothing.
                        if (!m_msggood.StartsWith("exp_"))
                        {
                            if (m_msggood.Trim().Length > 0)
                            {
                                frmMensagensJALRIDOR m_frm = new frmMensagensJALRIDOR(false, m_msggood, appid, licID, key);
                                m_frm.ShowDialog();
                                m_frm.Close();
                                m_frm.Dispose();
                            }
                        }
                    }
                    catch (Exception) { }
                }
                finally
                {
                    // Close can throw on a faulted channel; Abort then releases it without the
                    // graceful shutdown.
                    try { c.Close(); }
                    catch (Exception) { c.Abort(); }
                }
            }
        }
        public void PreviewMensagem(string msgid)
        {
            // Preview mode passes true and the message id, with empty application, licence and
            // key.
            frmMensagensJALRIDOR m_frm = new frmMensagensJALRIDOR(true, msgid, "", "", "");
            m_frm.ShowDialog();
            m_frm.Close();
            m_frm.Dispose();
        }

        private bool isInternetConnectionAvailable()
        {
            bool retc = false;
            // The setting holds semicolon-separated host names. Each host gets a 10 ms ping, and
            // the first success ends the loop with true. An exception on any host, such as one
            // that cannot be resolved, ends the check with false without trying the remaining
            // hosts.
            string[] URLs = NorreZo.ServiceSettings.Get("NORREZO_PING_HOSTS", "google.com;sapo.pt;fccn.com").Split(';');
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply reply;
            int failures = 0;

            try
            {
                for (int i = 0; i < URLs.Length; i++)
                {
                    reply = p.Send(URLs[i], 10);
                    if (reply.Status != System.Net.NetworkInformation.IPStatus.Success) { failures++; } else { retc = true; break; }
                }
            }
            catch (Exception)
            {
                retc = false;
            }
            return retc;
        }
    }
}
