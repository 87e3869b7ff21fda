/*
 * Declares OID registration options, OID groups and asymmetric padding modes with explicit values.
 */
namespace Security.Cryptography {
    
    /// <summary>
    /// Flags lets options combine bitwise; None at 0 means none set.
    /// </summary>
    [System.FlagsAttribute()]
    public enum OidRegistrationOptions {
        
        None = 0,
        
        InstallBeforeDefaultEntries = 1,
    }
    
    public enum OidGroup {
        
        AllGroups = 0,
        
        HashAlgorithm = 1,
        
        EncryptionAlgorithm = 2,
        
        PublicKeyAlgorithm = 3,
        
        SignatureAlgorithm = 4,
        
        Attribute = 5,
        
        ExtensionOrAttribute = 6,
        
        EnhancedKeyUsage = 7,
        
        Policy = 8,
        
        Template = 9,
        
        KeyDerivationFunction = 10,
    }
    
    /// <summary>
    /// Values are powers of two, but no member is 0, so default(AsymmetricPaddingMode) matches no
    /// name.
    /// </summary>
    public enum AsymmetricPaddingMode {
        
        None = 1,
        
        Pkcs1 = 2,
        
        Oaep = 4,
        
        Pss = 8,
    }
}
