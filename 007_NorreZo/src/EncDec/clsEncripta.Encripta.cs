using System;
using System.Text;

namespace EncDec
{
    /// <summary>
    /// Cifra o texto com o algoritmo de TipoEnc, como Desencripta o decifra (E_MailKit guarda assim
    /// as palavras-passe e os tokens de ECU4_Mail); devolve Base64.
    /// </summary>
    public partial class clsEncripta
    {
        public string Encripta(TipoEnc tipo, string chave, string texto, int numero)
        {
            return Convert.ToBase64String(Cifra(true, tipo, chave, numero, Encoding.UTF8.GetBytes(texto)));
        }
    }
}
