using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NorreZo
{
    /// <summary>
    /// Encrypts text for storage (the AMA SAFE tokens of ECU4_Sign_Configura): Rijndael with key and
    /// IV derived from the password, Base64 text; ExportSQLite.DecryptString reads it back.
    /// </summary>
    internal static class AESEncryptor
    {
        public static string EncryptString(string clearText, string password)
        {
            if (clearText == null || clearText.Length == 0) return "";
            if (password == null) throw new ArgumentNullException("password");
            byte[] data = Encoding.UTF8.GetBytes(clearText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, Encoding.UTF8.GetBytes("elsifsalt"));
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            rijndaelCipher.Padding = PaddingMode.ISO10126;
            ICryptoTransform encryptor = rijndaelCipher.CreateEncryptor(pdb.GetBytes(16), pdb.GetBytes(16));
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
