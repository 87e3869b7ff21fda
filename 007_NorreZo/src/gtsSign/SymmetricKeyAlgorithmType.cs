namespace NorreZo.gtsSign {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.safelayer.com/TWS")]
    public enum SymmetricKeyAlgorithmType {
        
        [System.Xml.Serialization.XmlEnumAttribute("aes-128")]
        aes128,
        
        [System.Xml.Serialization.XmlEnumAttribute("aes-192")]
        aes192,
        
        [System.Xml.Serialization.XmlEnumAttribute("aes-256")]
        aes256,
        
        [System.Xml.Serialization.XmlEnumAttribute("des-ede3")]
        desede3,
        
        des,
    }
}
