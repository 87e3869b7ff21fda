// Shared by the signing-service stand-ins (stubs/DigitalSign, stubs/AmaSafe, stubs/SignStash) and
// the e-invoicing ones: a loopback HTTP server loop, and the stand-in's own signing key, a
// certificate for it issued by the stand-in's CA (both made once, kept as PEM in its data folder),
// that signs digests with RSA PKCS#1 v1.5, so what it signs verifies against that certificate.
using System;
using System.IO;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web;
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

    /// <summary>One HTTP request as the stand-ins read it.</summary>
    public class Request
    {
        public string HttpMethod, ContentType;
        public Uri Url;
        public NameValueCollection QueryString, Headers = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
    }

    public static class LoopbackServer
    {
        /// <summary>
        /// Serves http://127.0.0.1:port/ one request at a time, printing each. Plain HTTP/1.1 over a
        /// socket, as Mono's HttpListener refuses (411) the body-less POSTs Mono's HttpWebRequest sends.
        /// </summary>
        public static void Serve(string name, int port, Func<Request, string, Reply> answer)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("{0} stand-in on http://127.0.0.1:{1}/", name, port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream ns = client.GetStream())
                {
                    try { Handle(ns, port, answer); }
                    catch (IOException) { }
                }
            }
        }

        static string ReadLine(Stream s)
        {
            var sb = new StringBuilder();
            int c;
            while ((c = s.ReadByte()) >= 0 && c != '\n')
                if (c != '\r') sb.Append((char)c);
            return sb.ToString();
        }

        static void Handle(NetworkStream ns, int port, Func<Request, string, Reply> answer)
        {
            string[] first = ReadLine(ns).Split(' ');
            if (first.Length < 2) return;
            var req = new Request { HttpMethod = first[0], Url = new Uri(string.Format("http://127.0.0.1:{0}{1}", port, first[1])) };
            req.QueryString = HttpUtility.ParseQueryString(req.Url.Query);
            for (string line; (line = ReadLine(ns)).Length > 0;)
                req.Headers.Add(line.Substring(0, line.IndexOf(':')).Trim(), line.Substring(line.IndexOf(':') + 1).Trim());
            req.ContentType = req.Headers["Content-Type"];
            if ((req.Headers["Expect"] ?? "").ToLower() == "100-continue")
                Write(ns, "HTTP/1.1 100 Continue\r\n\r\n");
            var body = new MemoryStream();
            if ((req.Headers["Transfer-Encoding"] ?? "").ToLower() == "chunked")
                for (int n; (n = Convert.ToInt32(ReadLine(ns).Split(';')[0], 16)) > 0; ReadLine(ns))
                    Copy(ns, body, n);
            else
                Copy(ns, body, int.Parse(req.Headers["Content-Length"] ?? "0"));
            string text = Encoding.UTF8.GetString(body.ToArray());

            Reply r;
            try { r = answer(req, text); }
            catch (Exception ex) { r = Reply.Text(500, "{\"error\":\"" + ex.Message.Replace("\"", "'") + "\"}"); }
            Write(ns, string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: {2}\r\nContent-Length: {3}\r\nConnection: close\r\n{4}\r\n",
                r.Status, ((HttpStatusCode)r.Status).ToString(), r.ContentType, r.Body.Length, r.Location != null ? "Location: " + r.Location + "\r\n" : ""));
            ns.Write(r.Body, 0, r.Body.Length);
            Console.WriteLine("{0} {1} -> {2}", req.HttpMethod, req.Url.PathAndQuery, r.Status);
        }

        static void Copy(Stream from, Stream to, int n)
        {
            var buf = new byte[8192];
            for (int got; n > 0 && (got = from.Read(buf, 0, Math.Min(n, buf.Length))) > 0; n -= got)
                to.Write(buf, 0, got);
        }

        static void Write(Stream s, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
        }

        /// <summary>The token of an "Authorization: Bearer x" (or other header) value, or "".</summary>
        public static string Bearer(Request req, string header = "Authorization")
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
