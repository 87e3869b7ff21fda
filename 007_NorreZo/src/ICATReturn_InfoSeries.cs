/*
 * COM interface with a fixed GUID for read-only access to one document series record. It is
 * exposed as IDispatch only, so callers address its twenty properties by DispIds 1 to 20.
 */
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [GuidAttribute("3A6B9D70-7AB6-448F-98B7-81F14BD92EEF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICATReturn_InfoSeries
    {
        [DispIdAttribute(1)]
        string Serie { get; }


        [DispIdAttribute(2)]
        string TipoSerie { get; }


        [DispIdAttribute(3)]
        string ClasseDoc { get; }


        [DispIdAttribute(4)]
        string TipoDoc { get; }


        /// <summary>
        /// NumeroIni and UltDocEmitido are the only integer members; every other property returns a
        /// string.
        /// </summary>
        [DispIdAttribute(5)]
        int NumeroIni { get; }


        [DispIdAttribute(6)]
        string DataIniUtiliza { get; }


        [DispIdAttribute(7)]
        int UltDocEmitido { get; }


        [DispIdAttribute(8)]
        string MeioProcessamento { get; }


        [DispIdAttribute(9)]
        string CertSoftware { get; }


        [DispIdAttribute(10)]
        string CodValidacaoSerie { get; }


        [DispIdAttribute(11)]
        string DataRegisto { get; }


        /// <summary>
        /// Estado, EstadoMotivo, EstadoJustificacao and DataEstado sit together as DispIds 12 to
        /// 15.
        /// </summary>
        [DispIdAttribute(12)]
        string Estado { get; }


        [DispIdAttribute(13)]
        string EstadoMotivo { get; }


        [DispIdAttribute(14)]
        string EstadoJustificacao { get; }


        [DispIdAttribute(15)]
        string DataEstado { get; }


        [DispIdAttribute(16)]
        string NifComunicou { get; }


        /// <summary>
        /// The AutoFT_ properties form the final group, DispIds 17 to 20. New members should take
        /// ids above 20 so existing clients keep resolving the current ones.
        /// </summary>
        [DispIdAttribute(17)]
        string AutoFT_TipoAcordo { get; }


        [DispIdAttribute(18)]
        string AutoFT_Pais { get; }


        [DispIdAttribute(19)]
        string AutoFT_NIF { get; }


        [DispIdAttribute(20)]
        string AutoFT_NomeEstrangeiro { get; }
    }
}
