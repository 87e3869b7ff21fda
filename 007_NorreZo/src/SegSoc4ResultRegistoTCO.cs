/*
 * Reports the result of one registration call: an ok flag, a numeric result code with its text,
 * and three error strings. Only resultDescritivo replaces null with ""; the other setters store
 * null as given.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// It implements iSetSoc4ResultRegistoTCO, and with ClassInterfaceType.None COM reaches members
    /// only through that interface. The Guid fixes the class identity.
    /// </summary>
    [Guid("7829C1FF-FBEA-4D65-8D57-630B1A538B3E")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4ResultRegistoTCO : iSetSoc4ResultRegistoTCO
    {
        public bool ok
        {
            get
            {
                return mok;
            }
            set
            {
                mok = value;
            }
        }
        private bool mok = false;

        /// <summary>
        /// An int starting at 0, unlike SegSoc4_WbApiResult, where resultCodigo is a string. Code
        /// that copies between the two must convert.
        /// </summary>
        public int resultCodigo
        {
            get
            {
                return mresultCodigo;
            }
            set
            {
                mresultCodigo = value;
            }
        }
        private int mresultCodigo = 0;

        /// <summary>
        /// Null is turned into "", so reading this property never yields null.
        /// </summary>
        public string resultDescritivo
        {
            get
            {
                return mresultDescritivo;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mresultDescritivo = value;
            }
        }
        private string mresultDescritivo = "";

        /// <summary>
        /// ErrorCode, ErrorDesc and ErrorDetail start empty but can hold null once it is assigned.
        /// </summary>
        public string ErrorCode
        {
            get
            {
                return mErrorCode;
            }
            set
            {
                mErrorCode = value;
            }
        }
        private string mErrorCode = "";
        public string ErrorDesc
        {
            get
            {
                return mErrorDesc;
            }
            set
            {
                mErrorDesc = value;
            }
        }
        private string mErrorDesc = "";
        public string ErrorDetail
        {
            get
            {
                return mErrorDetail;
            }
            set
            {
                mErrorDetail = value;
            }
        }
        private string mErrorDetail = "";
    }
}
