namespace NorreZo.gtsSign {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.safelayer.com/TWS")]
    public enum SymmetricAlgorithmType {
        
        id_aes128_CBC,
        
        id_aes192_CBC,
        
        id_aes256_CBC,
        
        [System.Xml.Serialization.XmlEnumAttribute("rsadsi-encryptionAlgorithm-des-ede3-cbc")]
        rsadsiencryptionAlgorithmdesede3cbc,
        
        [System.Xml.Serialization.XmlEnumAttribute("secsig-algorithm-des-cbc")]
        secsigalgorithmdescbc,
        
        as_sys_sec_alg_ideaCBC,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:id:aes128-cbc")]
        urnidaes128cbc,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:id:aes192-cbc")]
        urnidaes192cbc,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:id:aes256-cbc")]
        urnidaes256cbc,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:id:tripledes-cbc")]
        urnidtripledescbc,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:rsasdi-com:rc2-cbc")]
        urnrsasdicomrc2cbc,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:rsasdi-com:rc4")]
        urnrsasdicomrc4,
    }
}
