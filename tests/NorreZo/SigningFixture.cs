using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;

namespace Enterprise.Tests.NorreZo
{
    // What the signing and e-invoicing tests share: a stand-in started in-process on a free
    // loopback port, a one-page PDF, and the check of a PDF's last signature against a certificate.
    internal static class SigningFixture
    {
        internal static int StartStandIn(Action<string[]> main, params string[] args)
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            new Thread(() => main(new[] { port.ToString() }.Concat(args).ToArray())) { IsBackground = true }.Start();
            for (int i = 0; i < 600; i++) // key generation at start can take a while
            {
                try { using (new TcpClient("127.0.0.1", port)) return port; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return port;
        }

        internal static string TempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "sign-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        internal static string NewPdf(string dir, string name)
        {
            string path = Path.Combine(dir, name);
            var doc = new PdfSharp.Pdf.PdfDocument();
            doc.AddPage();
            doc.Save(path);
            return path;
        }

        /// <summary>True when the file's last signature is a CMS over its byte ranges made by cert's key.</summary>
        internal static bool SignedBy(string pdf, X509Certificate cert)
        {
            byte[] d = File.ReadAllBytes(pdf);
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(d);
            Match m = Regex.Matches(text, @"/ByteRange\s*\[\s*(\d+)\s+(\d+)\s+(\d+)\s+(\d+)\s*\]").Cast<Match>().Last();
            int[] r = Enumerable.Range(1, 4).Select(i => int.Parse(m.Groups[i].Value)).ToArray();
            byte[] content = d.Skip(r[0]).Take(r[1]).Concat(d.Skip(r[2]).Take(r[3])).ToArray();
            string hex = text.Substring(r[0] + r[1], r[2] - r[0] - r[1]).Trim('<', '>');
            byte[] sig = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
            var cms = new CmsSignedData(new CmsProcessableByteArray(content), sig);
            return cms.GetSignerInfos().GetSigners().Cast<SignerInformation>().All(s => s.Verify(cert));
        }
    }
}
