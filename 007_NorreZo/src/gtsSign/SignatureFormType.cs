namespace NorreZo.gtsSign {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.safelayer.com/TWS")]
    public enum SignatureFormType {
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:oasis:names:tc:dss:1.0:profiles:XAdES:forms:BES")]
        urnoasisnamestcdss10profilesXAdESformsBES,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:oasis:names:tc:dss:1.0:profiles:XAdES:forms:ES-T")]
        urnoasisnamestcdss10profilesXAdESformsEST,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:oasis:names:tc:dss:1.0:profiles:XAdES:forms:ES-C")]
        urnoasisnamestcdss10profilesXAdESformsESC,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:oasis:names:tc:dss:1.0:profiles:XAdES:forms:ES-A")]
        urnoasisnamestcdss10profilesXAdESformsESA,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:safelayer:tws:dss:1.0:profiles:NoAdES")]
        urnsafelayertwsdss10profilesNoAdES,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:oasis:names:tc:dss:1.0:profiles:XAdES:forms:EPES")]
        urnoasisnamestcdss10profilesXAdESformsEPES,
        
        [System.Xml.Serialization.XmlEnumAttribute("urn:oasis:names:tc:dss:1.0:profiles:XAdES:forms:ES-XL")]
        urnoasisnamestcdss10profilesXAdESformsESXL,
    }
}
