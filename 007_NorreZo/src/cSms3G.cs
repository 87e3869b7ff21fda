/*
 * Drives a serial GSM modem through the GsmComm library and is exposed to COM through icSms3G, to
 * unlock the SIM and send text messages split into concatenated parts. Init opens the connection
 * and must succeed before SetPin or SendSMS run, since both use comm directly. SMSNumber and
 * SendSMS share BuildSMS, so the part count reported matches the parts sent.
 */
using System;

using System.Runtime.InteropServices;
using System.Windows.Forms;
using GsmComm.GsmCommunication;
using GsmComm.PduConverter.SmartMessaging;
using GsmComm.PduConverter;

using System.Web;

using System.ServiceModel;
using System.Security.Cryptography;

namespace NorreZo
{
    [ComVisible(true)]
    [Guid("B1B5665A-0AED-46F6-BFC3-4D8455038E61")]
    [ClassInterface(ClassInterfaceType.None)]
    public class cSms3G : icSms3G
    {
        /// <summary>
        /// These settings are recorded only after Open succeeds.
        /// </summary>
        private string mport = "";
        private int mbaudrate = 0;
        private int mtimeout = 0;
        private GsmCommMain comm = null;

        /// <summary>
        /// Returns false before any Init.
        /// </summary>
        public bool IsOpen()
        {
            if (comm == null)
                return false;
            else
                return comm.IsOpen();
        }

        public bool Init(string PortName, int BaudRate, int Timeout)
        {
            bool bRes = false;
            if (comm != null)
            {
                if (comm.IsOpen())
                    comm.Close();
            }

            // The new instance is assigned before Open, so if Open throws, comm holds the unopened
            // instance and IsOpen returns false.
            comm = new GsmCommMain(PortName, BaudRate, Timeout);

            try
            {
                comm.Open();
                mport = PortName;
                mbaudrate = BaudRate;
                mtimeout = Timeout;
                bRes = true;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return bRes;

        }

        public bool SetPin(string Pin)
        {
            bool bRet = false;
            // The PIN is sent only when the SIM is not Ready. An already unlocked SIM returns true
            // without using Pin.
            if (comm.GetPinStatus() != PinStatus.Ready)
            {
                try
                {
                    comm.EnterPin(Pin);
                    bRet = true;
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
            else
            {

                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// First tries to build the parts with the second argument false. If that throws, it
        /// retries with true.
        /// </summary>
        private OutgoingSmsPdu[] BuildSMS(string Text, string PhoneNumber)
        {

            OutgoingSmsPdu[] msg = null;
            // BUILD THE SMS MESSAGE ACCORDING TO SELECTED PARAMETERS
            try
            {
                msg = SmartMessageFactory.CreateConcatTextMessage(Text, false, PhoneNumber);
            }
            catch
            {
                msg = SmartMessageFactory.CreateConcatTextMessage(Text, true, PhoneNumber);
            }

            return msg;
        }

        public int SMSNumber(string Text, string PhoneNumber)
        {
            // Counts the parts without sending anything, so no open connection is needed.
            return BuildSMS(Text, PhoneNumber).Length;
        }

        public bool SendSMS(string Text, string PhoneNumber)
        {

            // SEND THE MESSAGE(S)
            try
            {
                OutgoingSmsPdu[] pdus = BuildSMS(Text, PhoneNumber);
                // Parts go out in order. If one fails, the parts already sent stay sent and the
                // exception reaches the caller.
                foreach (OutgoingSmsPdu pdu in pdus)
                    comm.SendMessage(pdu);

            }
            catch (Exception exc)
            {
                throw exc;
            }
            return true;

        }
        public void Terminate()
        {
            // Does nothing before Init, and errors from Close are ignored.
            if (comm == null)
                return;

            try
            {
                comm.Close();
            }
            catch
            {
            }

        }
    }
}
