using System;

namespace ValviNor
{
    /// <summary>
    /// One SQL Server database of the local Servers list (Jalridor_Comunica.db); the password is
    /// held decrypted. ConfigPath is the local file the entry was read from.
    /// </summary>
    public class RegServer
    {
        private string mConfigPath = "";
        private int mNumRegisto = 0;
        private string mServer = "";
        private string mLogin = "";
        private string mPassword = "";
        private string mDB = "";

        public RegServer(string configPath)
        {
            mConfigPath = configPath;
        }

        public string ConfigPath
        {
            get { return mConfigPath; }
        }

        public int NumRegisto
        {
            get { return mNumRegisto; }
            set { mNumRegisto = value; }
        }

        public string Server
        {
            get { return mServer; }
            set { mServer = value; }
        }

        public string Login
        {
            get { return mLogin; }
            set { mLogin = value; }
        }

        public string Password
        {
            get { return mPassword; }
            set { mPassword = value; }
        }

        public string DB
        {
            get { return mDB; }
            set { mDB = value; }
        }
    }
}
