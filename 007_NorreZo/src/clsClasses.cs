/*
 * Describes JSON payloads as data contracts: a message envelope, an error response, a single
 * document record and a list of records with counts. Data-contract serialization is opt-in, so
 * only members marked DataMember reach the JSON. Everything else, such as the Ex_ properties, the
 * flags, the detail list and the decimal totals, is local state carried alongside each record.
 * Every DataMember has IsRequired false, so a payload missing any key still deserializes.
 * DocEFaturaList also keeps an index of the lines added through addLinhaToList, keyed by document
 * id and issue date, and containsKey queries that index to spot repeats.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalridorClassUtils;

namespace Norrezo
{
    /// <summary>
    /// The initializers give four empty lists when an instance is built with new. A data-contract
    /// serializer creates instances without running field initializers, though, so a key absent
    /// from the JSON leaves its list null.
    /// </summary>
    [DataContract]
    public class Messages
    {
        private List<string> merror = new List<string>();
        [DataMember(Name = "error", IsRequired = false)]
        public List<string> error { get { return merror; } set { merror = value; } }

        private List<string> msuccess = new List<string>();
        [DataMember(Name = "success", IsRequired = false)]
        public List<string> success { get { return msuccess; } set { msuccess = value; } }

        private List<string> minfo = new List<string>();
        [DataMember(Name = "info", IsRequired = false)]
        public List<string> info { get { return minfo; } set { minfo = value; } }

        private List<string> mwarning = new List<string>();
        [DataMember(Name = "warning", IsRequired = false)]
        public List<string> warning { get { return mwarning; } set { mwarning = value; } }
    }

    /// <summary>
    /// The errors list is typed as object, so each element keeps whatever shape the serializer
    /// builds for it. success and expiredSession read false when their keys are absent.
    /// </summary>
    [DataContract]
    public class ErrorObject
    {
        private bool msuccess = false;
        [DataMember(Name = "success", IsRequired = false)]
        public bool success { get { return msuccess; } set { msuccess = value; } }

        private Messages mmessages = new Messages();
        [DataMember(Name = "messages", IsRequired = false)]
        public Messages messages { get { return mmessages; } set { mmessages = value; } }

        private List<object> merrors = new List<object>();
        [DataMember(Name = "errors", IsRequired = false)]
        public List<object> errors { get { return merrors; } set { merrors = value; } }

        private bool mexpiredSession = false;
        [DataMember(Name = "expiredSession", IsRequired = false)]
        public bool expiredSession { get { return mexpiredSession; } set { mexpiredSession = value; } }
    }

    /// <summary>
    /// Holds one document row. Every monetary and status field is kept as the raw string received,
    /// and the decimal counterparts further down are separate and never serialized. Private fields
    /// without DataMember, such as the flags and Detalhes, never appear in the JSON.
    /// </summary>
    [DataContract]
    public class DocEFatura
    {
        private bool mIsDocAdquirente = false;

        /// <summary>
        /// Starts as PT only for objects built with new. It is not a DataMember, so deserialization
        /// never sets it, and on an instance made by a data-contract serializer its initializer
        /// does not run.
        /// </summary>
        private string mEx_PaisAdquirente = "PT";

        private bool mIsDuplicate = false;
        private bool mEx_JaCarregouDetalhes = false;
        private string mEx_DetailErrors = "";
        private string mEx_AmbitoActividadeProf = "";
        private DetalheDocList mDetalhes = new DetalheDocList();

        /// <summary>
        /// Together with dataEmissaoDocumento, this forms the key DocEFaturaList uses to detect
        /// repeated lines.
        /// </summary>
        private string midDocumento = "";
        [DataMember(Name = "idDocumento", IsRequired = false)]
        public string idDocumento { get { return midDocumento; } set { midDocumento = value; } }

        private string morigemRegisto = "";
        [DataMember(Name = "origemRegisto", IsRequired = false)]
        public string origemRegisto { get { return morigemRegisto; } set { morigemRegisto = value; } }

        private string morigemRegistoDesc = "";
        [DataMember(Name = "origemRegistoDesc", IsRequired = false)]
        public string origemRegistoDesc { get { return morigemRegistoDesc; } set { morigemRegistoDesc = value; } }

        private string mnifEmitente = "";
        [DataMember(Name = "nifEmitente", IsRequired = false)]
        public string nifEmitente { get { return mnifEmitente; } set { mnifEmitente = value; } }

        private string mnomeEmitente = "";
        [DataMember(Name = "nomeEmitente", IsRequired = false)]
        public string nomeEmitente { get { return mnomeEmitente; } set { mnomeEmitente = value; } }

        private string mnifAdquirente = "";
        [DataMember(Name = "nifAdquirente", IsRequired = false)]
        public string nifAdquirente { get { return mnifAdquirente; } set { mnifAdquirente = value; } }

        private string mnomeAdquirente = "";
        [DataMember(Name = "nomeAdquirente", IsRequired = false)]
        public string nomeAdquirente { get { return mnomeAdquirente; } set { mnomeAdquirente = value; } }

        private string mtipoDocumento = "";
        [DataMember(Name = "tipoDocumento", IsRequired = false)]
        public string tipoDocumento { get { return mtipoDocumento; } set { mtipoDocumento = value; } }

        private string mtipoDocumentoDesc = "";
        [DataMember(Name = "tipoDocumentoDesc", IsRequired = false)]
        public string tipoDocumentoDesc { get { return mtipoDocumentoDesc; } set { mtipoDocumentoDesc = value; } }

        private string mnumerodocumento = "";
        [DataMember(Name = "numerodocumento", IsRequired = false)]
        public string numerodocumento { get; set; }

        private string mhashDocumento = "";
        [DataMember(Name = "hashDocumento", IsRequired = false)]
        public string hashDocumento { get { return mhashDocumento; } set { mhashDocumento = value; } }

        /// <summary>
        /// Kept as the received string, and the key built from it uses this text verbatim. Two
        /// spellings of the same date therefore produce two different keys.
        /// </summary>
        private string mdataEmissaoDocumento = "";
        [DataMember(Name = "dataEmissaoDocumento", IsRequired = false)]
        public string dataEmissaoDocumento { get { return mdataEmissaoDocumento; } set { mdataEmissaoDocumento = value; } }

        /// <summary>
        /// Totals stay strings, so no number format is imposed when deserializing. Nothing in this
        /// class derives the *Dec decimals below from these strings.
        /// </summary>
        private string mvalorTotal = "";
        [DataMember(Name = "valorTotal", IsRequired = false)]
        public string valorTotal { get { return mvalorTotal; } set { mvalorTotal = value; } }

        private string mvalorTotalBaseTributavel = "";
        [DataMember(Name = "valorTotalBaseTributavel", IsRequired = false)]
        public string valorTotalBaseTributavel { get { return mvalorTotalBaseTributavel; } set { mvalorTotalBaseTributavel = value; } }

        private string mvalorTotalIva = "";
        [DataMember(Name = "valorTotalIva", IsRequired = false)]
        public string valorTotalIva { get { return mvalorTotalIva; } set { mvalorTotalIva = value; } }

        private string mvalorTotalBeneficioProv = "";
        [DataMember(Name = "valorTotalBeneficioProv", IsRequired = false)]
        public string valorTotalBeneficioProv { get { return mvalorTotalBeneficioProv; } set { mvalorTotalBeneficioProv = value; } }

        private string mvalorTotalSetorBeneficio = "";
        [DataMember(Name = "valorTotalSetorBeneficio", IsRequired = false)]
        public string valorTotalSetorBeneficio { get { return mvalorTotalSetorBeneficio; } set { mvalorTotalSetorBeneficio = value; } }

        private string mvalorTotalDespesasGerais = "";
        [DataMember(Name = "valorTotalDespesasGerais", IsRequired = false)]
        public string valorTotalDespesasGerais { get { return mvalorTotalDespesasGerais; } set { mvalorTotalDespesasGerais = value; } }

        private string mestadoBeneficio = "";
        [DataMember(Name = "estadoBeneficio", IsRequired = false)]
        public string estadoBeneficio { get { return mestadoBeneficio; } set { mestadoBeneficio = value; } }

        private string mestadoBeneficioDesc = "";
        [DataMember(Name = "estadoBeneficioDesc", IsRequired = false)]
        public string estadoBeneficioDesc { get { return mestadoBeneficioDesc; } set { mestadoBeneficioDesc = value; } }

        private string mestadoBeneficioEmitente = "";
        [DataMember(Name = "estadoBeneficioEmitente", IsRequired = false)]
        public string estadoBeneficioEmitente { get { return mestadoBeneficioEmitente; } set { mestadoBeneficioEmitente = value; } }

        private string mestadoBeneficioDescEmitente = "";
        [DataMember(Name = "estadoBeneficioDescEmitente", IsRequired = false)]
        public string estadoBeneficioDescEmitente { get { return mestadoBeneficioDescEmitente; } set { mestadoBeneficioDescEmitente = value; } }

        private string mexisteTaxaNormal = "";
        [DataMember(Name = "existeTaxaNormal", IsRequired = false)]
        public string existeTaxaNormal { get { return mexisteTaxaNormal; } set { mexisteTaxaNormal = value; } }

        private string mactividadeEmitente = "";
        [DataMember(Name = "actividadeEmitente", IsRequired = false)]
        public string actividadeEmitente { get { return mactividadeEmitente; } set { mactividadeEmitente = value; } }

        private string mactividadeEmitenteDesc = "";
        [DataMember(Name = "actividadeEmitenteDesc", IsRequired = false)]
        public string actividadeEmitenteDesc { get { return mactividadeEmitenteDesc; } set { mactividadeEmitenteDesc = value; } }

        private string mactividadeProf = "";
        [DataMember(Name = "actividadeProf", IsRequired = false)]
        public string actividadeProf { get { return mactividadeProf; } set { mactividadeProf = value; } }

        private string mactividadeProfDesc = "";
        [DataMember(Name = "actividadeProfDesc", IsRequired = false)]
        public string actividadeProfDesc { get { return mactividadeProfDesc; } set { mactividadeProfDesc = value; } }

        private string mcomunicacaoComerciante = "";
        [DataMember(Name = "comunicacaoComerciante", IsRequired = false)]
        public string comunicacaoComerciante { get { return mcomunicacaoComerciante; } set { mcomunicacaoComerciante = value; } }

        private string mcomunicacaoConsumidor = "";
        [DataMember(Name = "comunicacaoConsumidor", IsRequired = false)]
        public string comunicacaoConsumidor { get { return mcomunicacaoConsumidor; } set { mcomunicacaoConsumidor = value; } }

        private string misDocumentoEstrangeiro = "";
        [DataMember(Name = "isDocumentoEstrangeiro", IsRequired = false)]
        public string isDocumentoEstrangeiro { get { return misDocumentoEstrangeiro; } set { misDocumentoEstrangeiro = value; } }
        #region FUNCOES
        private string mAmbioActividadeProfissional = "";
        public Boolean Ex_jaCarregouDetalhes { get { return mEx_JaCarregouDetalhes; } set { mEx_JaCarregouDetalhes = value; } }
        public string Ex_ambitoActividadeProf { get { return mEx_AmbitoActividadeProf; } set { mEx_AmbitoActividadeProf = value; } }

        public string Ex_PaisAdquirente { get { return mEx_PaisAdquirente; } set { mEx_PaisAdquirente = value; } }

        public DetalheDocList Detalhes { get { return mDetalhes; } set { mDetalhes = value; } }

        public Boolean IsDocAdquirente { get { return mIsDocAdquirente; } set { mIsDocAdquirente = value; } }

        public string Ex_DetailErrors { get { return mEx_DetailErrors; } set { mEx_DetailErrors = value; } }

        public Boolean IsDuplicate { get { return mIsDuplicate; } set { mIsDuplicate = value; } }
        #endregion

        #region  SITEFUNCIONS: 
        /// <summary>
        /// Resets all six decimal totals to decimal.MinValue, the same value their initializers
        /// use, so afterwards they read as on a new instance. The string totals and every other
        /// field are left untouched.
        /// </summary>
        internal void setValoresToSite()
        {
            mValorTotalDec = decimal.MinValue;
            mValorTotalBaseTributavelDec = decimal.MinValue;
            mValorTotalIvaDec = decimal.MinValue;
            mValorTotalBeneficioProvDec = decimal.MinValue;
            mValorTotalSetorBeneficioDec = decimal.MinValue;
            mValorTotalDespesasGeraisDec = decimal.MinValue;
        }

        /// <summary>
        /// These are non-nullable decimals that start at decimal.MinValue rather than 0. As a
        /// result, a stored zero total can be told apart from one never assigned.
        /// </summary>
        private decimal mValorTotalDec = decimal.MinValue;
        private decimal mValorTotalBaseTributavelDec = decimal.MinValue;
        private decimal mValorTotalIvaDec = decimal.MinValue;
        private decimal mValorTotalBeneficioProvDec = decimal.MinValue;
        private decimal mValorTotalSetorBeneficioDec = decimal.MinValue;
        private decimal mValorTotalDespesasGeraisDec = decimal.MinValue;

        /// <summary>
        /// IgnoreDataMember makes the exclusion explicit. Without DataMember these properties would
        /// already stay out of the JSON under an opt-in DataContract.
        /// </summary>
        [IgnoreDataMember]
        public decimal valorTotalDec { get { return mValorTotalDec; } set { mValorTotalDec = value; } }
        [IgnoreDataMember]
        public decimal valorTotalBaseTributavelDec { get { return mValorTotalBaseTributavelDec; } set { mValorTotalBaseTributavelDec = value; } }
        [IgnoreDataMember]
        public decimal valorTotalIvaDec { get { return mValorTotalIvaDec; } set { mValorTotalIvaDec = value; } }
        [IgnoreDataMember]
        public decimal valorTotalBeneficioProvDec { get { return mValorTotalBeneficioProvDec; } set { mValorTotalBeneficioProvDec = value; } }
        [IgnoreDataMember]
        public decimal valorTotalSetorBeneficioDec { get { return mValorTotalSetorBeneficioDec; } set { mValorTotalSetorBeneficioDec = value; } }
        [IgnoreDataMember]
        public decimal valorTotalDespesasGeraisDec { get { return mValorTotalDespesasGeraisDec; } set { mValorTotalDespesasGeraisDec = value; } }

        /// <summary>
        /// These are further local-only values, excluded from serialization like the decimals
        /// above, and each starts as an empty string.
        /// </summary>
        string mATCUD = "";
        [IgnoreDataMember]
        public string ATCUD { get { return mATCUD; } set { mATCUD = value; } }

        string mIvaCaixa = "";
        [IgnoreDataMember]
        public string IvaCaixa { get { return mIvaCaixa; } set { mIvaCaixa = value; } }

        string mCAE = "";
        [IgnoreDataMember]
        public string CAE { get { return mCAE; } set { mCAE = value; } }

        string mAutoFact = "";
        [IgnoreDataMember]
        public string AutoFact { get { return mAutoFact; } set { mAutoFact = value; } }

        string mSotfwareCN = "";
        [IgnoreDataMember]
        public string SotfwareCN { get { return mSotfwareCN; } set { mSotfwareCN = value; } }


        #endregion
    }
    /// <summary>
    /// Holds one response's records in linhas, with numElementos and totalElementos taken from the
    /// JSON as reported. Nothing here checks that numElementos matches the number of entries in
    /// linhas.
    /// </summary>
    [DataContract]
    public class DocEFaturaList
    {
        private bool msuccess = false;
        [DataMember(Name = "success", IsRequired = false)]
        public bool success { get { return msuccess; } set { msuccess = value; } }

        private Messages mmessages = new Messages();
        [DataMember(Name = "messages", IsRequired = false)]
        public Messages messages { get { return mmessages; } set { mmessages = value; } }

        private string mdataProcessamento = "";
        [DataMember(Name = "dataProcessamento", IsRequired = false)]
        public string dataProcessamento { get { return mdataProcessamento; } set { mdataProcessamento = value; } }

        /// <summary>
        /// Has no initializer, so linhas is null until the setter or deserialization assigns it.
        /// addLinhaToList requires it to be non-null.
        /// </summary>
        private List<DocEFatura> mlinhas;
        [DataMember(Name = "linhas", IsRequired = false)]
        public List<DocEFatura> linhas { get { return mlinhas; } set { mlinhas = value; } }

        /// <summary>
        /// Both counts default to 0 and are stored as received, independent of linhas.
        /// </summary>
        private int mnumElementos = 0;
        [DataMember(Name = "numElementos", IsRequired = false)]
        public int numElementos { get { return mnumElementos; } set { mnumElementos = value; } }

        private int mtotalElementos = 0;
        [DataMember(Name = "totalElementos", IsRequired = false)]
        public int totalElementos { get { return mtotalElementos; } set { mtotalElementos = value; } }


        #region from_and_to

        // verifica se já existe um documento em linhas com os ids: docid e docdata
        Dictionary<string, string> mChavesDocs = new Dictionary<string, string>();
        /// <summary>
        /// Builds the same id_date key that addLinhaToList stores; for example, idDocumento "A1"
        /// with dataEmissaoDocumento "X" gives "A1_X". Only lines added through addLinhaToList are
        /// indexed, so lines placed into linhas by the setter or by deserialization are not found
        /// here.
        /// </summary>
        public Boolean containsKey(string linhaID, string linhaData)
        {
            // mChavesDocs is not a DataMember, so on an instance created by a data-contract
            // serializer its initializer has not run. In that case the dictionary is created here
            // on first use, and it starts empty.
            if (mChavesDocs == null)
            {
                mChavesDocs = new Dictionary<string, string>();
            }
            return mChavesDocs.ContainsKey(String.Format("{0}_{1}", linhaID, linhaData));
        }

        /// <summary>
        /// Appends the line first and then records its key, so both mlinhas and mChavesDocs must be
        /// non-null. A repeated id and date pair makes Dictionary.Add throw ArgumentException. That
        /// exception reaches the caller after the line has already been appended, so testing
        /// containsKey first is what keeps linhas free of repeats.
        /// </summary>
        public void addLinhaToList(DocEFatura linha)
        {
            mlinhas.Add(linha);
            string chv = String.Format("{0}_{1}", linha.idDocumento, linha.dataEmissaoDocumento);
            try
            {
                // The value simply repeats the key, because only the presence of the key is ever
                // queried.
                mChavesDocs.Add(chv, chv);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Leaves linhas null, while the field initializers still create the empty messages object
        /// and the empty key index.
        /// </summary>
        public DocEFaturaList()
        {

        }


        #endregion
    }
}
