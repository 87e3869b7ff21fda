// Shared by the signing-service stand-ins (stubs/DigitalSign, stubs/AmaSafe, stubs/SignStash) and
// the e-invoicing ones: a loopback HTTP server loop, and the stand-in's own signing key, a
// certificate for it issued by the stand-in's CA (both made once, kept as PEM in its data folder),
// that signs digests with RSA PKCS#1 v1.5, so what it signs verifies against that certificate.
using System;
using System.IO;
using System.Net;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace StandIns
{
    public class Reply
    {
        public int Status = 200;
        public string ContentType = "application/json";
        public byte[] Body = new byte[0];
        public string Location;

        public static Reply Text(int status, string text, string contentType = "application/json")
        {
            return new Reply { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text ?? "") };
        }
    }

    public static class LoopbackServer
    {
        /// <summary>Serves http://127.0.0.1:port/ one request at a time, printing each.</summary>
        public static void Serve(string name, int port, Func<HttpListenerRequest, string, Reply> answer)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("{0} stand-in on http://127.0.0.1:{1}/", name, port);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string body;
                using (var sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    body = sr.ReadToEnd();
                Reply r;
                try { r = answer(ctx.Request, body); }
                catch (Exception ex) { r = Reply.Text(500, "{\"error\":\"" + ex.Message.Replace("\"", "'") + "\"}"); }
                ctx.Response.StatusCode = r.Status;
                ctx.Response.ContentType = r.ContentType;
                if (r.Location != null) ctx.Response.RedirectLocation = r.Location;
                ctx.Response.OutputStream.Write(r.Body, 0, r.Body.Length);
                ctx.Response.Close();
                Console.WriteLine("{0} {1} -> {2}", ctx.Request.HttpMethod, ctx.Request.Url.PathAndQuery, r.Status);
            }
        }

        /// <summary>The token of an "Authorization: Bearer x" (or other header) value, or "".</summary>
        public static string Bearer(HttpListenerRequest req, string header = "Authorization")
        {
            string v = req.Headers[header] ?? "";
            return v.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? v.Substring(7).Trim() : "";
        }
    }

    public class StandInKey
    {
        public readonly X509Certificate Certificate, CaCertificate;
        public readonly AsymmetricKeyParameter PrivateKey;

        /// <summary>Loads the key and certificates of dir, making them first (subject CN=holder).</summary>
        public StandInKey(string dir, string holder, string issuer)
        {
            Directory.CreateDirectory(dir);
            string keyFile = Path.Combine(dir, "key.pem"), certFile = Path.Combine(dir, "cert.pem"), caFile = Path.Combine(dir, "ca.pem");
            if (!File.Exists(keyFile))
            {
                var gen = new RsaKeyPairGenerator();
                gen.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
                AsymmetricCipherKeyPair ca = gen.GenerateKeyPair(), signer = gen.GenerateKeyPair();
                var caName = new X509Name("CN=" + issuer + ", O=Stand-in");
                X509Certificate caCert = Issue(caName, caName, ca.Public, ca.Private, true);
                X509Certificate cert = Issue(caName, new X509Name("CN=" + holder + ", O=Stand-in"), signer.Public, ca.Private, false);
                WritePem(keyFile, signer.Private);
                WritePem(certFile, cert);
                WritePem(caFile, caCert);
            }
            using (var sr = new StreamReader(keyFile))
                PrivateKey = ((AsymmetricCipherKeyPair)new PemReader(sr).ReadObject()).Private;
            Certificate = ReadCert(certFile);
            CaCertificate = ReadCert(caFile);
        }

        public X509Certificate[] Chain { get { return new[] { Certificate, CaCertificate }; } }

        /// <summary>RSA PKCS#1 v1.5 over the DigestInfo of digest (digestOid, e.g. 2.16.840.1.101.3.4.2.1).</summary>
        public byte[] SignDigest(byte[] digest, string digestOid = "2.16.840.1.101.3.4.2.1")
        {
            byte[] info = new DigestInfo(new AlgorithmIdentifier(new DerObjectIdentifier(digestOid), DerNull.Instance), digest).GetDerEncoded();
            var rsa = new Pkcs1Encoding(new RsaBlindedEngine());
            rsa.Init(true, PrivateKey);
            return rsa.ProcessBlock(info, 0, info.Length);
        }

        static X509Certificate Issue(X509Name issuer, X509Name subject, AsymmetricKeyParameter pub, AsymmetricKeyParameter signKey, bool ca)
        {
            var g = new X509V3CertificateGenerator();
            g.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            g.SetIssuerDN(issuer);
            g.SetSubjectDN(subject);
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(5));
            g.SetPublicKey(pub);
            g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
            g.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(ca ? KeyUsage.KeyCertSign | KeyUsage.CrlSign : KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
            return g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", signKey));
        }

        static void WritePem(string file, object o)
        {
            using (var sw = new StreamWriter(file))
                new PemWriter(sw).WriteObject(o);
        }

        static X509Certificate ReadCert(string file)
        {
            using (var sr = new StreamReader(file))
                return (X509Certificate)new PemReader(sr).ReadObject();
        }
    }
}
