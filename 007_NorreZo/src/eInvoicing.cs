/*
 * Adds to eInvoicing a line-description method whose result is always an empty string.
 */
namespace NorreZo {
    public partial class eInvoicing : IeInvoicing {
        /// <summary>
        /// The tipo, numero and ano arguments are never read, so every call returns the same value.
        /// </summary>
        private string getDescricaoLinhaDocSemIva_Impselo(string tipo, string numero, string ano) {
            return "";
        }
    }
}
