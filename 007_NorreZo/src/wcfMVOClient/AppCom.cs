namespace Norrezo.wcfMVOClient {
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Client of the MVO gateway service (WCF, basic HTTP binding) that cMVOClient calls at
    /// http://host:port/wcfMVO. Each operation's reply is its result and whether the service set it
    /// (the *ResultSpecified flag of an optional element).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IAppCom", Namespace="http://tempuri.org/")]
    public partial class AppCom : SoapHttpClientProtocol {
        
        [SoapDocumentMethodAttribute("http://tempuri.org/IAppCom/ProcessRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void ProcessRecords([XmlElementAttribute(IsNullable=true)] string SQLServer, [XmlElementAttribute(IsNullable=true)] string DBName, [XmlElementAttribute(IsNullable=true)] string Uid, out int ProcessRecordsResult, [XmlIgnoreAttribute()] out bool ProcessRecordsResultSpecified) {
            object[] results = this.Invoke("ProcessRecords", new object[] {
                        SQLServer,
                        DBName,
                        Uid});
            ProcessRecordsResult = ((int)(results[0]));
            ProcessRecordsResultSpecified = ((bool)(results[1]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/IAppCom/ComEnabled", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void ComEnabled([XmlElementAttribute(IsNullable=true)] string SQLServer, [XmlElementAttribute(IsNullable=true)] string DBName, out int ComEnabledResult, [XmlIgnoreAttribute()] out bool ComEnabledResultSpecified) {
            object[] results = this.Invoke("ComEnabled", new object[] {
                        SQLServer,
                        DBName});
            ComEnabledResult = ((int)(results[0]));
            ComEnabledResultSpecified = ((bool)(results[1]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/IAppCom/ChangePwd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void ChangePwd([XmlElementAttribute(IsNullable=true)] string SQLServer, [XmlElementAttribute(IsNullable=true)] string DBName, [XmlElementAttribute(IsNullable=true)] string NewPassword, out bool ChangePwdResult, [XmlIgnoreAttribute()] out bool ChangePwdResultSpecified) {
            object[] results = this.Invoke("ChangePwd", new object[] {
                        SQLServer,
                        DBName,
                        NewPassword});
            ChangePwdResult = ((bool)(results[0]));
            ChangePwdResultSpecified = ((bool)(results[1]));
        }
        
        [SoapDocumentMethodAttribute("http://tempuri.org/IAppCom/DownloadMasterData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DownloadMasterData([XmlElementAttribute(IsNullable=true)] string Host, [XmlElementAttribute(IsNullable=true)] string SQLServer, [XmlElementAttribute(IsNullable=true)] string DBName, [XmlElementAttribute(IsNullable=true)] string EsquemaCodigoProduto, [XmlElementAttribute(IsNullable=true)] string ProdutoFiltrar, out bool DownloadMasterDataResult, [XmlIgnoreAttribute()] out bool DownloadMasterDataResultSpecified) {
            object[] results = this.Invoke("DownloadMasterData", new object[] {
                        Host,
                        SQLServer,
                        DBName,
                        EsquemaCodigoProduto,
                        ProdutoFiltrar});
            DownloadMasterDataResult = ((bool)(results[0]));
            DownloadMasterDataResultSpecified = ((bool)(results[1]));
        }
    }
}
