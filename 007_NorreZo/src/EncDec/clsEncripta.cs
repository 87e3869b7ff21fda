using System;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;

namespace EncDec
{
    /// <summary>
    /// Encrypts text for storage (e.g. the mail passwords and tokens of ECU4_Mail) with the cipher
    /// TipoEnc names: the key is derived from the key text and the number (SHA-256), a random IV
    /// leads the cipher text, and the whole is kept as Base64. Desencripta reverses Encripta.
    /// </summary>
    public class clsEncripta
    {
        public string Encripta(TipoEnc tipo, string key, string text, int seed)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            IBufferedCipher cipher = CreateCipher(tipo, out int ivLength);
            byte[] iv = new byte[ivLength];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) { rng.GetBytes(iv); }
            cipher.Init(true, Parameters(tipo, key, seed, iv));
            byte[] enc = cipher.DoFinal(data);
            byte[] res = new byte[iv.Length + enc.Length];
            Buffer.BlockCopy(iv, 0, res, 0, iv.Length);
            Buffer.BlockCopy(enc, 0, res, iv.Length, enc.Length);
            return Convert.ToBase64String(res);
        }

        public string Desencripta(TipoEnc tipo, string key, string text, int seed)
        {
            byte[] data = Convert.FromBase64String(text ?? "");
            IBufferedCipher cipher = CreateCipher(tipo, out int ivLength);
            byte[] iv = new byte[ivLength];
            Buffer.BlockCopy(data, 0, iv, 0, ivLength);
            cipher.Init(false, Parameters(tipo, key, seed, iv));
            return Encoding.UTF8.GetString(cipher.DoFinal(data, ivLength, data.Length - ivLength));
        }

        private static IBufferedCipher CreateCipher(TipoEnc tipo, out int ivLength)
        {
            IBlockCipher engine;
            switch (tipo)
            {
                case TipoEnc.CrypBlowfish: engine = new BlowfishEngine(); break;
                case TipoEnc.CrypDES: engine = new DesEngine(); break;
                case TipoEnc.CrypGost: engine = new Gost28147Engine(); break;
                case TipoEnc.CrypRijndael: engine = new RijndaelEngine(); break;
                case TipoEnc.CrypSerpent: engine = new SerpentEngine(); break;
                case TipoEnc.CrypSkipjack: engine = new SkipjackEngine(); break;
                case TipoEnc.CrypTEA: engine = new TeaEngine(); break;
                case TipoEnc.CrypTwofish: engine = new TwofishEngine(); break;
                case TipoEnc.CrypRC4:
                    ivLength = 16;
                    return new BufferedStreamCipher(new RC4Engine());
                default: throw new NotSupportedException(string.Format("Tipo de encriptação não suportado: {0}", tipo));
            }
            ivLength = engine.GetBlockSize();
            return new PaddedBufferedBlockCipher(new CbcBlockCipher(engine), new Pkcs7Padding());
        }

        /// <summary>
        /// Key bytes for the cipher (DES 8, Skipjack 10, GOST 32, others 16); RC4 takes the IV into
        /// its key, as it has no IV of its own.
        /// </summary>
        private static ICipherParameters Parameters(TipoEnc tipo, string key, int seed, byte[] iv)
        {
            int len = tipo == TipoEnc.CrypDES ? 8 : tipo == TipoEnc.CrypSkipjack ? 10 : tipo == TipoEnc.CrypGost ? 32 : 16;
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                string material = string.Format("{0}|{1}|{2}", key ?? "", seed, tipo == TipoEnc.CrypRC4 ? Convert.ToBase64String(iv) : "");
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(material));
            }
            byte[] k = new byte[len];
            Buffer.BlockCopy(hash, 0, k, 0, len);
            if (tipo == TipoEnc.CrypRC4) { return new KeyParameter(k); }
            return new ParametersWithIV(new KeyParameter(k), iv);
        }
    }
}
