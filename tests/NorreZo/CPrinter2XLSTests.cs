using System;
using System.IO;
using System.Text;
using ClosedXML.Excel;
using NorreZo;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    [Collection("Windows")]
    public class CPrinter2XLSTests
    {
        // A printer-XML report: each printed text at its position (twips), two pages of lines.
        static string Relatorio()
        {
            var sb = new StringBuilder("<Report>");
            Action<int, int, string, string, int> cell = (x, y, tipo, valor, al) => sb.AppendFormat(
                "<Cell><PosX>{0}</PosX><PosY>{1}</PosY><sortc>{0:D8}{1:D8}</sortc><sortl>{1:D8}{0:D8}</sortl><Final_Column>0</Final_Column><Final_Line>0</Final_Line>" +
                "<datatype>{2}</datatype><value>{3}</value><FontName>Arial</FontName><FontSize>9</FontSize><FontBold>false</FontBold><fontunderline>false</fontunderline><fontitalic>false</fontitalic><Alignment>{4}</Alignment></Cell>",
                x, y, tipo, valor, al);
            for (int pagina = 0; pagina < 2; pagina++)
            {
                cell(500, pagina * 16000 + 300, "string", "Vendas - pagina " + (pagina + 1), 0);
                for (int i = 0; i < 3; i++)
                {
                    cell(500, pagina * 16000 + 1000 + i * 250, "string", "0" + pagina + i, 0);
                    cell(2500, pagina * 16000 + 1000 + i * 250, "integer", (10 * (i + 1) + pagina).ToString(), 2);
                    cell(4500, pagina * 16000 + 1000 + i * 250, "currency", (12.5 * (i + 1)).ToString(System.Globalization.CultureInfo.InvariantCulture), 2);
                    cell(6500, pagina * 16000 + 1000 + i * 250, "double", "0.25", 2);
                }
            }
            return sb.Append("</Report>").ToString();
        }

        [Fact]
        public void PrinterXmlBecomesXlsAndXlsxThroughDorneNo()
        {
            cWebHelperTests.EnsureDisplay();
            string dir = Path.Combine(Path.GetTempPath(), "nz-prt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string xml = Path.Combine(dir, "relatorio.xml");
            File.WriteAllText(xml, Relatorio());
            var conv = new CPrinter2XLS();

            Assert.True(conv.Converte(xml, Path.Combine(dir, "r.xlsx")));
            Assert.True(conv.Converte(xml, Path.Combine(dir, "r.xls")));
            // lines 1-4 page 1, 5-8 page 2; columns by position
            using (var wb = new XLWorkbook(Path.Combine(dir, "r.xlsx")))
            {
                var ws = wb.Worksheet(1);
                Assert.Equal("Vendas - pagina 2", ws.Cell(5, 1).GetString());
                Assert.Equal("012", ws.Cell(8, 1).GetString());
                Assert.Equal(31, ws.Cell(8, 2).GetValue<int>());
                Assert.Equal(37.5, ws.Cell(8, 3).GetValue<double>());
                Assert.Equal(XLDataType.Number, ws.Cell(8, 4).DataType);
            }
            using (var f = File.OpenRead(Path.Combine(dir, "r.xls")))
            {
                var ws = new HSSFWorkbook(f).GetSheetAt(0);
                Assert.Equal("Vendas - pagina 1", ws.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(11, ws.GetRow(5).GetCell(1).NumericCellValue);
            }

            // an XML that isn't there: DorneNo reports the failure
            Assert.False(conv.Converte(Path.Combine(dir, "nao-existe.xml"), Path.Combine(dir, "x.xls")));
            Assert.False(File.Exists(Path.Combine(dir, "x.xls")));
        }
    }
}
