/*
 * Defines the COM-visible result and device classes returned to COM callers, plus an internal
 * record of a stored fingerprint template. Each public class carries a fixed COM Guid and exposes
 * members only through the interface it implements, since ClassInterfaceType.None suppresses the
 * generated class interface. They largely mirror the same-named data contract classes in
 * NBioSrvx32Ref, but as plain property bags without change notification. Every property reads and
 * writes its backing field directly, with no validation, so the constructors and setters simply
 * replace whatever defaults the fields hold.
 */
using System;
using System.Runtime.InteropServices;

namespace NBioServiceClient
{
    /// <summary>
    /// Stores an enrolled fingerprint
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("39313543-5EB9-464C-9E22-D54C328A3A7C")]
    public class NBioEnrolledFP : INBioEnrolledFP
    {
        #region Private Data Members
        private int m_FingerCount = 0;
        private Boolean mError = false;
        /// <summary>
        /// Starts as "" rather than null, so a default-constructed result reads an empty string
        /// until a value is set.
        /// </summary>
        private string m_TextEncodedFir = "";
        /// <summary>
        /// A default instance owns a fresh zero-filled 8080-byte buffer; the three-argument
        /// constructor replaces it with the caller's array reference, not a copy, so later changes
        /// to that array show through ByteFir.
        /// </summary>
        private byte[] m_ByteFir = new byte[8080];
        #endregion
        #region Constructors and Destructors
        public NBioEnrolledFP()
        {
        } 
        /// <summary>
        /// Error is not a parameter here, so it stays false unless set afterwards.
        /// </summary>
        public NBioEnrolledFP(string iTextEncodedFir, byte[] iByteFir,
            int iFingerCount)
        {
            m_TextEncodedFir = iTextEncodedFir;
            m_ByteFir= iByteFir;
            m_FingerCount = iFingerCount;
        }
        #endregion
        #region Public Properties
        public string TextEncodedFir
        {
            get { return m_TextEncodedFir; }
            set { m_TextEncodedFir = value; }
        }
        /// <summary>
        /// No length check is made, so any array, including null or one shorter than 8080 bytes,
        /// replaces the current buffer.
        /// </summary>
        public byte[] ByteFir
        {
            get { return m_ByteFir; }
            set { m_ByteFir = value; }
        }
        public int FingerCount
        {
            get { return m_FingerCount; }
            set { m_FingerCount = value; }
        }
        public Boolean Error
        {
            get { return mError; }
            set { mError = value; }
        }
        #endregion
    }

    /// <summary>
    /// A return class that implements INBioReturnType (COM friendly)
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("8F3DB78F-BA20-4FD2-B8EC-25D33E01BD68")]
    public class NBioReturnType : INBioReturnType
    {
        #region Private Data Members
        private bool m_Result = false;
        private bool m_Error = false;
        private int m_ErrorCode = 0;
        private string m_MatchKey = "";
        private string m_ErrorDesc = "";
        #endregion
        #region Constructors and Destructor
        public NBioReturnType()
        {
        }
        /// <summary>
        /// Passing null for either string stores null, replacing the "" defaults that the
        /// parameterless constructor keeps.
        /// </summary>
        public NBioReturnType(bool iResult, string iMatchKey,
            bool iError, int iErrorCode, string iErrorDesc)
        {
            m_Result = iResult;
            m_MatchKey = iMatchKey;
            m_Error = iError;
            m_ErrorCode = iErrorCode;
            m_ErrorDesc = iErrorDesc;
        }
        #endregion
        #region Public Properties
        public bool Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        public string MatchKey
        {
            get { return m_MatchKey; }
            set { m_MatchKey = value; }
        }
        public bool Error
        {
            get { return m_Error; }
            set { m_Error = value; }
        }
        public int ErrorCode
        {
            get { return m_ErrorCode; }
            set { m_ErrorCode = value; }
        }
        public string ErrorDesc
        {
            get { return m_ErrorDesc; }
            set { m_ErrorDesc = value; }
        }
        #endregion
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("BD8873AE-F3CD-4632-843F-37652B0F62D5")]
    public class NBioDevice : INBioDevice
    {
        #region Private Data Members
        /// <summary>
        /// These fields have no initializers, so a default-constructed device has id 0, AllowAutoOn
        /// false and a null description, unlike the "" string defaults in the other classes.
        /// </summary>
        private int m_devid;
        private Boolean m_allowautoon;
        private string m_devdesc;
        #endregion
        #region Constructors and Destructor
        public NBioDevice()
        {
        }
        public NBioDevice(int iDevId, Boolean iDevAllowAutoOn, string iDevDesc)
        {
            m_devid = iDevId;
            m_allowautoon = iDevAllowAutoOn;
            m_devdesc = iDevDesc;
        }
        #endregion
        #region Public Properties
        public int DeviceId
        {
            get { return m_devid; }
            set { m_devid = value; }
        }
        public Boolean AllowAutoOn
            {
            get { return m_allowautoon; }
            set { m_allowautoon = value; }
        }
        public string DeviceDescription
        {
            get { return m_devdesc; }
            set { m_devdesc = value; }
        }
        #endregion
    }

    /// <summary>
    /// Declared without an access modifier, so it is internal to this assembly, and
    /// ComVisible(false) keeps it out of COM as well.
    /// </summary>
    [ComVisible(false)]
    class StoredFP
    {
        #region Private Data Members
        private string m_clientid = "";
        private string m_firid = "";
        private string m_storedfir = "";
        #endregion
        #region Constructors and Destructor
        /// <summary>
        /// There is no parameterless constructor, so every instance must be given all three strings
        /// when it is created.
        /// </summary>
        public StoredFP(string iClientID, string iFirID, string iStoredFIR)
        {
            m_clientid = iClientID;
            m_firid = iFirID;
            m_storedfir = iStoredFIR;
        } 
        #endregion
        #region Public Properties
        public string ClientID
        {
            get { return m_clientid; }
            set { m_clientid = value; }
        }
        public string FirID
        {
            get { return m_firid; }
            set { m_firid = value; }
        }
        public string StoredFIR
        {
            get { return m_storedfir; }
            set { m_storedfir = value; }
        } 
        #endregion
    }
}
