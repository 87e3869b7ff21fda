/*
 * Static helpers that build credential material: a key and IV taken from AESEncrypt_AT, symmetric
 * encryption of a string or byte buffer, RSA encryption of a key under a certificate's public key,
 * and a SHA-1 digest over key, timestamp and password.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace Norrezo
{
    class wsUserNameTokenAux
    {
        public static Byte[] generateAESKey(ref Byte[] IV)
        {
            byte[] Key = null;
            // Both refs are filled by AESEncrypt_AT.GetKeys.
            IV = null;
            AESEncrypt_AT.GetKeys(ref Key, ref IV);
            return Key;
        }

        public static Byte[] cypherCredential(Byte[] Key, Byte[] IV, string toCipher)
        {
            Byte[] Credential = null;
            // Uses the platform's default symmetric algorithm. Disposing the writer also closes
            // the CryptoStream, which writes the final padded block before the buffer is read.
            SymmetricAlgorithm sa = SymmetricAlgorithm.Create();
            sa.Key = Key;
            sa.IV = IV;
            sa.Mode = CipherMode.ECB;
            sa.Padding = PaddingMode.PKCS7;

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, sa.CreateEncryptor(sa.Key, sa.IV), CryptoStreamMode.Write);
            using (StreamWriter sw = new StreamWriter(cs))
                sw.Write(toCipher);
            // Empty or whitespace-only text gives null, even though it was encrypted.
            if (toCipher.Trim().Length > 0)
                Credential = ms.ToArray();
            cs.Close();
            cs.Dispose();
            return Credential;
        }

        public static Byte[] cypherRequestKey(X509Certificate2 pubKeyCert, byte[] requestKey)
        {
            string key = pubKeyCert.PublicKey.Key.ToXmlString(false);
            Byte[] enc = null;
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.FromXmlString(key);
            // Only the public key is taken over, through its XML form; false selects PKCS#1 v1.5
            // padding.
            enc = RSA.Encrypt(requestKey, false);
            return enc;
        }

        public static Byte[] buildPasswordDigest(Byte[] simetricKey, string timeStamp, string password)
        {
            //The input array is 1||2||3
            //1 - SimetricKey
            //2 - TimeStamp
            //3 - Password
            byte[] key = simetricKey;
            byte[] ts = Encoding.UTF8.GetBytes(timeStamp);
            byte[] pwd = UTF8Encoding.UTF8.GetBytes(password);

            // Layout is key, then timestamp, then password: a 16-byte key, 20-byte timestamp and
            // 8-byte password make 44 bytes, with the password at offset 36; SHA-1 returns 20
            // bytes.
            byte[] inpt = new byte[key.Length + ts.Length + pwd.Length];

            //Simetric Key
            Buffer.BlockCopy(key, 0, inpt, 0, key.Length);

            //Timestamp
            Buffer.BlockCopy(ts, 0, inpt, key.Length, ts.Length);

            //Password
            Buffer.BlockCopy(pwd, 0, inpt, key.Length + ts.Length, pwd.Length);

            SHA1Managed sha1 = new SHA1Managed();
            return sha1.ComputeHash(inpt);
        }

        public static Byte[] cypherCredentialBuffer(Byte[] Key, Byte[] IV, Byte[] credential)
        {
            Byte[] Cyphered = null;
            RijndaelManaged rj = new RijndaelManaged();
            rj.Key = Key;
            rj.IV = IV;
            rj.Mode = CipherMode.ECB;
            rj.Padding = PaddingMode.PKCS7;
            ICryptoTransform ict = rj.CreateEncryptor(rj.Key, rj.IV);
            
            MemoryStream mse = new MemoryStream();
            CryptoStream cse = new CryptoStream(mse, ict, CryptoStreamMode.Write);
            cse.Write(credential,0,credential.Length);
            // FlushFinalBlock adds PKCS7 padding, so an empty buffer still gives one 16-byte
            // block.
            cse.FlushFinalBlock();
            Cyphered = mse.ToArray();
            cse.Close();
            cse.Dispose();
            return Cyphered;
        }

    }
}
