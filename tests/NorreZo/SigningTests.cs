using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using global::NorreZo;
using Newtonsoft.Json.Linq;
using Norrezo;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class SigningTests
    {
        private readonly string dir = SigningFixture.TempDir();

        private static Org.BouncyCastle.X509.X509Certificate ReadPem(string file)
        {
            using (var sr = new StreamReader(file)) return (Org.BouncyCastle.X509.X509Certificate)new PemReader(sr).ReadObject();
        }

        [Fact]
        public void CPDFSign_SignsInPlaceWithTheCertificateFile_AndRefusesAWrongPassword()
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair kp = gen.GenerateKeyPair();
            var cg = new X509V3CertificateGenerator();
            cg.SetSerialNumber(BigInteger.One);
            cg.SetIssuerDN(new X509Name("CN=Maria"));
            cg.SetSubjectDN(new X509Name("CN=Maria"));
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddDays(1));
            cg.SetPublicKey(kp.Public);
            var cert = cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", kp.Private));
            // 3DES for the certificates too: Mono reads no RC2 PKCS#12.
            Pkcs12Store store = new Pkcs12StoreBuilder().SetCertAlgorithm(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc).Build();
            store.SetKeyEntry("maria", new AsymmetricKeyEntry(kp.Private), new[] { new X509CertificateEntry(cert) });
            string pfx = Path.Combine(dir, "maria.pfx");
            using (var fs = File.Create(pfx)) store.Save(fs, "segredo".ToCharArray(), new SecureRandom());

            string pdf = SigningFixture.NewPdf(dir, "fatura.pdf");
            byte[] before = File.ReadAllBytes(pdf);
            var signer = new CPDFSign();

            Assert.False(signer.SignPDF(pdf, pfx, "errada", "Lisboa", "Aprovação"));
            Assert.Equal(before, File.ReadAllBytes(pdf));
            Assert.True(signer.SignPDF(pdf, pfx, "segredo", "Lisboa", "Aprovação"));
            Assert.True(SigningFixture.SignedBy(pdf, cert));
            Assert.Contains("/Location(Lisboa)", File.ReadAllText(pdf));
            Assert.False(File.Exists(pdf + "_signed.pdf"));
        }

        // The DigitalSign stand-in with one account; the access token comes from its login and code
        // exchange, as cDigitalSign.getToken would get it with the real client id.
        private string StartDigitalSign(string data, out string token)
        {
            int port = SigningFixture.StartStandIn(DigitalSign.DigitalSignServer.Main, data, "maria:pw1:totp-maria:JBSWY3DPEHPK3PXP");
            string endpoint = "http://127.0.0.1:" + port;
            string authorize = endpoint + "/oauth/authorize?response_type=code&client_id=c&redirect_uri=http://localhost/jalridor&scope=totp";
            using (var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            {
                var login = http.PostAsync(authorize, new FormUrlEncodedContent(new Dictionary<string, string> { { "username", "maria" }, { "password", "pw1" } })).Result;
                string code = login.Headers.Location.ToString().Split(new[] { "code=" }, StringSplitOptions.None)[1];
                var form = new Dictionary<string, string> { { "client_id", "c" }, { "client_secret", "s" }, { "grant_type", "authorization_code" }, { "code", code } };
                token = (string)JObject.Parse(http.PostAsync(endpoint + "/authenticate", new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result)["access_token"];
            }
            return endpoint;
        }

        [Fact]
        public void DigitalSign_SignsAPdfWithAVisibleStampAndAnXml_WithTheServiceKey()
        {
            string data = Path.Combine(dir, "ds");
            string endpoint = StartDigitalSign(data, out string token);
            byte[] chain = Convert.FromBase64String(File.ReadAllText(Path.Combine(data, "maria", "chain.b64")));
            var stampCert = ReadPem(Path.Combine(data, "maria", "cert.pem"));
            string pdf = SigningFixture.NewPdf(dir, "ft1.pdf");
            string certificate = "";

            Assert.True(new cDigitalSign().SignPDF(new cSign { Carimbo_Numero = 2 }, "FT 2026/1", endpoint, token, "totp-maria", "JBSWY3DPEHPK3PXP",
                pdf, Path.Combine(dir, "ft1_sig.pdf"), ref certificate, "Aprovação", "Porto", chain, true, 20, 60, true, false));
            Assert.True(SigningFixture.SignedBy(pdf, stampCert));
            Assert.Contains("/Rect", File.ReadAllText(pdf));

            string xml = Path.Combine(dir, "ft1.xml");
            File.WriteAllText(xml, "<Invoice><ID>FT 2026/1</ID></Invoice>");
            Assert.True(new cDigitalSign().SignXML("FT 2026/1", endpoint, token, "totp-maria", "JBSWY3DPEHPK3PXP", xml, Path.Combine(dir, "ft1_sig.xml"), ref certificate, false, "r", "l", chain));
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(xml);
            var signed = new SignedXml(doc);
            signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            Assert.True(signed.CheckSignature(new X509Certificate2(Convert.FromBase64String(certificate)), true));
        }

        [Fact]
        public void DigitalSign_AWrongTotpOrTokenIsRefused_AndTheFileStaysAsItWas()
        {
            string data = Path.Combine(dir, "ds");
            string endpoint = StartDigitalSign(data, out string token);
            byte[] chain = Convert.FromBase64String(File.ReadAllText(Path.Combine(data, "maria", "chain.b64")));
            string pdf = SigningFixture.NewPdf(dir, "ft2.pdf"), dest = Path.Combine(dir, "ft2_sig.pdf");
            byte[] before = File.ReadAllBytes(pdf);
            string certificate = "";

            var e = Assert.ThrowsAny<Exception>(() => new cDigitalSign().SignPDF(new cSign(), "FT 2026/2", endpoint, token, "totp-maria", "AAAAAAAAAAAAAAAA",
                pdf, dest, ref certificate, "r", "l", chain, true, 20, 60, false, false));
            Assert.StartsWith("021001-", e.Message);
            e = Assert.ThrowsAny<Exception>(() => new cDigitalSign().SignPDF(new cSign(), "FT 2026/2", endpoint, "outro", "totp-maria", "JBSWY3DPEHPK3PXP",
                pdf, dest, ref certificate, "r", "l", chain, true, 20, 60, false, false));
            Assert.Contains("invalid or expired access token", e.Message);
            Assert.Equal(before, File.ReadAllBytes(pdf));
            Assert.False(File.Exists(dest));
        }
    }
}
