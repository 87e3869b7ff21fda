using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Norrezo.Jalridor.pt.JalridorService
{
    /// <summary>
    /// Cliente SOAP (ASMX) do serviço do fornecedor, com a operação que CAt chama (CheckATCert).
    /// O endereço de omissão dá lugar ao da variável de ambiente NORREZO_JALRIDORSERVICE_URL.
    /// As outras operações do serviço (Jalridor/pt/JalridorService, JalridorSRV) juntam-se noutra
    /// parte desta classe (#9).
    /// </summary>
    [WebServiceBinding(Name = "JalridorServiceSoap", Namespace = "https://www.jalridor.pt/")]
    public partial class JalridorService : SoapHttpClientProtocol
    {
        public JalridorService()
        {
            string url = Environment.GetEnvironmentVariable("NORREZO_JALRIDORSERVICE_URL");
            this.Url = string.IsNullOrEmpty(url) ? "https://www.vendor.example/JalridorService.asmx" : url;
        }

        [SoapDocumentMethod("https://www.jalridor.pt/CheckATCert", RequestNamespace = "https://www.jalridor.pt/", ResponseNamespace = "https://www.jalridor.pt/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CheckATCert(int p, string certsn, string certlike, string certpw, string lcid)
        {
            object[] results = this.Invoke("CheckATCert", new object[] { p, certsn, certlike, certpw, lcid });
            return ((string)(results[0]));
        }
    }
}
