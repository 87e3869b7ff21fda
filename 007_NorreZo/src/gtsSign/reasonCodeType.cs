namespace NorreZo.gtsSign {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.safelayer.com/TWS")]
    public enum reasonCodeType {
        
        unspecified,
        
        keyCompromise,
        
        cACompromise,
        
        affiliationChanged,
        
        superseded,
        
        cessationOfOperation,
        
        certificateHold,
        
        removeFromCRL,
        
        privilegeWithdrawn,
        
        aACompromise,
    }
}
