using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Norrezo
{
    // Reply of IcDecContabSubmit.SubmitDeclaracao: alerts, errors and contributors by index.
    [ComVisible(true), Guid("C95DFD16-A57F-4D19-9D84-4E4BC6154D63"), ClassInterface(ClassInterfaceType.None)]
    public class cDecContabSubmitResult : IcDecContabSubmitResult
    {
        internal List<cDecContabSubmitAlertasErros> Alertas = new List<cDecContabSubmitAlertasErros>();
        internal List<cDecContabSubmitAlertasErros> Erros = new List<cDecContabSubmitAlertasErros>();
        internal List<cDecContabSubmitContrib> Contribs = new List<cDecContabSubmitContrib>();

        public cDecContabSubmitAlertasErros AlertasGetAlert(int alertaIndex) { return Alertas[alertaIndex]; }
        public int AlertasGetCount() { return Alertas.Count; }
        public bool AlertasTemMais { get; set; }
        public cDecContabSubmitContrib ContribGetContrib(int contribIndex) { return Contribs[contribIndex]; }
        public int ContribGetCount() { return Contribs.Count; }
        public cDecContabSubmitAlertasErros ErrosGetAlert(int alertaIndex) { return Erros[alertaIndex]; }
        public int ErrosGetCount() { return Erros.Count; }
        public bool ErrosTemMais { get; set; }
        public int BaseErrorCode { get; set; }
        public string BaseErrorDesc { get; set; } = "";
        public int ResultCode { get; set; }
        public string ResultMessage { get; set; } = "";
        public DateTime SubmitDateTime { get; set; }
        public string SubmitDeclID { get; set; } = "";
        public string SubmitDadosPaga_Ref { get; set; } = "";
        public double SubmitDadosPaga_Valor { get; set; }
        public string SubmitPeriodo { get; set; } = "";
        public string OutputFileName { get; set; } = "";
        public DateTime SubmitDadosPaga_DataLimitePag { get; set; }
        public DateTime SubmitDadosPaga_DataDebito { get; set; }
        public string SubmitEstado { get; set; } = "";
    }

    [ComVisible(true), Guid("9B03E5FB-51DC-4CDB-8E42-8E6AD215CCDE"), ClassInterface(ClassInterfaceType.None)]
    public class cDecContabSubmitAlertasErros : IcDecContabSubmitAlertasErros
    {
        public string Anexo { get; set; } = "";
        public string Campo { get; set; } = "";
        public string Codigo { get; set; } = "";
        public string Linha { get; set; } = "";
        public string Mensagem { get; set; } = "";
        public string Quadro { get; set; } = "";
        public string Tabela { get; set; } = "";
    }

    // A contributor of the reply; the contract names no members of it.
    [ComVisible(true), Guid("F25A99F7-7AC2-4BF2-800C-C7615E8FDF83"), ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class cDecContabSubmitContrib
    {
    }
}
