/*
 * Reports the data returned for a request: an ok flag, a numeric state with its date and message,
 * a list of workers, and three error strings. The workers sit in a public List<SegSoc4Empregado>,
 * which is reached from COM through getCountEmpregados and getEmpregado. Each SegSoc4Empregado
 * carries its own establishment and rate-period lists, so a COM client walks the tree by index,
 * one level at a time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("A9CA609D-A0F9-4985-BD47-AF053C1F8AAC")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4PedidoQualifTrabReturnDados : iSegSoc4PedidoQualifTrabReturnDados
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
        public int estadoCodigo
        {
            get
            {
                return mestadoCodigo;
            }
            set
            {
                mestadoCodigo = value;
            }
        }
        /// <summary>
        /// Starts at -1 rather than 0, so a value of 0 set by whatever fills the object stays
        /// distinct from a state that was never set.
        /// </summary>
        private int mestadoCodigo = -1;
        public string estadoData
        {
            get
            {
                return mestadoData;
            }
            set
            {
                mestadoData = value;
            }
        }
        private string mestadoData = "";
        public string estadoMsg
        {
            get
            {
                return mestadoMsg;
            }
            set
            {
                mestadoMsg = value;
            }
        }
        private string mestadoMsg = "";
        /// <summary>
        /// A public field. Replacing it changes what the two accessor methods see, and setting it
        /// to null makes both throw NullReferenceException.
        /// </summary>
        public List<SegSoc4Empregado> Empregados = new List<SegSoc4Empregado>();
        public int getCountEmpregados()
        {
            return Empregados.Count;
        }
        /// <summary>
        /// Zero-based. A pos outside 0 to getCountEmpregados()-1 throws
        /// ArgumentOutOfRangeException. The stored worker object is returned, not a copy.
        /// </summary>
        public SegSoc4Empregado getEmpregado(int pos)
        {
            return Empregados[pos];
        }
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
