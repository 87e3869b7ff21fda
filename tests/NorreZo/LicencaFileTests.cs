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
            string xml = "<Licenca><id>LIC-001</id><ver>4</ver><data>escrita-a-mao</data></Licenca>";
            string ficheiro = Path.Combine(Path.GetTempPath(), "nz-lic-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(ficheiro, xml);
            var lic = new Licenca_File();
            Assert.False(lic.LoadFile(ficheiro, ""));
            Assert.False(lic.LoadBuffer(xml, ""));
            Assert.Null(lic.Lic);
        }
    }
}
