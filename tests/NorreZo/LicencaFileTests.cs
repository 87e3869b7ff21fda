using System;
using System.IO;
using LicencasMan;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class LicencaFileTests
    {
        [Fact]
        public void RefusesALicenceFileNotMadeByTheVendor()
        {
            // ver 3 is RC4, which turns any bytes into some text: only a file the vendor made may pass.
            string xml = "<Licenca><id>LIC-001</id><ver>3</ver><data>" + Convert.ToBase64String(Guid.NewGuid().ToByteArray()) + "</data></Licenca>";
            string ficheiro = Path.Combine(Path.GetTempPath(), "nz-lic-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(ficheiro, xml);
            var lic = new Licenca_File();
            Assert.False(lic.LoadFile(ficheiro, ""));
            Assert.False(lic.LoadBuffer(xml, ""));
            Assert.Null(lic.Lic);
        }
    }
}
