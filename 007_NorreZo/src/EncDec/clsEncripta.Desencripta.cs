using System;
using System.Linq;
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
    /// biblioteca original não se conhece. Encripta (clsEncripta.Encripta.cs) faz o inverso e junta
    /// ao texto cifrado 16 bytes de HMAC-SHA256, que Desencripta confere: o que Encripta não cifrou
    /// (uma licença do fabricante, por exemplo) é recusado com CryptographicException.
    /// </summary>
    public partial class clsEncripta
    {
        public string Desencripta(TipoEnc tipo, string chave, string texto, int numero)
        {
            return Encoding.UTF8.GetString(Cifra(false, tipo, chave, numero, Convert.FromBase64String(texto)));
        }

        private static byte[] Cifra(bool cifrar, TipoEnc tipo, string chave, int numero, byte[] data)
        {
            byte[] key;
            using (SHA256 sha = SHA256.Create())
                key = sha.ComputeHash(Encoding.UTF8.GetBytes(chave + ":" + numero));
            if (!cifrar)
            {
                if (data.Length < 16 || !Mac(key, data, data.Length - 16).Take(16).SequenceEqual(data.Skip(data.Length - 16)))
                    throw new CryptographicException("Texto não cifrado por Encripta.");
                Array.Resize(ref data, data.Length - 16);
            }

            if (tipo == TipoEnc.CrypRC4)
            {
                RC4Engine rc4 = new RC4Engine();
                rc4.Init(cifrar, new KeyParameter(key, 0, 16));
                byte[] plain = new byte[data.Length];
                rc4.ProcessBytes(data, 0, data.Length, plain, 0);
                return cifrar ? Selar(key, plain) : plain;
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
            cipher.Init(cifrar, new KeyParameter(key, 0, keyLen));
            return cifrar ? Selar(key, cipher.DoFinal(data)) : cipher.DoFinal(data);
        }

        private static byte[] Mac(byte[] key, byte[] data, int count)
        {
            using (HMACSHA256 hmac = new HMACSHA256(key))
                return hmac.ComputeHash(data, 0, count);
        }

        private static byte[] Selar(byte[] key, byte[] cifrado)
        {
            byte[] selado = new byte[cifrado.Length + 16];
            cifrado.CopyTo(selado, 0);
            Array.Copy(Mac(key, cifrado, cifrado.Length), 0, selado, cifrado.Length, 16);
            return selado;
        }
    }
}
