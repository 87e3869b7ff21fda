namespace NorreZo.gtsSign {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.safelayer.com/TWS")]
    public enum signatureAlgorithmType {
        
        [System.Xml.Serialization.XmlEnumAttribute("pkcs1-sha1WithRsaSignature")]
        pkcs1sha1WithRsaSignature,
        
        [System.Xml.Serialization.XmlEnumAttribute("pkcs1-sha256WithRSAEncryption")]
        pkcs1sha256WithRSAEncryption,
        
        [System.Xml.Serialization.XmlEnumAttribute("pkcs1-sha384WithRSAEncryption")]
        pkcs1sha384WithRSAEncryption,
        
        [System.Xml.Serialization.XmlEnumAttribute("pkcs1-sha512WithRSAEncryption")]
        pkcs1sha512WithRSAEncryption,
        
        [System.Xml.Serialization.XmlEnumAttribute("pkcs1-md5WithRSAEncryption")]
        pkcs1md5WithRSAEncryption,
        
        [System.Xml.Serialization.XmlEnumAttribute("pkcs1-md2WithRSAEncryption")]
        pkcs1md2WithRSAEncryption,
        
        [System.Xml.Serialization.XmlEnumAttribute("id-dsa-with-sha1")]
        iddsawithsha1,
    }
}
