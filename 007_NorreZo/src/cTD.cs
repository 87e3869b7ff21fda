namespace NorreZo
{
    /// <summary>
    /// O tipo de MainMod.td: Encrypt(texto) é o CSSL.Encrypt com a chave comum MainMod.bEnc.
    /// </summary>
    public class cTD
    {
        public string Encrypt(string value)
        {
            return new CSSL().Encrypt(value, MainMod.bEnc);
        }
    }
}
