/*
 * Holds the settings and status of one networked device as a serializable set of fields behind
 * plain get/set properties, with no behaviour of its own. Callers either use the empty constructor
 * and set properties one by one, or pass identity, address and model data to the full constructor.
 * In both cases the status flags keep their defaults until their setters are called.
 */
using System;

namespace RallaTro
{
    /// <summary>
    /// [Serializable] makes every private field, the status flags included, part of the serialized
    /// form.
    /// </summary>
    [Serializable]
    public class Device
    {
        #region Variaveis Privadas

        /// <summary>
        /// Default port for objects built with the empty constructor; the full constructor
        /// overwrites it.
        /// </summary>
        private int mPortNumber = 51211;
        private String mSerialNumber = "";
        /// <summary>
        /// Takes the clock reading at the moment the instance is created, unless a constructor or
        /// setter replaces it.
        /// </summary>
        private DateTime mDataSys = DateTime.Now;
        /// <summary>
        /// Description and IPAddress have no initializer and stay null until set, while the other
        /// string fields start empty.
        /// </summary>
        private String mDescription;
        private int mModelNumber = 0;
        private String mModelName = "";
        private String mIPAddress;
        private int mConnectionMode = 0;
        private Boolean mUseAlphanumericID = false;
        private bool mError = false;
        private bool mFromSearch = false;
        private int mNumRegisto = 0;
        private bool mOnLogMonitoring = false;
        private bool mConnected = false;
        #endregion Variaveis Privadas
        
        #region Propriedades

        public String Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        public String ModelName
        {
            get { return this.mModelName; }
            set { this.mModelName = value; }
        }

        public int ModelNumber
        {
            get { return this.mModelNumber; }
            set { this.mModelNumber = value; }
        }

        public String IPAddress
        {
            get { return this.mIPAddress; }
            set { this.mIPAddress = value; }
        }

        public int PortNumber
        {
            get { return this.mPortNumber; }
            set { this.mPortNumber = value; }
        }

        public String SerialNumber
        {
            get { return this.mSerialNumber; }
            set { this.mSerialNumber = value; }
        }

        public DateTime DataSys
        {
            get { return this.mDataSys; }
            set { this.mDataSys = value; }
        }

        public int ConnectionMode
        {
            get { return mConnectionMode; }
            set { mConnectionMode = value; }
        }

        public bool UseAlphanumericID
        {
            get { return mUseAlphanumericID; }
            set { this.mUseAlphanumericID = value; }
        }
        public bool Error
        {
            get { return this.mError; }
            set { mError = value; }
        }
        public bool FromSearch
        {
            get { return this.mFromSearch; }
            set { this.mFromSearch = value; }
        }

        public int NumRegisto
        {
            get { return this.mNumRegisto; }
            set { this.mNumRegisto = value; }
        }
        public bool OnLogMonitoring
        {
            get { return this.mOnLogMonitoring; }
            set { this.mOnLogMonitoring = value; }
        }

        #endregion

        /// <summary>
        /// Plain flag; nothing in this class ties it to a socket, so it changes only when a caller
        /// sets it.
        /// </summary>
        public bool Connected
        {
            get { return mConnected; }
            set { mConnected = value; }
        }

        public Device() { }
        /// <summary>
        /// Sets only the identity, address and model fields; ConnectionMode, UseAlphanumericID and
        /// the status flags keep their field defaults.
        /// </summary>
        public Device
            (   string iDescription,
                string iIPAddress,
                int iPortNumber,
                string iSerialNumber,
                DateTime iDataSys,
                int NumRegisto,
                string ModelName,
                int ModelNumber)
        {
            mDescription = iDescription;
            mIPAddress = iIPAddress;
            mPortNumber = iPortNumber;
            mSerialNumber = iSerialNumber;
            // The parameters NumRegisto, ModelName and ModelNumber hide the properties of the same
            // names, so these right-hand sides read the arguments.
            mNumRegisto = NumRegisto;
            mModelName = ModelName;
            mModelNumber = ModelNumber;
            mDataSys = iDataSys;
        }
    }
}
