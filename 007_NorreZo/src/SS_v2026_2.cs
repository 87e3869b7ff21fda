/*
 * COM-visible classes that Newtonsoft.Json fills from JSON replies, with each JSON key bound to a
 * property through JsonProperty. SS2026_RespValApuraTrab holds one record's totals plus lists of
 * SS2026_RespValApuraTrab_Rem (each with its own SS2026_RespValApuraTrab_Inatividade list),
 * SS2026_RespValApuraTrab_Contrib and SS2026_RespValApuraTrab_ContribDetalhe (each with
 * SS2026_RespValApuraTrab_ValDtLimPag entries). SS2026_RespValApuraAnoMes has the same shape at
 * month level, with remuneration, contribution and reduction lists. Nested lists are reached
 * through a count method and then a get-by-index method, so callers must read the count first. No
 * state is shared between objects.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.InteropServices;
using InteropServices = System.Runtime.InteropServices;
using System.Security.Policy;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Norrezo;
using Newtonsoft.Json; //https://www.newtonsoft.com/json

namespace Norrezo
{
    #region Retornos do WB API 2025

    #region Class SS2026_Falha    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM callers reach these
    /// members only through i_SS2026_Falha. Every property uses NullValueHandling.Ignore, so a JSON
    /// null or a missing key leaves the default: 0 for code and null for message.
    /// </summary>
    [ComVisible(true)]
    [Guid("BDDFC4BF-DAE8-4A59-A255-1BC70A2C22C4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_Falha : i_SS2026_Falha
    {
        [JsonProperty("code", NullValueHandling = NullValueHandling.Ignore)]
        public int code { get; set; }
        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string message { get; set; }
    }    
    #endregion

    #region Class SS2026_Aviso    
    /// <summary>
    /// Both strings stay null when their key is missing or null in the JSON.
    /// </summary>
    [ComVisible(true)]
    [Guid("7A1A41EB-CD4A-4559-9387-9EB7DF9E19EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_Aviso : i_SS2026_Aviso
    {
        [JsonProperty("resumoAviso", NullValueHandling = NullValueHandling.Ignore)]
        public string resumoAviso { get; set; }
        [JsonProperty("descricaoAviso", NullValueHandling = NullValueHandling.Ignore)]
        public string descricaoAviso { get; set; }
    }    
    #endregion

    #region Class SS2026_RespAvisos    
    /// <summary>
    /// Derives from List, so a JSON array deserializes straight into this object. Because the
    /// object is the list itself, getCount returns 0 for an empty array and never the -1 that the
    /// other count methods use for an absent list.
    /// </summary>
    [ComVisible(true)]
    [Guid("0C41E43F-EA39-4E16-AF2A-62BA50D29FDE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespAvisos : List<SS2026_Aviso>, i_SS2026_RespAvisos
    {
        public Int32 getCount()
        {
            return Count;
        }
        /// <summary>
        /// Valid indexes run from 0 to getCount() - 1. Any other index makes the List indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public SS2026_Aviso getAviso(Int32 index)
        {
            return base[index];
        }
    }
    #endregion

    #region Class SS2026_RespValApuraTrab_Contrib    
    /// <summary>
    /// Every double member falls back to 0 when its key is missing or null, because Ignore skips
    /// the setter instead of failing on a null for a value type.
    /// </summary>
    [ComVisible(true)]
    [Guid("EC27FBB9-E534-497B-A389-9E1420D3DFE4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraTrab_Contrib : i_SS2026_RespValApuraTrab_Contrib
    {        
        [JsonProperty("dataInicio", NullValueHandling = NullValueHandling.Ignore)]
        public string dataInicio { get; set; }
        /// <summary>
        /// Never returns null. A JSON null or a missing key skips the setter, so the initial "" in
        /// mdataFim is kept. A null assigned directly, for example from a COM caller, is turned
        /// into "" by the setter. So dataFim = null followed by a read gives "".
        /// </summary>
        [JsonProperty("dataFim", NullValueHandling = NullValueHandling.Ignore)]
        public string dataFim { 
            get{                
                return mdataFim;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mdataFim = value;
            }
        }
        [JsonProperty("enquadramento", NullValueHandling = NullValueHandling.Ignore)]
        public string enquadramento { get; set; }
        [JsonProperty("valorCotizacao", NullValueHandling = NullValueHandling.Ignore)]
        public double valorCotizacao { get; set; }
        [JsonProperty("taxaCotizacao", NullValueHandling = NullValueHandling.Ignore)]
        public double taxaCotizacao { get; set; }
        [JsonProperty("valorComplementarCotizacao", NullValueHandling = NullValueHandling.Ignore)]
        public double valorComplementarCotizacao { get; set; }
        [JsonProperty("taxaComplementarCotizacao", NullValueHandling = NullValueHandling.Ignore)]
        public double taxaComplementarCotizacao { get; set; }
        [JsonProperty("valorContribuicao", NullValueHandling = NullValueHandling.Ignore)]
        public double valorContribuicao { get; set; }
        [JsonProperty("taxaContribuicao", NullValueHandling = NullValueHandling.Ignore)]
        public double taxaContribuicao { get; set; }
        [JsonProperty("valorComplementarContribuicao", NullValueHandling = NullValueHandling.Ignore)]
        public double valorComplementarContribuicao { get; set; }
        [JsonProperty("taxaComplementarContribuicao", NullValueHandling = NullValueHandling.Ignore)]
        public double taxaComplementarContribuicao { get; set; }
        [JsonProperty("obrigacao", NullValueHandling = NullValueHandling.Ignore)]
        public double obrigacao { get; set; }

        /* Local Variables */
        private string mdataFim = "";
    }
    #endregion

    #region Class SS2026_RespValApuraTrab_ContribDetalhe    
    /// <summary>
    /// A contribution detail line. Its optional valoresDataLimitePagamento list is read through the
    /// count and index pair below.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435986D-BA4C-44EB-B7CF-5F3FDA471904")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraTrab_ContribDetalhe : i_SS2026_RespValApuraTrab_ContribDetalhe
    {
        [JsonProperty("natureza", NullValueHandling = NullValueHandling.Ignore)]
        public string natureza { get; set; }
        [JsonProperty("enquadramento", NullValueHandling = NullValueHandling.Ignore)]
        public string enquadramento { get; set; }
        [JsonProperty("motivo", NullValueHandling = NullValueHandling.Ignore)]
        public string motivo { get; set; }
        [JsonProperty("tipo", NullValueHandling = NullValueHandling.Ignore)]
        public string tipo { get; set; }
        [JsonProperty("valor", NullValueHandling = NullValueHandling.Ignore)]
        public double valor { get; set; }
        [JsonProperty("valoresDataLimitePagamento", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_RespValApuraTrab_ValDtLimPag> valoresDataLimitePagamento { get; set; }

        /// <summary>
        /// Returns -1 when the list is absent (missing key or JSON null) and 0 for an empty array,
        /// so callers can tell the two apart. For example, "valoresDataLimitePagamento": [] gives
        /// 0, and no such key gives -1.
        /// </summary>
        public Int32 getValoresDataLimitePagamentoCount()
        {
            Int32 retVal = -1;
            if (valoresDataLimitePagamento != null)
            {
                retVal = valoresDataLimitePagamento.Count;
            }
            return retVal;
        }
        /// <summary>
        /// Only valid when the count above is at least 1 and 0 &lt;= index &lt; count. A null list
        /// throws NullReferenceException, and an index out of range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public SS2026_RespValApuraTrab_ValDtLimPag getValoresDataLimitePatamento(Int32 index)
        {
            return valoresDataLimitePagamento[index];
        }

    }
    #endregion

    #region Class SS2026_RespValApuraTrab_Inatividade    
    /// <summary>
    /// All three members are plain strings with no null guard, so dataFim here can be null, unlike
    /// dataFim in SS2026_RespValApuraTrab_Rem.
    /// </summary>
    [ComVisible(true)]
    [Guid("8942A276-D5FB-44BE-A929-83964ABB7DB1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraTrab_Inatividade : i_SS2026_RespValApuraTrab_Inatividade
    {
        [JsonProperty("dataInicio", NullValueHandling = NullValueHandling.Ignore)]
        public string dataInicio { get; set; }
        [JsonProperty("dataFim", NullValueHandling = NullValueHandling.Ignore)]
        public string dataFim { get; set; }
        [JsonProperty("motivo", NullValueHandling = NullValueHandling.Ignore)]
        public string motivo { get; set; }
    }
    #endregion

    #region Class SS2026_RespValApuraTrab_Rem    
    /// <summary>
    /// One remuneration period, with its own optional list of inactivity periods.
    /// </summary>
    [ComVisible(true)]
    [Guid("85116E89-CE9C-4DD7-A7DB-6FC262BC54B7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraTrab_Rem : i_SS2026_RespValApuraTrab_Rem
    {
        [JsonProperty("dataInicio", NullValueHandling = NullValueHandling.Ignore)]
        public string dataInicio { get; set; }        
        /// <summary>
        /// Same guard as SS2026_RespValApuraTrab_Contrib.dataFim: a JSON null keeps "", and a
        /// direct null assignment becomes "".
        /// </summary>
        [JsonProperty("dataFim", NullValueHandling = NullValueHandling.Ignore)]
        public string dataFim {
            get
            {
                return mdataFim;
            }
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mdataFim = value;
            }
        }
        [JsonProperty("natureza", NullValueHandling = NullValueHandling.Ignore)]
        public string natureza { get; set; }
        [JsonProperty("remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public double remuneracao { get; set; }
        /// <summary>
        /// diasTrabalho and diasInatividade are doubles, so a fractional day count such as 15.5
        /// passes through unchanged.
        /// </summary>
        [JsonProperty("diasTrabalho", NullValueHandling = NullValueHandling.Ignore)]
        public double diasTrabalho { get; set; }
        [JsonProperty("origem", NullValueHandling = NullValueHandling.Ignore)]
        public string origem { get; set; }
        [JsonProperty("diasInatividade", NullValueHandling = NullValueHandling.Ignore)]
        public double diasInatividade { get; set; }
        [JsonProperty("inatividades", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_RespValApuraTrab_Inatividade> inatividades { get; set; }
        
        /* Local Variables */
        private string mdataFim = "";

        /// <summary>
        /// -1 means the inatividades key was missing or null, and 0 means an empty array. Check
        /// this before calling getInatividade.
        /// </summary>
        public Int32 getInatividadesCount()
        {
            Int32 retVal = -1;
            if (inatividades != null)
            {
                retVal = inatividades.Count;
            }
            return retVal;
        }
        /// <summary>
        /// Throws NullReferenceException when inatividades is null and ArgumentOutOfRangeException
        /// when the index is outside 0..count-1.
        /// </summary>
        public SS2026_RespValApuraTrab_Inatividade getInatividade(Int32 index)
        {
            return inatividades[index];
        }
    }
    #endregion

    #region Class SS2026_RespValApuraTrab
    /// <summary>
    /// Root of one record: totals plus three independent lists, each with a count method that
    /// returns -1 when the list is absent and a get-by-index method that requires 0 &lt;= index
    /// &lt; count.
    /// </summary>
    [ComVisible(true)]
    [Guid("E71FA250-BE33-4482-8435-1221DFCC8B48")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraTrab : i_SS2026_RespValApuraTrab
    {
        [JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
        public string anoMes { get; set; }
        /// <summary>
        /// Held as a long, so a missing or null key leaves 0. Leading zeros in the value cannot be
        /// represented.
        /// </summary>
        [JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public long nissTrabalhador { get; set; }
        [JsonProperty("totalRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public double totalRemuneracao { get; set; }
        [JsonProperty("totalContribuicao", NullValueHandling = NullValueHandling.Ignore)]
        public double totalContribuicao { get; set; }
        [JsonProperty("totalReducao", NullValueHandling = NullValueHandling.Ignore)]
        public double totalReducao { get; set; }
        [JsonProperty("totalObrigacao", NullValueHandling = NullValueHandling.Ignore)]
        public double totalObrigacao { get; set; }
        [JsonProperty("remuneracoes", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_RespValApuraTrab_Rem> remuneracoes { get; set; }
        [JsonProperty("contribuicoes", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_RespValApuraTrab_Contrib> contribuicoes { get; set; }
        [JsonProperty("detalhesContribuicao", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_RespValApuraTrab_ContribDetalhe> detalhesContribuicao { get; set; }

        /// <summary>
        /// Returns -1 for an absent remuneracoes list, otherwise its Count (0 when empty).
        /// </summary>
        public Int32 getRemuneracoesCount()
        {
            Int32 retVal = -1;
            if(remuneracoes != null)
            {
                retVal = remuneracoes.Count;
            }
            return retVal;
        }
        public SS2026_RespValApuraTrab_Rem getRemuneracao(Int32 index)
        {
            return remuneracoes[index];
        }
        /// <summary>
        /// Same -1 / Count rule for contribuicoes.
        /// </summary>
        public Int32 getContribuicoesCount()
        {
            Int32 retVal = -1;
            if (contribuicoes != null)
            {
                retVal = contribuicoes.Count;
            }
            return retVal;
        }
        public SS2026_RespValApuraTrab_Contrib getContribuicao(Int32 index)
        {
            return contribuicoes[index];
        }
        /// <summary>
        /// Same -1 / Count rule for detalhesContribuicao.
        /// </summary>
        public Int32 getDetalheContribCount()
        {
            Int32 retVal = -1;
            if (detalhesContribuicao != null)
            {
                retVal = detalhesContribuicao.Count;
            }
            return retVal;
        }
        public SS2026_RespValApuraTrab_ContribDetalhe getDetalheContribuicao(Int32 index)
        {
            return detalhesContribuicao[index];
        }

        /// <summary>
        /// Returns the number as text. When the key was absent this is "0", and leading zeros are
        /// not restored.
        /// </summary>
        public String getNissTrabalhador()
        {
            return nissTrabalhador.ToString();
        }
        /// <summary>
        /// Parses the text into the long. Null throws ArgumentNullException, non-numeric text
        /// throws FormatException, and values beyond the Int64 range throw OverflowException.
        /// Example: "00123" is stored as 123, so getNissTrabalhador then returns "123".
        /// </summary>
        public void setNissTrabalhador(string  niss)
        {
            nissTrabalhador = Int64.Parse(niss);
        }
    }
    #endregion

    #region Class SS2026_RespValApuraTrab_ValDtLimPag    
    /// <summary>
    /// One amount and its payment-deadline date string. valor defaults to 0 when absent.
    /// </summary>
    [ComVisible(true)]
    [Guid("39531B68-256A-4098-9312-B5B23B5D81DD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraTrab_ValDtLimPag : i_SS2026_RespValApuraTrab_ValDtLimPag
    {
        [JsonProperty("valor", NullValueHandling = NullValueHandling.Ignore)]
        public double valor { get; set; }
        [JsonProperty("dataLimitePagamento", NullValueHandling = NullValueHandling.Ignore)]
        public string dataLimitePagamento { get; set; }

    }
    #endregion

    #region Class SS2026_RespValApuraMesContrib    
    /// <summary>
    /// One contribution amount per enquadramento value, taken from the month-level reply.
    /// </summary>
    [ComVisible(true)]
    [Guid("F6CBECBD-457D-47AA-BFA8-8594134BAD72")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraMesContrib : i_SS2026_RespValApuraMesContrib
    {
        [JsonProperty("enquadramento", NullValueHandling = NullValueHandling.Ignore)]
        public string enquadramento { get; set; }
        [JsonProperty("contribuicao", NullValueHandling = NullValueHandling.Ignore)]
        public double contribuicao { get; set; }
    }
    #endregion

    #region Class SS2026_RespValApuraMesRed    
    /// <summary>
    /// One reduction amount per medida value.
    /// </summary>
    [ComVisible(true)]
    [Guid("267D5A9C-76F3-42AE-A82B-A3C68BAA4DFF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraMesRed : i_SS2026_RespValApuraMesRed
    {
        [JsonProperty("medida", NullValueHandling = NullValueHandling.Ignore)]
        public string medida { get; set; }
        [JsonProperty("reducao", NullValueHandling = NullValueHandling.Ignore)]
        public double reducao { get; set; }
    }
    #endregion

    #region Class SS2026_RespValApuraMesRem    
    /// <summary>
    /// One remuneration amount per natureza value.
    /// </summary>
    [ComVisible(true)]
    [Guid("69C018CF-49D6-4C3A-B497-83452E32BD7F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraMesRem : i_SS2026_RespValApuraMesRem
    {
        [JsonProperty("natureza", NullValueHandling = NullValueHandling.Ignore)]
        public string natureza { get; set; }
        [JsonProperty("remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public double remuneracao { get; set; }
    }
    #endregion

    #region Class SS2026_RespValApuraAnoMes    
    /// <summary>
    /// Month-level totals. obrigacao and totalObrigacao are separate keys bound to separate
    /// members. The three lists follow the same -1-when-absent count rule as
    /// SS2026_RespValApuraTrab.
    /// </summary>
    [ComVisible(true)]
    [Guid("4D815535-D441-473B-9E62-592555F36208")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraAnoMes : i_SS2026_RespValApuraAnoMes
    {
        [JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
        public string anoMes { get; set; }
        [JsonProperty("totalTrabalhadores", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 totalTrabalhadores { get; set; }
        [JsonProperty("totalRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public double totalRemuneracao { get; set; }
        [JsonProperty("totalContribuicao", NullValueHandling = NullValueHandling.Ignore)]
        public double totalContribuicao { get; set; }
        [JsonProperty("totalReducao", NullValueHandling = NullValueHandling.Ignore)]
        public double totalReducao { get; set; }
        [JsonProperty("obrigacao", NullValueHandling = NullValueHandling.Ignore)]
        public double obrigacao { get; set; }
        [JsonProperty("totalObrigacao", NullValueHandling = NullValueHandling.Ignore)]
        public double totalObrigacao { get; set; }
        [JsonProperty("remuneracoes", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_RespValApuraMesRem> remuneracoes { get; set; }
        [JsonProperty("contribuicoes", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_RespValApuraMesContrib> contribuicoes { get; set; }
        [JsonProperty("reducoes", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_RespValApuraMesRed> reducoes { get; set; }

        /* Local methods */
        public Int32 getRemuneracoesCount()
        {
            // Returns from inside the branch instead of assigning retVal, but the result is the
            // same: Count when the list exists, -1 otherwise.
            Int32 retVal = -1;
            if (remuneracoes != null)
            {
                return remuneracoes.Count;
            } else return retVal;
        }
        public SS2026_RespValApuraMesRem getRemuneracao(Int32 index)
        {
            return remuneracoes[index];
        }

        public Int32 getContribuicoesCount()
        {
            Int32 retVal = -1;
            if (contribuicoes != null)
            {
                retVal = contribuicoes.Count;
            }
            return retVal;
        }
        public SS2026_RespValApuraMesContrib getContribuicao(Int32 index)
        {
            return contribuicoes[index];
        }

        public Int32 getReducoesCount()
        {
            Int32 retVal = -1;
            if (reducoes != null)
            {
                retVal = reducoes.Count;
            }
            return retVal;
        }
        /// <summary>
        /// Returns a single SS2026_RespValApuraMesRed at the index. It needs getReducoesCount()
        /// &gt;= 1 and 0 &lt;= index &lt; count, or the call throws.
        /// </summary>
        public SS2026_RespValApuraMesRed getReducoes(Int32 index)
        {
            return reducoes[index];
        }
    }
    #endregion

    #region Class SS2026_RespValApuraValPeriodo
    /// <summary>
    /// Flat per-month summary with no nested lists. Numeric members default to 0 when absent.
    /// </summary>
    [ComVisible(true)]
    [Guid("E5486FAC-02E1-443E-9DC0-98F53933D983")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SS2026_RespValApuraValPeriodo : i_SS2026_RespValApuraValPeriodo
    {
        [JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
        public string anoMes { get; set; }
        [JsonProperty("estado", NullValueHandling = NullValueHandling.Ignore)]
        public string estado { get; set; }
        [JsonProperty("obrigacao", NullValueHandling = NullValueHandling.Ignore)]
        public double obrigacao { get; set; }
        [JsonProperty("remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public double remuneracao { get; set; }
        [JsonProperty("totalTrabalhadores", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 totalTrabalhadores { get; set; }
    }
    #endregion

    #endregion
}
