namespace NorreZo.gtsSign {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.safelayer.com/TWS")]
    public enum SignatureUpdate {
        
        active,
        
        inactive,
    }
}
