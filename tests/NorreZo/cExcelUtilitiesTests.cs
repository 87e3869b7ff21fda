using System;
using System.IO;
using ClosedXML.Excel;
using NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class cExcelUtilitiesTests
    {
        [Fact]
        public void FormattedCellsGoToXlsAndXlsxAndReadBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nz-xls-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var xl = new cExcelUtilities();
            xl.SetSheetCellValue(0, 0, 0, "Código");
            xl.SetSheetCellValue(0, 5, 0, 3000000000L);
            xl.SetValue(2, 1, "12.5", true, 0, 0, XLAlign.xlRight, XTipoCampo.xtValor, 2, false, false, false, false);
            xl.SetValue(2, 2, "7.5", false, 0, 0, XLAlign.xlCenter, XTipoCampo.xtPercent, 1, false, false, false, false);
            xl.SetValue(3, 1, "0042", false, 0, 0, XLAlign.xlLeft, XTipoCampo.xtDefault, 0, false, false, false, false);
            for (int i = 0; i < 4100; i++)   // more cells than an .xls has room for cell styles
                xl.SetValue(10 + i / 10, 1 + i % 10, i, false, 1, 0, XLAlign.xlLeft, XTipoCampo.xtValor, 0, false, false, false, false);
            Assert.True(xl.SaveChanges(Path.Combine(dir, "a.xlsx")));
            Assert.True(xl.SaveChanges(Path.Combine(dir, "a.xls")));
            Assert.True(xl.SaveSheet(Path.Combine(dir, "b.xls"), false));   // in dir, not the working directory
            Assert.False(xl.SaveChanges(Path.Combine(dir, "no", "c.xls")) || xl.SaveSheet(Path.Combine(dir, "no", "c.xls"), false));

            foreach (string f in new[] { "a.xlsx", "a.xls", "b.xls" })
            {
                var back = new cExcelUtilities();
                Assert.True(back.OpenExcelBook(Path.Combine(dir, f)));
                Assert.Equal("Código", back.GetSheetCellValue(0, 0, 0, null).ToString());
                Assert.Equal(12.5, Convert.ToDouble(back.GetSheetCellValue(0, 1, 0, null)));
                Assert.Equal(0.075, Convert.ToDouble(back.GetSheetCellValue(0, 1, 1, null)), 6);
                Assert.Equal("0042", back.GetSheetCellValue(0, 2, 0, null).ToString());
                Assert.Equal(4099, Convert.ToDouble(back.GetSheetCellValue(0, 418, 9, null)));
                Assert.Equal(3e9, Convert.ToDouble(back.GetSheetCellValue(0, 5, 0, null)));
                Assert.Equal(0, back.GetSheetRowCount(1));   // the empty second sheet
                Assert.Equal(0, back.GetSheetColumnCount(1));
            }
            using (var wb = new XLWorkbook(Path.Combine(dir, "a.xlsx")))
            {
                IXLCell c = wb.Worksheet(1).Cell(2, 1);
                Assert.Equal(XLAlignmentHorizontalValues.Right, c.Style.Alignment.Horizontal);
                Assert.Equal(XLBorderStyleValues.Thin, c.Style.Border.BottomBorder);
            }
        }

        [Fact]
        public void OpenedXlsxBecomesTheActiveFirstSheet()
        {
            string file = Path.Combine(Path.GetTempPath(), "nz-xls-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                wb.AddWorksheet("Um").Cell(1, 1).Style.Fill.BackgroundColor = XLColor.FromArgb(255, 0, 0);
                wb.AddWorksheet("Dois");
                wb.SaveAs(file);
            }
            var xl = new cExcelUtilities();
            xl.OpenSheet(1);
            Assert.True(xl.OpenExcelBook(file));
            Assert.Equal(255, xl.GetBackColor(1, 1));
            Assert.False(new cExcelUtilities().OpenExcelBook(file + ".nao"));
        }
    }
}
