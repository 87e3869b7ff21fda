/*
 * Exposes to COM a ListaStatus method that builds no content and always returns an empty string.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("AFB3DF39-0032-4ABF-92A0-896CB092E616")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(cSeres_Events))]
    [ComVisible(true)]
    public class cSeres : IcSeres
    {
        public string ListaStatus()
        {
            StringBuilder sb = new StringBuilder();
            return sb.ToString();

        }
    }
}
