using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Norrezo {
    [ComVisible(true), Guid("19A1493E-C872-4520-89E4-4B5C31E89480"), ClassInterface(ClassInterfaceType.None)]
    public class cMVOClient : IcMVOClient {
        public String getLastErrorMsg() {
            return lastErrorMsg;
        }
        /// <summary>
        /// Delegates to the full overload with a timeout of 150000 ms.
        /// </summary>
        public int ProcessRecords(String host, int port, String SQLServer, String DBName, String Uid) {
            //replicações - 2.5 min
            return ProcessRecords(host, port, SQLServer, DBName, Uid, 150000);
        }
        /// <summary>
        /// Returns the service's first out value; the pending flag it also reports is discarded.
        /// Returns -1500 only after the third consecutive exception.
        /// </summary>
        public int ProcessRecords(String host, int port, String SQLServer, String DBName, String Uid, Int32 Timeout) {
            int lReturn = 0;
            Int32 lTryCount = 0;
            lastErrorMsg = "";
            // Each pass is one attempt. For example, if three attempts fail, lTryCount becomes 1
            // and 2 (wait, then continue) and finally 3, which sets -1500 and the last exception's
            // message.
            while (true) {
                try {
                    wcfMVOClient.AppCom t = new wcfMVOClient.AppCom();
                    t.Url = string.Format("http://{0}:{1}/wcfMVO", host, port.ToString());
                    t.Timeout = Timeout;
                    bool lPendentes;
                    t.ProcessRecords(SQLServer, DBName, Uid, out lReturn, out lPendentes);
                } catch (Exception e) {
                    lTryCount++;
                    if (lTryCount < 3) {
                        // esperar 2 segundos para dar tempo do servidor libertar meios ...
                        DateTime lStart = DateTime.Now;
                        // Busy-waits about two seconds while processing pending window messages,
                        // so a calling form keeps repainting instead of freezing the thread.
                        while ((DateTime.Now - lStart).TotalSeconds < 2.0) {
                            Application.DoEvents();
                        }
                        continue;
                    }
                    lReturn = -1500;
                    lastErrorMsg = e.Message;
                }
                // Reached after a successful call or after the third failure, and leaves the retry
                // loop.
                break;
            }
            return lReturn;
        }
        public int ComEnabled(String host, int port, String SQLServer, String DBName) {
            return ComEnabled(host, port, SQLServer, DBName, 150000);
        }
        /// <summary>
        /// The result is the service's first out value, not the lComEnabled flag, which is
        /// discarded. Returns -1500 on any exception, with no retry.
        /// </summary>
        public int ComEnabled(String host, int port, String SQLServer, String DBName, Int32 Timeout) {
            int lPendentes = 0;
            lastErrorMsg = "";
            try {
                wcfMVOClient.AppCom t = new wcfMVOClient.AppCom();
                t.Timeout = Timeout;
                t.Url = string.Format("http://{0}:{1}/wcfMVO", host, port.ToString());
                Int32 lReturn = 0;
                bool lComEnabled = false;
                t.ComEnabled(SQLServer, DBName, out lReturn, out lComEnabled);
                lPendentes = lReturn;
            } catch (Exception e) {
                lPendentes = -1500;
                lastErrorMsg = e.Message;
            }
            return lPendentes;
        }
        /// <summary>
        /// Returns the service's first out value and ignores lSucesso. The timeout is fixed at
        /// 150000 ms and cannot be set by the caller.
        /// </summary>
        public Boolean ChangePwd(String host, int port, String SQLServer, String DBName, String NewPassword) {
            Boolean lResult = false;
            lastErrorMsg = "";
            try {
                wcfMVOClient.AppCom t = new wcfMVOClient.AppCom();
                t.Timeout = 150000;
                t.Url = string.Format("http://{0}:{1}/wcfMVO", host, port.ToString());
                Boolean lSucesso = false;
                t.ChangePwd(SQLServer, DBName, NewPassword, out lResult, out lSucesso);
            } catch (Exception e) {
                lResult = false;
                lastErrorMsg = e.Message;
            }
            return lResult;
        }
        /// <summary>
        /// Also sends host as the first argument of the remote call. The result is lprocessOK only
        /// when lcallSucess is true; otherwise it stays false.
        /// </summary>
        public Boolean DownloadMasterData(String host, int port, String SQLServer, String DBName, String EsquemaCodigoProduto, String ProdutoFiltrar) {
            Boolean lResult = false;
            lastErrorMsg = "";
            try {
                wcfMVOClient.AppCom t = new wcfMVOClient.AppCom();
                // Int32.MaxValue milliseconds is about 24.8 days, so in practice the call waits as
                // long as the download takes.
                t.Timeout = Int32.MaxValue;
                t.Url = string.Format("http://{0}:{1}/wcfMVO", host, port.ToString());
                Boolean lcallSucess = false;
                Boolean lprocessOK = false;
                t.DownloadMasterData(host, SQLServer, DBName, EsquemaCodigoProduto, ProdutoFiltrar, out lprocessOK, out lcallSucess);
                if (lcallSucess) {
                    lResult = lprocessOK;
                }

            } catch (Exception e) {
                lResult = false;
                lastErrorMsg = e.Message;
            }
            return lResult;
        }

        /// <summary>
        /// Shared by all methods of the instance. Each call overwrites it, so it holds only the
        /// most recent call's error.
        /// </summary>
        String lastErrorMsg = "";
    }
}
