namespace NorreZo.wscDocTransporte {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute(":CustomerTaxID")]
        CustomerTaxID,
        
        [System.Xml.Serialization.XmlEnumAttribute(":SupplierTaxID")]
        SupplierTaxID,
    }
}
