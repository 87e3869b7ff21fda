/*
 * Holds the outcome of one request for a COM client: a success flag, a result code and text, a
 * file name, and one sub-result object for each kind of answer. The class does no work of its own,
 * and no member depends on another, so any subset can be filled while the rest keep their
 * defaults. Every sub-result field starts as a fresh empty instance, so a reader can walk any of
 * them without a null check. That holds unless some code assigns null through a setter, which none
 * of them refuse.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// The fixed Guid is the class's COM identity, and changing it breaks clients registered
    /// against it. With ClassInterfaceType.None, COM callers reach members only through
    /// i_SS2026_Resposta, so a new property must also be declared there to be visible from COM.
    /// </summary>
    [Guid("1E87D404-5AAC-4B0A-9387-1E57CEF23A69")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_Resposta : i_SS2026_Resposta
    {
        /// <summary>
        /// Defaults to false, so a response that nothing marks as successful reads as a failure.
        /// </summary>
        public bool ResultOk
        {
            set
            {
                mResultOk = value;
            }
            get
            {
                return mResultOk;
            }
        }
        private bool mResultOk = false;

        /// <summary>
        /// Starts as an empty string rather than null, as does ResultDesc, but the setter stores
        /// whatever it is given, null included.
        /// </summary>
        public string ResultCode
        {
            set
            {
                mResultCode = value;
            }
            get
            {
                return mResultCode;
            }
        }
        private string mResultCode = "";
        public string ResultDesc
        {
            set
            {
                mResultDesc = value;
            }
            get
            {
                return mResultDesc;
            }
        }
        private string mResultDesc = "";

        public SS2026_RespAvisos RetAvisos
        {
            set
            {
                mRetAvisos = value;
            }
            get
            {
                return mRetAvisos;
            }
        }
        /// <summary>
        /// Created with the response itself, as is every other Ret* field, so each response owns
        /// its own sub-objects. None is shared with another response unless a caller assigns the
        /// same instance to both.
        /// </summary>
        private SS2026_RespAvisos mRetAvisos = new SS2026_RespAvisos();

        /// <summary>
        /// Backed by mRetValApuraTrabAnoMes, of type SS2026_RespValApuraTrab. That is a different
        /// field and type from mRetValApuraAnoMes behind RetValApuraAnoMes, so the two similarly
        /// named properties hold unrelated objects.
        /// </summary>
        public SS2026_RespValApuraTrab RetValApuraEmpAnoMes
        {
            set
            {
                mRetValApuraTrabAnoMes = value;
            }
            get
            {
                return mRetValApuraTrabAnoMes;
            }
        }
        private SS2026_RespValApuraTrab mRetValApuraTrabAnoMes = new SS2026_RespValApuraTrab();

        public SS2026_RespValApuraAno RetValApuraAno
        {
            set
            {
                mRetValApuraAno = value;
            }
            get
            {
                return mRetValApuraAno;
            }
        }
        private SS2026_RespValApuraAno mRetValApuraAno = new SS2026_RespValApuraAno();

        public SS2026_RespValApuraAnoMes RetValApuraAnoMes
        {
            set
            {
                mRetValApuraAnoMes = value;
            }
            get
            {
                return mRetValApuraAnoMes;
            }
        }
        private SS2026_RespValApuraAnoMes mRetValApuraAnoMes = new SS2026_RespValApuraAnoMes();

        public SS2026_RespObrigTrab RetObrigContribTrab
        {
            set
            {
                mRetObrigContribTrab = value;
            }
            get
            {
                return mRetObrigContribTrab;
            }
        }
        private SS2026_RespObrigTrab mRetObrigContribTrab = new SS2026_RespObrigTrab();

        public SS2026_RespValPorProcessar RetValPorProcessar
        {
            set
            {
                mRetValPorProcessar = value;
            }
            get
            {
                return mRetValPorProcessar;
            }
        }
        private SS2026_RespValPorProcessar mRetValPorProcessar = new SS2026_RespValPorProcessar();

        public SS2026_RespCompEntrega RetComprovEntrega
        {
            set
            {
                mRetComprovEntrega = value;
            }
            get
            {
                return mRetComprovEntrega;
            }
        }
        private SS2026_RespCompEntrega mRetComprovEntrega = new SS2026_RespCompEntrega();

        /// <summary>
        /// Backed by mRetAnulaActr, whose spelling differs from the property name; search for that
        /// field name when tracing where it is read or written.
        /// </summary>
        public SS2026_RespAnulaAcrt RetAnulaAcrt
        {
            set
            {
                mRetAnulaActr = value;
            }
            get
            {
                return mRetAnulaActr;
            }
        }
        private SS2026_RespAnulaAcrt mRetAnulaActr = new SS2026_RespAnulaAcrt();

        public SS2026_ValRemComunicados RetValRemCom
        {
            set
            {
                mRetValRemCom = value;
            }
            get
            {
                return mRetValRemCom;
            }
        }
        private SS2026_ValRemComunicados mRetValRemCom = new SS2026_ValRemComunicados();

        /// <summary>
        /// Holds an SS2026_ValRemAcrtComunicados, which is separate from the
        /// SS2026_ValRemComunicados held by RetValRemCom.
        /// </summary>
        public SS2026_ValRemAcrtComunicados RetValRemAcertos
        {
            set
            {
                mRetValRemComAcrt = value;
            }
            get
            {
                return mRetValRemComAcrt;
            }
        }
        private SS2026_ValRemAcrtComunicados mRetValRemComAcrt = new SS2026_ValRemAcrtComunicados();

        public SS2026_RespAlertas RetAlertas
        {
            set
            {
                mRetAlertas = value;
            }
            get
            {
                return mRetAlertas;
            }
        }
        private SS2026_RespAlertas mRetAlertas = new SS2026_RespAlertas();

        public SS2026_RespAlertasAcrt RetAlertasAcrt
        {
            set
            {
                mRetAlertasAcrt = value;
            }
            get
            {
                return mRetAlertasAcrt;
            }
        }
        private SS2026_RespAlertasAcrt mRetAlertasAcrt = new SS2026_RespAlertasAcrt();

        public SS2026_RespComprovativos RetComprovativos
        {
            set
            {
                mRetComprovativos = value;
            }
            get
            {
                return mRetComprovativos;
            }
        }
        private SS2026_RespComprovativos mRetComprovativos = new SS2026_RespComprovativos();

        public SS2026_RespMotivos RetMotivos
        {
            set
            {
                mRetMotivos = value;
            }
            get
            {
                return mRetMotivos;
            }
        }
        private SS2026_RespMotivos mRetMotivos = new SS2026_RespMotivos();

        /// <summary>
        /// Listing the getter before the setter has no effect on behaviour; it only differs in
        /// order from the properties above.
        /// </summary>
        public SS2026_RespPedidos RetPedidos
        {
            get
            {
                return mRetPedidos;
            }
            set
            {
                mRetPedidos = value;
            }
        }
        private SS2026_RespPedidos mRetPedidos = new SS2026_RespPedidos();

        public SS2026_RespCriarPedido RetCriaPedido
        {
            get
            {
                return mRetCriaPedido;
            }
            set
            {
                mRetCriaPedido = value;
            }
        }
        private SS2026_RespCriarPedido mRetCriaPedido = new SS2026_RespCriarPedido();

        public SS2026_RespDetPedidos RetDetalhePedidos
        {
            get
            {
                return mRetDetPedido;
            }
            set
            {
                mRetDetPedido = value;
            }
        }
        private SS2026_RespDetPedidos mRetDetPedido = new SS2026_RespDetPedidos(); 

        /// <summary>
        /// The only Ret* member that is a plain string rather than an object; it starts empty, and
        /// an empty value is indistinguishable from a file name that was never set.
        /// </summary>
        public string RetFileName
        {
            get
            {
                return mRetFileName;
            }
            set
            {
                mRetFileName = value;
            }
        }
        private string mRetFileName = "";


        /// <summary>
        /// Like the other sub-results, it starts as an empty SS2026_RespValApuraAcrt, so reading it
        /// never yields null unless null is assigned.
        /// </summary>
        public SS2026_RespValApuraAcrt RetValApuraAcrt
        {
            get
            {
                return mRetValApuraAcrt;
            }
            set
            {
                mRetValApuraAcrt = value;
            }
        }
        private SS2026_RespValApuraAcrt mRetValApuraAcrt = new SS2026_RespValApuraAcrt();
    }
}
