using System;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;

namespace EncDec
{
    /// <summary>
    /// Decifra um texto Base64 com o algoritmo de TipoEnc (motores do BouncyCastle, ECB com
    /// PKCS7). A chave do algoritmo sai do SHA-256 de "chave:numero", cortado ao tamanho da chave
    /// do algoritmo. Usado por CAt.Update_Certificado (password SQL do registo); a cifra da
    /// biblioteca original não se conhece. O resto da classe junta-se noutra parte (#6, #9).
    /// </summary>
    public partial class clsEncripta
    {
        public string Desencripta(TipoEnc tipo, string chave, string texto, int numero)
        {
            byte[] data = Convert.FromBase64String(texto);
            byte[] key;
            using (SHA256 sha = SHA256.Create())
                key = sha.ComputeHash(Encoding.UTF8.GetBytes(chave + ":" + numero));

            if (tipo == TipoEnc.CrypRC4)
            {
                RC4Engine rc4 = new RC4Engine();
                rc4.Init(false, new KeyParameter(key, 0, 16));
                byte[] plain = new byte[data.Length];
                rc4.ProcessBytes(data, 0, data.Length, plain, 0);
                return Encoding.UTF8.GetString(plain);
            }

            IBlockCipher engine;
            int keyLen = 16;
            switch (tipo)
            {
                case TipoEnc.CrypBlowfish: engine = new BlowfishEngine(); break;
                case TipoEnc.CrypDES: engine = new DesEngine(); keyLen = 8; break;
                case TipoEnc.CrypGost: engine = new Gost28147Engine(); keyLen = 32; break;
                case TipoEnc.CrypRijndael: engine = new RijndaelEngine(); break;
                case TipoEnc.CrypSerpent: engine = new SerpentEngine(); break;
                case TipoEnc.CrypSkipjack: engine = new SkipjackEngine(); keyLen = 10; break;
                case TipoEnc.CrypTEA: engine = new TeaEngine(); break;
                case TipoEnc.CrypTwofish: engine = new TwofishEngine(); break;
                default: throw new ArgumentException("Tipo de encriptação desconhecido: " + tipo);
            }
            PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher(engine, new Pkcs7Padding());
            cipher.Init(false, new KeyParameter(key, 0, keyLen));
            return Encoding.UTF8.GetString(cipher.DoFinal(data));
        }
    }
}
