/*
 * Defines data shapes that Newtonsoft.Json maps to and from JSON keys: work-location records,
 * remuneration periods with nested value lists, an adjustment request and its responses. Several
 * classes are also exposed to COM. For COM callers, string getters and setters wrap the long
 * identifier fields, and index-based accessors wrap the lists. No class validates or parses its
 * date strings; they pass through as plain text.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// Same shape as SS2026_ComLocTrab. With NullValueHandling.Ignore, a JSON null leaves a numeric
    /// field at 0 on read. On write, value-typed fields are always emitted because they can never
    /// be null.
    /// </summary>
    public class SS2026_AltLocTrab
    {
        [JsonProperty("codigo-local-trabalho", NullValueHandling = NullValueHandling.Ignore)]
        public int codigolocaltrabalho { get; set; }

        [JsonProperty("data-inicio", NullValueHandling = NullValueHandling.Ignore)]
        public string datainicio { get; set; }

        [JsonProperty("niss-entidade-empregadora", NullValueHandling = NullValueHandling.Ignore)]
        public long nissentidadeempregadora { get; set; }

        [JsonProperty("niss-trabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public long nisstrabalhador { get; set; }
        [JsonProperty("data-fim", NullValueHandling = NullValueHandling.Ignore)]
        public string datafim { get; set; }
    }

    /// <summary>
    /// The fixed Guid sets the COM class identity. ClassInterfaceType.None exposes only the members
    /// of i_SS2026_PeriodosRem, and events come from iCSegSoc4_Events.
    /// </summary>
    [Guid("168D176F-5FE6-44FB-8960-52531025E7AF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [ComVisible(true)]
    public class SS2026_PeriodosRem : i_SS2026_PeriodosRem
    {
        [JsonProperty("data-inicio-remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string datainicioremuneracao { get; set; }

        [JsonProperty("data-fim-remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string datafimremuneracao { get; set; }

        /// <summary>
        /// Stored as double, so amounts carry binary floating-point rounding; for example, 0.1 is
        /// not held exactly.
        /// </summary>
        [JsonProperty("valor-remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public double valorremuneracao { get; set; }
    }

    [Guid("D20666BC-EFD5-4FC1-9F0E-BE6B0CAC870A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [ComVisible(true)]

    public class SS2026_ComAltPerRem : i_SS2026_ComAltPerRem
    {
        [JsonProperty("data-inicio-periodo", NullValueHandling = NullValueHandling.Ignore)]
        public string datainicioperiodo { get; set; }

        [JsonProperty("niss-entidade-empregadora", NullValueHandling = NullValueHandling.Ignore)]
        public long nissentidadeempregadora { get; set; }

        [JsonProperty("niss-trabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public long nisstrabalhador { get; set; }

        [JsonProperty("tipo-remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string tiporemuneracao { get; set; }

        [JsonProperty("data-fim-periodo", NullValueHandling = NullValueHandling.Ignore)]
        public string datafimperiodo { get; set; }

        /// <summary>
        /// Stays null when the key is absent or null in the JSON, and the accessors below depend on
        /// that distinction.
        /// </summary>
        [JsonProperty("remuneracoes", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_PeriodosRem> remuneracoes { get; set; }

        /// <summary>
        /// Returns -1 when the list is null and the real count otherwise, so a caller can tell a
        /// missing list (-1) from an empty one (0).
        /// </summary>
        public int getRemuneracoesCount()
        {
            int res = -1;
            if (remuneracoes != null)
            {
                res = remuneracoes.Count;
            }
            return res;
        }

        /// <summary>
        /// There is no bounds or null check. An index outside 0..Count-1 raises
        /// ArgumentOutOfRangeException and a null list raises NullReferenceException, so callers
        /// check getRemuneracoesCount first.
        /// </summary>
        public SS2026_PeriodosRem getRemuneracao(int index)
        {
            return remuneracoes[index];
        }


        /// <summary>
        /// The long is formatted without padding, so a value set as "012345678" comes back as
        /// "12345678".
        /// </summary>
        public string getNissEntidadeEmpregadora()
        {
            return nissentidadeempregadora.ToString();
        }
        /// <summary>
        /// Int64.Parse throws FormatException for non-digits, OverflowException above
        /// 9223372036854775807 and ArgumentNullException for null. On any throw the field keeps its
        /// old value.
        /// </summary>
        public void setNissEntidadeEmpregadora(string niss)
        {
            nissentidadeempregadora = Int64.Parse(niss);
        }


        /// <summary>
        /// Makes the same round trip through long as the employer identifier, so leading zeros are
        /// dropped.
        /// </summary>
        public string getNissTrabalhador()
        {
            return nisstrabalhador.ToString();
        }
        public void setNissTrabalhador(string niss)
        {
            nisstrabalhador = Int64.Parse(niss);
        }
    }
    public class SS2026_PerRemune
    {
        [JsonProperty("data-inicio-remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string datainicioremuneracao { get; set; }

        [JsonProperty("valor-remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public System.Double valorremuneracao { get; set; }

        [JsonProperty("data-fim-remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string datafimremuneracao { get; set; }
    }

    public class SS2026_ComPerRend
    {
        [JsonProperty("data-inicio-periodo", NullValueHandling = NullValueHandling.Ignore)]
        public string datainicioperiodo { get; set; }

        [JsonProperty("niss-entidade-empregadora", NullValueHandling = NullValueHandling.Ignore)]
        public long nissentidadeempregadora { get; set; }

        [JsonProperty("niss-trabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public long nisstrabalhador { get; set; }

        [JsonProperty("tipo-remuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string tiporemuneracao { get; set; }

        [JsonProperty("data-fim-periodo", NullValueHandling = NullValueHandling.Ignore)]
        public string datafimperiodo { get; set; }

        /// <summary>
        /// Has no JsonProperty, so its JSON name is the property name itself, the same key
        /// SS2026_ComAltPerRem maps explicitly, and no per-property null handling applies.
        /// </summary>
        public List<SS2026_PerRemune> remuneracoes { get; set; }
    }

    public class SS2026_ComLocTrab
    {
        [JsonProperty("codigo-local-trabalho", NullValueHandling = NullValueHandling.Ignore)]
        public int codigolocaltrabalho { get; set; }

        [JsonProperty("data-inicio", NullValueHandling = NullValueHandling.Ignore)]
        public string datainicio { get; set; }

        [JsonProperty("niss-entidade-empregadora", NullValueHandling = NullValueHandling.Ignore)]
        public long nissentidadeempregadora { get; set; }

        [JsonProperty("niss-trabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public long nisstrabalhador { get; set; }

        [JsonProperty("data-fim", NullValueHandling = NullValueHandling.Ignore)]
        public string datafim { get; set; }
    }

    /// <summary>
    /// Uses camel-case JSON keys, unlike the hyphenated keys of the classes above. anoMes and
    /// comprovativo are plain strings with no format check.
    /// </summary>
    public class SS2026_DesconsideraAcerto
    {
        [JsonProperty("comprovativo", NullValueHandling = NullValueHandling.Ignore)]
        public string comprovativo { get; set; }

        [JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public long nissTrabalhador { get; set; }

        [JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
        public string anoMes { get; set; }

        [JsonProperty("tipoQualificacao", NullValueHandling = NullValueHandling.Ignore)]
        public string tipoQualificacao { get; set; }

        [JsonProperty("naturezaRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string naturezaRemuneracao { get; set; }
    }


    [Guid("8FCC2197-285D-40E3-82CB-DF169E728D84")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [ComVisible(true)]

    public class SS2026_RespAnulaAcrt : i_SS2026_RespAnulaAcrt
    {

        [JsonProperty("mensagem", NullValueHandling = NullValueHandling.Ignore)]
        public string mensagem { get; set; }
    }

    [Guid("B2B493B7-4742-49D4-AAD1-38303CB1DDB9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [ComVisible(true)]

    public class SS2026_ValApuraAcrt: i_SS2026_ValApuraAcrt
    {
        /// <summary>
        /// The day counts are double rather than int, so fractional values in the JSON deserialize
        /// without error.
        /// </summary>
        [JsonProperty("valorRemuneracaoInicial", NullValueHandling = NullValueHandling.Ignore)]
        public double valorRemuneracaoInicial { get; set; }
        [JsonProperty("numeroDiasRemuneracaoInicial", NullValueHandling = NullValueHandling.Ignore)]
        public double numeroDiasRemuneracaoInicial { get; set; }
        [JsonProperty("valorTotalRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public double valorTotalRemuneracao { get; set; }
        [JsonProperty("totalDiasTrabalho", NullValueHandling = NullValueHandling.Ignore)]
        public double totalDiasTrabalho { get; set; }
        [JsonProperty("comprovativoEntrega", NullValueHandling = NullValueHandling.Ignore)]
        public string comprovativoEntrega { get; set; }
    }

    /// <summary>
    /// Derives from List, so Newtonsoft.Json can fill it directly from a top-level JSON array.
    /// getCount and getAviso give COM callers the count and indexed access.
    /// </summary>
    [Guid("41877367-54B6-4AB3-9C5D-064F0BAAB743")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [ComVisible(true)]

    public class SS2026_RespValApuraAcrt : List<SS2026_ValApuraAcrt>, i_SS2026_RespValApuraAcrt
    {
        public int getCount()
        {
            return this.Count;
        }

        /// <summary>
        /// Indexes the inherited list unchecked, so an out-of-range index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public SS2026_ValApuraAcrt getAviso(int index)
        {
            return this[index];
        }
    }
}
