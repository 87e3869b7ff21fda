/*
 * Wraps the outcome of one web API call for a COM client. It holds an ok flag, the HTTP status
 * code and text, and the result code, description and key. It also holds two internal lists, one
 * of payment documents and one of receipts. Code in this assembly fills the lists directly. COM
 * clients read them only through the count and get-by-index method pairs, because the lists are
 * not exposed as properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace NorreZo
{
    [Guid("F1102C32-BF42-40BA-BF1D-83BD9CA09204")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4_WbApiResult : iSegSoc4_WbApiResult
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
        /// Kept as text, like httpStatusDesc, so any numeric comparison needs a parse by the
        /// reader.
        /// </summary>
        public string httpStatusCode
        {
            get
            {
                return mhttpStatusCode;
            }
            set
            {
                mhttpStatusCode = value;
            }
        }
        private string mhttpStatusCode = "";
        public string httpStatusDesc
        {
            get
            {
                return mhttpStatusDesc;
            }
            set
            {
                mhttpStatusDesc = value;
            }
        }
        private string mhttpStatusDesc = "";
        /// <summary>
        /// A string here, starting empty; SegSoc4ResultRegistoTCO holds its result code as an int.
        /// </summary>
        public string resultCodigo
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
        private string mresultCodigo = "";

        /// <summary>
        /// Null is turned into "", so this is the only string property here that never reads back
        /// as null.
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

        public string resultChave
        {
            get { return mResultChave; }
            set { mResultChave = value; }
        }
        private string mResultChave = "";

        /// <summary>
        /// Internal, so only code in this assembly can add items; outside code sees them through
        /// DocPagamento_getInfo and DocPagamento_getCount.
        /// </summary>
        internal List<SegSoc4_InfoDocPagamento> mDdocsPagamento = new List<SegSoc4_InfoDocPagamento>();
        /// <summary>
        /// Zero-based. An index outside 0 to DocPagamento_getCount()-1 throws
        /// ArgumentOutOfRangeException. The stored object is returned.
        /// </summary>
        public SegSoc4_InfoDocPagamento DocPagamento_getInfo(int index)
        {
            return mDdocsPagamento[index];
        }
        public int DocPagamento_getCount()
        {
            return mDdocsPagamento.Count;
        }

        internal List<SegSoc4_ComprovativoPagamento> mComprovativos = new List<SegSoc4_ComprovativoPagamento>();
        /// <summary>
        /// Same indexing rule as DocPagamento_getInfo, applied to the receipt list.
        /// </summary>
        public SegSoc4_ComprovativoPagamento Comprovativos_getInfo(int index)
        {
            return mComprovativos[index];
        }
        public int Comprovativos_getCount()
        {
            return mComprovativos.Count;
        }
    }
}
