using System.Web.Services.Protocols;

namespace Norrezo.Jalridor.pt.JalridorService
{
    /// <summary>
    /// Operações do serviço do fornecedor que cDownloadAppFiles (ficheiros das aplicações) e
    /// BGW_SendLog* (registo de acessos) chamam.
    /// </summary>
    public partial class JalridorService
    {
        [SoapDocumentMethod("https://www.jalridor.pt/AppDownloads_GetAvailableFiles", RequestNamespace = "https://www.jalridor.pt/", ResponseNamespace = "https://www.jalridor.pt/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.Data.DataTable AppDownloads_GetAvailableFiles(int pp, string appName)
        {
            object[] results = this.Invoke("AppDownloads_GetAvailableFiles", new object[] { pp, appName });
            return ((System.Data.DataTable)(results[0]));
        }

        [SoapDocumentMethod("https://www.jalridor.pt/AppDownloads_GetFileDate", RequestNamespace = "https://www.jalridor.pt/", ResponseNamespace = "https://www.jalridor.pt/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string AppDownloads_GetFileDate(int pp, string fileName)
        {
            object[] results = this.Invoke("AppDownloads_GetFileDate", new object[] { pp, fileName });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("https://www.jalridor.pt/AppDownloads_GetFileSizeInBytes", RequestNamespace = "https://www.jalridor.pt/", ResponseNamespace = "https://www.jalridor.pt/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long AppDownloads_GetFileSizeInBytes(int pp, string fileName)
        {
            object[] results = this.Invoke("AppDownloads_GetFileSizeInBytes", new object[] { pp, fileName });
            return ((long)(results[0]));
        }

        [SoapDocumentMethod("https://www.jalridor.pt/AppDownloads_GetFileChunk", RequestNamespace = "https://www.jalridor.pt/", ResponseNamespace = "https://www.jalridor.pt/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] AppDownloads_GetFileChunk(int pp, string fileName, long offset, int bufferSize)
        {
            object[] results = this.Invoke("AppDownloads_GetFileChunk", new object[] { pp, fileName, offset, bufferSize });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("https://www.jalridor.pt/GetCurrentFileName", RequestNamespace = "https://www.jalridor.pt/", ResponseNamespace = "https://www.jalridor.pt/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCurrentFileName(int pp, string filePattern)
        {
            object[] results = this.Invoke("GetCurrentFileName", new object[] { pp, filePattern });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("https://www.jalridor.pt/HistoricoAcesso", RequestNamespace = "https://www.jalridor.pt/", ResponseNamespace = "https://www.jalridor.pt/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void HistoricoAcesso(int p, string id, string licid, string data, string hora, string aplicativo, string aplicativoversao, string equipamento, string equipamentoversao, string equipamentoutilizador, string empresacodigo, string empresacontribuinte, string empresautilizador, string outros)
        {
            this.Invoke("HistoricoAcesso", new object[] { p, id, licid, data, hora, aplicativo, aplicativoversao, equipamento, equipamentoversao, equipamentoutilizador, empresacodigo, empresacontribuinte, empresautilizador, outros });
        }
    }
}
