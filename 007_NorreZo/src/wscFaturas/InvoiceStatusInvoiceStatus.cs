namespace NorreZo.wscFaturas {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum InvoiceStatusInvoiceStatus {
        
        N,
        
        A,
        
        F,
        
        S,
    }
}
