/*
 * Declares a dispatch-only contract whose members take text, key material, passwords, file names
 * and folders as strings.
 */
using System;
using System.Runtime.InteropServices;
namespace NorreZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C62E840A-42FE-4D97-B523-F2A3D3F9AE21")]
    public interface ICSSL
    {
        [DispId(1)]
       void Init(string priv, string pub, string pwd);
        /// <summary>
        /// Through COM, the ref string marshals as an in-out BSTR, so the callee can return a value
        /// in assinatura alongside the bool result.
        /// </summary>
        [DispId(2)]
       bool Assina(string texto,ref string assinatura);
        [DispId(3)]
       bool Verifica(string textoaverificar, string textohash);
        [DispId(4)]
       string openssl_directory { get; set; }
        [DispId(5)]
       bool Exporta_PublicKey(string filename);

        /// <summary>
        /// These parameters use the RSAParameters field names, as LoadAss does. The result comes
        /// back as the return string rather than through a ref argument.
        /// </summary>
        [DispId(6)]
        string Assina_Nova(string sToHash, String Modulus, String Exponent, String P, string Q, string DP, string DQ, string InverseQ, string D);

        [DispId(7)]
        string Encrypt(string sCrypt, string pwd);

        [DispId(8)]
        string Decrypt(string sDecrypt, string pwd);

        [DispId(9)]
        void DirectoryMD5(string folder, string crc_filename);
        /// <summary>
        /// err_files is an out array, which reaches COM callers as a SAFEARRAY of strings filled by
        /// the callee.
        /// </summary>
        [DispId(10)]
        void CheckDirectoryMD5(string folder, string crc_filename, out string[] err_files);
        [DispId(11)]
        string CreateMD5(string filename);

    }
}
