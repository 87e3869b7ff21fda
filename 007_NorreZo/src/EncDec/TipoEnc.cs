/*
 * Enumerates nine cipher choices, each pinned to an explicit integer from 0 to 8.
 */
namespace EncDec {
    
    
    /// <summary>
    /// A fixed GUID keeps the enum's COM identity stable.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3D5C8469-0BD5-44C3-B2BF-8E21D811142E")]
    public enum TipoEnc {
        
        CrypBlowfish = 0,
        
        CrypDES = 1,
        
        CrypGost = 2,
        
        CrypRC4 = 3,
        
        CrypRijndael = 4,
        
        CrypSerpent = 5,
        
        CrypSkipjack = 6,
        
        CrypTEA = 7,
        
        CrypTwofish = 8,
    }
}
