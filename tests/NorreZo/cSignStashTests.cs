using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using global::NorreZo;
using Org.BouncyCastle.OpenSsl;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    // cSignStash against the SignStash stand-in (in-process). SignFile sets the wait cursor, which
    // needs a display.
    public class cSignStashTests
    {
        private readonly string dir = SigningFixture.TempDir();
        private readonly string address;
        private string error = "", uuid = "";

        public cSignStashTests()
        {
            cWebHelperTests.EnsureDisplay();
            address = "http://127.0.0.1:" + SigningFixture.StartStandIn(SignStash.SignStashServer.Main, Path.Combine(dir, "ss"), "cli1:seg1");
        }

        [Fact]
        public void SignsAPdfWithAStampAndAnXml_AndPreservesWhenAsked()
        {
            Org.BouncyCastle.X509.X509Certificate cert;
            using (var sr = new StreamReader(Path.Combine(dir, "ss", "key", "cert.pem"))) cert = (Org.BouncyCastle.X509.X509Certificate)new PemReader(sr).ReadObject();
            string pdf = SigningFixture.NewPdf(dir, "ft1.pdf"), xml = Path.Combine(dir, "gt1.xml");
            File.WriteAllText(xml, "<Guia><ID>GT 1</ID></Guia>");
            var ss = new cSignStash();

            Assert.True(ss.SignFile(address, "cli1", "seg1", pdf, "", "Aprovação", "Porto", ref error, "FT 2026/1", "PDF", ref uuid, 1, "", true, 20, 60));
            Assert.True(SigningFixture.SignedBy(pdf, cert));
            Assert.Contains("/Rect", File.ReadAllText(pdf));
            Assert.True(ss.SignFile(address, "cli1", "seg1", xml, "", "r", "l", ref error, "", "XML", ref uuid, 0, "Guia 1", false, 0, 0));
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(xml);
            var signed = new SignedXml(doc);
            signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            Assert.True(signed.CheckSignature(new X509Certificate2(cert.GetEncoded()), true));

            string[] preserved = File.ReadAllLines(Path.Combine(dir, "ss", "preserved.log"));
            Assert.Single(preserved);
            Assert.EndsWith("FT 2026/1\tft1.pdf", preserved[0]);
        }

        [Fact]
        public void ABadSecretOrAnUnsignableFileGivesFalseWithTheReason()
        {
            string pdf = SigningFixture.NewPdf(dir, "ft2.pdf");
            byte[] before = File.ReadAllBytes(pdf);
            var ss = new cSignStash();

            Assert.False(ss.SignFile(address, "cli1", "errado", pdf, "", "r", "l", ref error, "FT 2", "PDF", ref uuid, 0, "", false, 0, 0));
            Assert.Contains("401", error);
            Assert.Equal(before, File.ReadAllBytes(pdf));

            string notPdf = Path.Combine(dir, "ft3.pdf");
            File.WriteAllText(notPdf, "<Invoice/>");
            Assert.False(ss.SignFile(address, "cli1", "seg1", notPdf, "", "r", "l", ref error, "FT 3", "PDF", ref uuid, 0, "", false, 0, 0));
            Assert.Equal("The file is not a valid PDF document.", error);
        }
    }
}
