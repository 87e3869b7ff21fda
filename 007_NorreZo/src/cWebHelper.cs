using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [GuidAttribute("361BE6D5-F167-41BB-998E-AFEFEE87380A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(icWebHelperEvents))]
    public class cWebHelper : IcWebHelper
    {
        /// <summary>
        /// Raised for every progress update of the client.
        /// </summary>
        public event onFileDownload_EvHandler onFileDownload;

        private string mLastError = "";
        private bool mDownloadCompleted = false;
        private bool mDownloadCompletedEvent = false;
        private bool mIsBusy = false;


        public bool IsBusy { get { return mIsBusy; } }
        public string LastError { get { return mLastError; } }


        /// <summary>
        /// Lädt eine Datei von der angegebenen URL in den Zielordner herunter
        /// </summary>
        /// <returns>true, wenn der Download erfolgreich war, sonst false</returns>
        public bool DownloadFile(string URL, string destFolder)
        {
            bool result = false;
            mIsBusy = false;
            mLastError = "";
            mDownloadCompleted = false;
            mDownloadCompletedEvent = false;

            // Speicherort und Dateiname ermitteln
            string[] parts = URL.Split(new char[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);

            // A trailing backslash is added so the folder and the file name join into one path.
            if (!destFolder.EndsWith("\\")) destFolder = $"{destFolder}\\";
            // The file name is the last non-empty segment of the URL split on '/', without any
            // query string or fragment.
            string dfile = $"{destFolder}{parts[parts.Length - 1].Split('?', '#')[0]}";
            try
            {
                mIsBusy = true;

                // Datei bereits vorhanden? Wenn ja, löschen, um einen Mindest-Aktualitätsstand zu gewährleisten !
                if (System.IO.File.Exists(dfile)) System.IO.File.Delete(dfile);

                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    // NEU seit Oct. 2019: Explizit TLS v1.2 verlangen. Seit 2018 verlangt github
                    //   schon explizit TLS1.2 und lehnt vorher printer.ini - Downloads als Security-Exception ab!
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    // Download starten
                    client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                    client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                    client.DownloadFileAsync(new System.Uri(URL), dfile);
                    // Completion is only reached once the completed handler has run and the client
                    // is no longer busy; the caller's thread stays here until then.
                    while (!mDownloadCompletedEvent || client.IsBusy)
                    {
                        // DoEvents pumps the message queue so the progress and completed events
                        // can be raised; without it this loop never ends when those events are
                        // marshalled to this thread.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch (System.Exception ex)
            {
                result = false;
                mLastError = ex.Message;
            }
            // This overwrites the false set in the catch block, so the return value always comes
            // from the completed handler; an exception thrown before that handler ran leaves it
            // false.
            result = mDownloadCompleted;
            mIsBusy = false;
            return result;
        }

        /// <summary>
        /// Lädt eine Datei von der angegebenen URL per TLS 1.2 in den Zielordner herunter
        /// </summary>
        /// <returns>true, wenn der Download erfolgreich war, sonst false</returns>
        public bool DownloadFileTls12(string URL, string destFolder)
        {
            bool result = false;
            mIsBusy = false;
            mLastError = "";
            mDownloadCompleted = false;
            mDownloadCompletedEvent = false;

            // Speicherort und Dateiname ermitteln
            string[] parts = URL.Split(new char[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);

            if (!destFolder.EndsWith("\\")) destFolder = $"{destFolder}\\";
            string dfile = $"{destFolder}{parts[parts.Length - 1]}";
            try
            {
                mIsBusy = true;

                // Datei bereits vorhanden? Wenn ja, löschen, um einen Mindest-Aktualitätsstand zu gewährleisten !
                if (System.IO.File.Exists(dfile)) System.IO.File.Delete(dfile);

                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    // NEU seit Oct. 2019: Explizit TLS v1.2 verlangen. Seit 2018 verlangt github
                    //   schon explizit TLS1.2 und lehnt vorher printer.ini - Downloads als Security-Exception ab!
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    // Download starten
                    client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                    client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                    client.DownloadFileAsync(new System.Uri(URL), dfile);
                    while (!mDownloadCompletedEvent || client.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch (System.Exception ex)
            {
                result = false;
                mLastError = ex.Message;
            }
            result = mDownloadCompleted;
            mIsBusy = false;
            return result;
        }


        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Success is assumed first and withdrawn below when the event carries an error.
            mDownloadCompleted = true;
            mDownloadCompletedEvent = true;
            // Gab es dabei einen Fehler?
            if (e.Error != null)
            {
                mLastError = e.Error.Message;
                // A cancelled download ends here as well, so a caller abort returns false with the
                // cancellation message in LastError.
                mDownloadCompleted = false;
            }
        }

        private void client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        { // Forward event
            if (onFileDownload != null)
            {
                // The subscriber sets this flag through the ref parameter to ask for the download
                // to be cancelled.
                bool a = false;
                onFileDownload(e.TotalBytesToReceive, e.BytesReceived, e.ProgressPercentage, ref a);
                if (a)
                {
                    // The sender is the WebClient that raised the event, so the cast holds for the
                    // handlers wired up in the download methods.
                    ((System.Net.WebClient)sender).CancelAsync();
                }
            }
        }
    }
}
