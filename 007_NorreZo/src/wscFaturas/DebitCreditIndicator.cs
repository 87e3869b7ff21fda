namespace NorreZo.wscFaturas {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum DebitCreditIndicator {
        
        D,
        
        C,
    }
}
