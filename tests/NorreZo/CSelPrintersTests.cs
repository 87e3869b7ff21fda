using System.Drawing.Printing;
using System.Linq;
using NorreZo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class CSelPrintersTests
    {
        [Fact]
        public void ListsOnlyTheValidPrinters()
        {
            var sel = new CSelPrinters();
            string[] lista = sel.getImpressorasInstaladas();
            var validas = PrinterSettings.InstalledPrinters.Cast<string>().Where(p => new PrinterSettings { PrinterName = p }.IsValid);
            Assert.Equal(validas, lista);
            Assert.DoesNotContain(null, lista);
            Assert.True(lista.Length == 0 || sel.GetDefaultPrinterIndex() < lista.Length);
        }
    }
}
