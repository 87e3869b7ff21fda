using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace NorreZo
{
    /// <summary>
    /// Assinatura RSA-SHA1 com chaves PEM, cifra simétrica com palavra-passe e somas MD5 de pastas.
    /// </summary>
    [Guid("3E0C7A52-8F1B-4C6D-9A2E-5B7D1F4C8E60")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CSSL : ICSSL
    {
        private string mPrivKeyFile = "";
        private string mPubKeyFile = "";
        private string mPwd = "";

        public string openssl_directory { get; set; } = "";

        public void Init(string priv, string pub, string pwd)
        {
            mPrivKeyFile = priv;
            mPubKeyFile = pub;
            mPwd = pwd;
        }

        private class PasswordFinder : IPasswordFinder
        {
            private readonly string mPwd;
            public PasswordFinder(string pwd) { mPwd = pwd; }
            public char[] GetPassword() { return mPwd.ToCharArray(); }
        }

        private object ReadPem(string file)
        {
            using (StreamReader sr = new StreamReader(file))
            {
                return new PemReader(sr, new PasswordFinder(mPwd)).ReadObject();
            }
        }

        private AsymmetricKeyParameter PrivateKey()
        {
            object o = ReadPem(mPrivKeyFile);
            return o is AsymmetricCipherKeyPair kp ? kp.Private : (AsymmetricKeyParameter)o;
        }

        private AsymmetricKeyParameter PublicKey()
        {
            object o = ReadPem(mPubKeyFile.Length > 0 ? mPubKeyFile : mPrivKeyFile);
            if (o is AsymmetricCipherKeyPair kp) return kp.Public;
            if (o is RsaPrivateCrtKeyParameters rk) return new RsaKeyParameters(false, rk.Modulus, rk.PublicExponent);
            return (AsymmetricKeyParameter)o;
        }

        private static string Sign(AsymmetricKeyParameter key, string texto)
        {
            ISigner signer = SignerUtilities.GetSigner("SHA1withRSA");
            signer.Init(true, key);
            byte[] data = Encoding.UTF8.GetBytes(texto);
            signer.BlockUpdate(data, 0, data.Length);
            return Convert.ToBase64String(signer.GenerateSignature());
        }

        public bool Assina(string texto, ref string assinatura)
        {
            try
            {
                assinatura = Sign(PrivateKey(), texto);
                return true;
            }
            catch (Exception)
            {
                assinatura = "";
                return false;
            }
        }

        public bool Verifica(string textoaverificar, string textohash)
        {
            try
            {
                ISigner signer = SignerUtilities.GetSigner("SHA1withRSA");
                signer.Init(false, PublicKey());
                byte[] data = Encoding.UTF8.GetBytes(textoaverificar);
                signer.BlockUpdate(data, 0, data.Length);
                return signer.VerifySignature(Convert.FromBase64String(textohash));
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Exporta_PublicKey(string filename)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(filename))
                {
                    new PemWriter(sw).WriteObject(PublicKey());
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// As partes da chave vêm em Base64, como nos RSAParameters do .NET.
        /// </summary>
        public string Assina_Nova(string sToHash, String Modulus, String Exponent, String P, string Q, string DP, string DQ, string InverseQ, string D)
        {
            Func<string, Org.BouncyCastle.Math.BigInteger> n = s => new Org.BouncyCastle.Math.BigInteger(1, Convert.FromBase64String(s));
            RsaPrivateCrtKeyParameters key = new RsaPrivateCrtKeyParameters(n(Modulus), n(Exponent), n(D), n(P), n(Q), n(DP), n(DQ), n(InverseQ));
            return Sign(key, sToHash);
        }

        /// <summary>
        /// AES-256 com chave SHA-256 da palavra-passe; o IV aleatório vai à frente do texto cifrado, em Base64.
        /// </summary>
        public string Encrypt(string sCrypt, string pwd)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(pwd));
                aes.GenerateIV();
                byte[] data = Encoding.UTF8.GetBytes(sCrypt);
                byte[] enc = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                byte[] ret = new byte[aes.IV.Length + enc.Length];
                aes.IV.CopyTo(ret, 0);
                enc.CopyTo(ret, aes.IV.Length);
                return Convert.ToBase64String(ret);
            }
        }

        public string Decrypt(string sDecrypt, string pwd)
        {
            byte[] data = Convert.FromBase64String(sDecrypt);
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(pwd));
                byte[] iv = new byte[16];
                Array.Copy(data, iv, 16);
                aes.IV = iv;
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16));
            }
        }

        public string CreateMD5(string filename)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(filename))
            {
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLowerInvariant();
            }
        }

        /// <summary>
        /// Escreve em crc_filename uma linha "ficheiro|md5" por ficheiro da pasta (e subpastas).
        /// </summary>
        public void DirectoryMD5(string folder, string crc_filename)
        {
            string crcFull = Path.GetFullPath(crc_filename);
            StringBuilder sb = new StringBuilder();
            foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                if (Path.GetFullPath(f) == crcFull) continue;
                sb.AppendLine(f.Substring(folder.Length).TrimStart('\\', '/') + "|" + CreateMD5(f));
            }
            File.WriteAllText(crc_filename, sb.ToString());
        }

        public void CheckDirectoryMD5(string folder, string crc_filename, out string[] err_files)
        {
            List<string> errs = new List<string>();
            foreach (string line in File.ReadAllLines(crc_filename))
            {
                string[] p = line.Split('|');
                if (p.Length != 2) continue;
                string f = Path.Combine(folder, p[0]);
                if (!File.Exists(f) || CreateMD5(f) != p[1]) errs.Add(p[0]);
            }
            err_files = errs.ToArray();
        }
    }
}
