using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Enterprise.Tests.NorreZo;
using Xunit;

namespace Enterprise.Tests.AlraRel
{
    /// <summary>AlraRel.exe run as 007's QR_VbFile starts it: Base64("file&lt;|&gt;work folder").</summary>
    public class AlraRelTests
    {
        static Process Run(string argument)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlraRel.exe");
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Convert.ToBase64String(Encoding.UTF8.GetBytes(argument)))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            p.WaitForExit(120000);
            return p;
        }

        static string Result(string file)
        {
            string work = QrFiles.NewDir();
            File.WriteAllText(Path.Combine(work, "page9.png"), "from an earlier run");
            Assert.Equal(0, Run(file + "<|>" + work).ExitCode);
            Assert.False(File.Exists(Path.Combine(work, "page9.png")));
            return File.ReadAllText(Path.Combine(work, "barcoderesult.txt"));
        }

        [Fact]
        public void PdfPagesGiveTheirInvoiceCodesOneALine()
        {
            string d = QrFiles.NewDir();
            // Page 1 holds a QR code without the A:/B:/O: fields, which is not kept.
            string pdf = QrFiles.Pdf(Path.Combine(d, "faturas.pdf"), 0, "sem campos", null, QrFiles.Code1, QrFiles.Code2);

            Assert.Equal(QrFiles.Code1 + Environment.NewLine + QrFiles.Code2 + Environment.NewLine, Result(pdf));
        }

        [Fact]
        public void EveryPageOfATifGivesItsCode()
        {
            string tif = QrFiles.Tiff(Path.Combine(QrFiles.NewDir(), "faturas.tif"), QrFiles.Code1, QrFiles.Code2);

            Assert.Equal(QrFiles.Code1 + Environment.NewLine + QrFiles.Code2 + Environment.NewLine, Result(tif));
        }

        [Fact]
        public void FilesWithoutCodesGiveAnEmptyResult()
        {
            string d = QrFiles.NewDir();
            // A small page, so the retries at rising quality (128 to 512) stay quick.
            Assert.Equal("", Result(QrFiles.Pdf(Path.Combine(d, "vazio.pdf"), 144, new string[] { null })));
            Assert.Equal("", Result(QrFiles.Png(Path.Combine(d, "outro.png"), "sem campos")));
        }

        [Fact]
        public void AnArgumentWithoutTheWorkFolderPartFailsBeforeAnyWork()
        {
            string d = QrFiles.NewDir();
            Process p = Run(QrFiles.Png(Path.Combine(d, "a.png"), QrFiles.Code1));

            Assert.NotEqual(0, p.ExitCode);
            Assert.Contains("IndexOutOfRangeException", p.StandardError.ReadToEnd());
            Assert.Single(Directory.GetFiles(d));
        }
    }
}
