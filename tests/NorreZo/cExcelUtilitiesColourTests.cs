using System;
using System.IO;
using NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class cExcelUtilitiesColourTests
    {
        [Fact]
        public void XlsColoursReadBackAsWritten()
        {
            string file = Path.Combine(Path.GetTempPath(), "nz-xls-" + Guid.NewGuid().ToString("N") + ".xls");
            var xl = new cExcelUtilities();
            xl.SetFont("Arial", 10, false, false);
            xl.SetBackColor(0x123456);
            xl.SetForeColor(0x0A0B0C);
            xl.SetBorderColor(0x654321);
            xl.SetValue(2, 1, "x", true, 0, 0, XLAlign.xlLeft, XTipoCampo.xtDefault, 0, false, false, false, false);
            // A second cell with other colours, none in the default palette: each keeps its own (.xls palette slots).
            xl.SetBackColor(0x405060);
            xl.SetForeColor(0x006400);
            xl.SetBorderColor(0x112233);
            xl.SetValue(3, 1, "y", true, 0, 0, XLAlign.xlLeft, XTipoCampo.xtDefault, 0, false, false, false, false);
            xl.SaveChanges(file);

            var back = new cExcelUtilities();
            Assert.True(back.OpenExcelBook(file));
            Assert.Equal(0x123456, back.GetBackColor(2, 1));
            Assert.Equal(0x0A0B0C, back.GetForeColor(2, 1));
            Assert.Equal(0x654321, back.GetBorderColor(2, 1));
            Assert.Equal(0x405060, back.GetBackColor(3, 1));
            Assert.Equal(0x006400, back.GetForeColor(3, 1));
            Assert.Equal(0x112233, back.GetBorderColor(3, 1));
        }
    }
}
