using System.Runtime.InteropServices;

namespace NorreZo
{
    // One series and one self-billing agreement of a CAT_Sr reply (ICATReturn_InfoSeries/InfoAcordos).
    [ComVisible(true), Guid("B61EABD1-F261-406C-9D0D-65719139D6FA"), ClassInterface(ClassInterfaceType.None)]
    public class CATReturn_InfoSeries : ICATReturn_InfoSeries
    {
        public string Serie { get; internal set; } = "";
        public string TipoSerie { get; internal set; } = "";
        public string ClasseDoc { get; internal set; } = "";
        public string TipoDoc { get; internal set; } = "";
        public int NumeroIni { get; internal set; }
        public string DataIniUtiliza { get; internal set; } = "";
        public int UltDocEmitido { get; internal set; }
        public string MeioProcessamento { get; internal set; } = "";
        public string CertSoftware { get; internal set; } = "";
        public string CodValidacaoSerie { get; internal set; } = "";
        public string DataRegisto { get; internal set; } = "";
        public string Estado { get; internal set; } = "";
        public string EstadoMotivo { get; internal set; } = "";
        public string EstadoJustificacao { get; internal set; } = "";
        public string DataEstado { get; internal set; } = "";
        public string NifComunicou { get; internal set; } = "";
        public string AutoFT_TipoAcordo { get; internal set; } = "";
        public string AutoFT_Pais { get; internal set; } = "";
        public string AutoFT_NIF { get; internal set; } = "";
        public string AutoFT_NomeEstrangeiro { get; internal set; } = "";
    }

    [ComVisible(true), Guid("4DC7D560-52E0-41E6-9D63-2B765E1D37AB"), ClassInterface(ClassInterfaceType.None)]
    public class CATReturn_InfoAcordos : ICATReturn_InfoAcordos
    {
        public string TipoAcordo { get; internal set; } = "";
        public string NifAdquirente { get; internal set; } = "";
        public string NomeAdquirente { get; internal set; } = "";
        public string NifAcordo { get; internal set; } = "";
        public string NomeAcordo { get; internal set; } = "";
        public string PaisEstrangeiro { get; internal set; } = "";
        public string AutorizacaoIni { get; internal set; } = "";
        public string AutorizacaoFim { get; internal set; } = "";
        public string EstadoAcordo { get; internal set; } = "";
    }
}
