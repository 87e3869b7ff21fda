/*
 * Reports the result of submitting a request: an ok flag, the key the request received, and three
 * error strings. Values are stored as given, with no null handling, and strings start empty.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("163406F6-106B-4669-93B6-67BEDC51B06E")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4PedidoQualifTrabReturn : iSegSoc4PedidoQualifTrabReturn
    {
        /// <summary>
        /// False until something marks the call as successful.
        /// </summary>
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
        /// Starts empty, so an empty key cannot be told apart from a request that returned no key.
        /// The setter stores null as given.
        /// </summary>
        public string ChavePedido
        {
            get
            {
                return mChavePedido;
            }
            set
            {
                mChavePedido = value;
            }
        }
        private string mChavePedido = "";
        /// <summary>
        /// ErrorCode, ErrorDesc and ErrorDetail are independent; any of them can be filled or left
        /// empty regardless of ok.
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
