using System;
using System.IO;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class JalridorZipTests
    {
        static string NewDir() { string d = Path.Combine(Path.GetTempPath(), "nz-zip-" + Guid.NewGuid().ToString("N")); Directory.CreateDirectory(d); return d; }

        [Fact]
        public void ZipWithPasswordThenCheckAndExtract()
        {
            string dir = NewDir(), outDir = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            File.WriteAllText(Path.Combine(dir, "a.txt"), "primeiro");
            File.WriteAllText(Path.Combine(dir, "b.csv"), string.Join("\n", new int[500]));
            string zipFile = Path.Combine(dir, "arq.zip");

            var zip = new JalridorZip { ZipFile = zipFile, EncryptFlag = true, EncryptCode = "segredo",
                ItemList = string.Format("\"{0}\" \"{1}\"", Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.csv")) };
            int major = 0;
            zip.ZipMajorStatus += (string item, int pct, ref int cancel) => major++;
            zip.ActionDZ = 4;
            Assert.Equal(0, zip.ErrorCode);
            Assert.True(major >= 2);

            var check = new JalridorUnzip { ZipFile = zipFile, DiagnosticFlag = true, DecryptCode = "segredo" };
            check.ActionDZ = 8;
            Assert.Equal(0, check.ErrorCode);

            var unzip = new JalridorUnzip { ZipFile = zipFile, Destination = outDir, FileSpec = "*.txt", DecryptFlag = true, DecryptCode = "segredo" };
            unzip.ActionDZ = 8;
            Assert.Equal(new[] { "a.txt" }, Array.ConvertAll(Directory.GetFiles(outDir), Path.GetFileName));
            Assert.Equal("primeiro", File.ReadAllText(Path.Combine(outDir, "a.txt")));
        }

        [Fact]
        public void ACancelledZipKeepsTheOriginalsItWasToDelete()
        {
            string dir = NewDir();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "primeiro");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "segundo");
            var zip = new JalridorZip { ZipFile = Path.Combine(dir, "arq.zip"), DeleteOriginalFlag = true,
                ItemList = string.Format("\"{0}\" \"{1}\"", Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.txt")) };
            zip.ZipMajorStatus += (string item, int pct, ref int cancel) => cancel = 1;
            zip.ActionDZ = 4;

            Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
            Assert.True(File.Exists(Path.Combine(dir, "b.txt")));
        }

        [Fact]
        public void WrongPasswordAndBadTargetSetErrorCodes()
        {
            string dir = NewDir();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "x");
            string zipFile = Path.Combine(dir, "arq.zip");
            new JalridorZip { ZipFile = zipFile, EncryptFlag = true, EncryptCode = "certa", ItemList = Path.Combine(dir, "a.txt") }.ActionDZ = 4;

            var check = new JalridorUnzip { ZipFile = zipFile, DiagnosticFlag = true, DecryptCode = "errada" };
            Exception ex = Assert.ThrowsAny<Exception>(() => check.ActionDZ = 8);
            Assert.Equal(-41, check.ErrorCode);
            Assert.Equal("Ficheiro Encriptado - Verifique a password", ex.Message);

            var unzip = new JalridorUnzip { ZipFile = zipFile, Destination = dir, OverwriteFlag = true, DecryptFlag = true, DecryptCode = "errada" };
            Assert.ThrowsAny<Exception>(() => unzip.ActionDZ = 8);
            Assert.Equal(-200, unzip.ErrorCode);

            var zip = new JalridorZip { ZipFile = Path.Combine(dir, "nao", "existe.zip"), ItemList = Path.Combine(dir, "a.txt") };
            Assert.ThrowsAny<Exception>(() => zip.ActionDZ = 4);
            Assert.Equal(-400, zip.ErrorCode);
        }
    }
}
