namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services.Protocols;
    
    public partial class AndroidImport {
        
        /// <summary>
        /// Service check: the service answers with the text it was sent.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Teste", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Teste([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string valor) {
            object[] results = this.Invoke("Teste", new object[] {
                        valor});
            return ((string)(results[0]));
        }
    }
    
    /// <summary>
    /// A company the service offers (EmpresasWEuroGestToDalnefen).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/AndroidImportService")]
    public partial class ListaEmpresas {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Contribuinte { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NomeEmpresa { get; set; }
    }
}
