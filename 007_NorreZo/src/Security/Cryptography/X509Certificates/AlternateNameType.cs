/*
 * Names the X.509 alternative-name forms; None takes 0, so each form sits one above its
 * GeneralName tag, e.g. DnsName 3.
 */
namespace Security.Cryptography.X509Certificates {
    
    public enum AlternateNameType {
        
        None = 0,
        
        OtherName = 1,
        
        Rfc822Name = 2,
        
        DnsName = 3,
        
        X400Address = 4,
        
        DirectoryName = 5,
        
        EdiPartyName = 6,
        
        Url = 7,
        
        IPAddress = 8,
        
        RegisteredId = 9,
    }
}
