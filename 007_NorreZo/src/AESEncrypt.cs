using System.Security.Cryptography;

namespace NorreZo
{
    /// <summary>
    /// Chave simétrica de cada pedido à AT: uma chave AES-128 e um vetor novos, ao acaso, em cada
    /// chamada. A chave vai cifrada com a chave pública do certificado da AT (Nonce).
    /// </summary>
    public static class AESEncrypt
    {
        public static void GetKeys(ref byte[] Key, ref byte[] IV)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 128;
                aes.GenerateKey();
                aes.GenerateIV();
                Key = aes.Key;
                IV = aes.IV;
            }
        }
    }

    /// <summary>
    /// O mesmo para o UsernameToken dos clientes WCF (AT_MessageInspector, wsUserNameTokenAux).
    /// </summary>
    public static class AESEncrypt_AT
    {
        public static void GetKeys(ref byte[] Key, ref byte[] IV)
        {
            AESEncrypt.GetKeys(ref Key, ref IV);
        }
    }
}
