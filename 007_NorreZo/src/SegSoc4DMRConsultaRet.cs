/*
 * Carries the answer to one query for a COM client: a status and message, the file name with its
 * delivery and substitution-limit dates, the file's own state, and an ok flag with three error
 * strings. Every value is stored exactly as assigned, with no parsing or checks, so dates remain
 * text in whatever form the filler used. Strings start empty, but the setters accept null. Estado
 * and EstadoFicheiro are independent fields, and setting one never changes the other.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// The Guid fixes the COM class identity; with ClassInterfaceType.None only members declared on
    /// ISegSoc4DMRConsultaRet are reachable from COM.
    /// </summary>
    [Guid("B06FCA63-0E3F-43CE-AC70-98F3FA1E7929")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4DMRConsultaRet : ISegSoc4DMRConsultaRet
    {
        public string Estado
        {
            get
            {
                return mEstado;
            }
            set
            {
                mEstado = value;
            }
        }
        private string mEstado = "";
        public string Mensagem
        {
            get
            {
                return mMensagem;
            }
            set
            {
                mMensagem = value;
            }
        }
        private string mMensagem = "";
        public string NomeFicheiro
        {
            get
            {
                return mNomeFicheiro;
            }
            set
            {
                mNomeFicheiro = value;
            }
        }
        private string mNomeFicheiro = "";
        /// <summary>
        /// Kept as text, as is DataLimiteSubstituicao; no conversion happens here, so comparing or
        /// ordering them is up to the reader of the value.
        /// </summary>
        public string DataEntrega
        {
            get
            {
                return mDataEntrega;
            }
            set
            {
                mDataEntrega = value;
            }
        }
        private string mDataEntrega = "";
        public string DataLimiteSubstituicao
        {
            get
            {
                return mDataLimiteSubstituicao;
            }
            set
            {
                mDataLimiteSubstituicao = value;
            }
        }
        private string mDataLimiteSubstituicao = "";
        public string EstadoFicheiro
        {
            get
            {
                return mEstadoFicheiro;
            }
            set
            {
                mEstadoFicheiro = value;
            }
        }
        private string mEstadoFicheiro = "";
        /// <summary>
        /// False by default, so a result nothing has marked successful reads as failed even when no
        /// error fields are set.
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
        /// ErrorCode, ErrorDesc and ErrorDetail are filled independently; any of them can stay
        /// empty while ok is false.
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
