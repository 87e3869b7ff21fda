// HTTPS listener of the AT services stand-in (see Program.cs): TLS with the stand-in's
// certificate on loopback (the client's certificate is not asked for: Mono's certificate store
// keeps no private key, so the clients can't present it), reads one HTTP/1.1 POST per
// connection (Content-Length or chunked, "Expect: 100-continue" answered) and hands the SOAP
// body to Servicos.
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace ATServices
{
    public class Servidor : IDisposable
    {
        readonly TcpListener listener;
        readonly X509Certificate2 cert;
        public readonly Servicos Servicos = new Servicos();
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
        public string Url { get { return "https://localhost:" + Port; } }

        public Servidor(X509Certificate2 certificado, int port)
        {
            cert = certificado;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Aceitar) { IsBackground = true }.Start();
        }

        void Aceitar()
        {
            while (true)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Tratar(c));
            }
        }

        void Tratar(TcpClient c)
        {
            using (c)
            using (SslStream ssl = new SslStream(c.GetStream(), false, (s, crt, ch, e) => true))
            {
                try
                {
                    ssl.AuthenticateAsServer(cert, false, SslProtocols.Tls12, false);
                    string linha = Linha(ssl);
                    string[] partes = linha.Split(' ');
                    int len = -1; bool chunked = false, expect = false; string action = "";
                    for (string h = Linha(ssl); h.Length > 0; h = Linha(ssl))
                    {
                        int p = h.IndexOf(':');
                        string n = h.Substring(0, p).Trim().ToLowerInvariant(), v = h.Substring(p + 1).Trim();
                        if (n == "content-length") len = int.Parse(v);
                        else if (n == "transfer-encoding") chunked = v.ToLowerInvariant().Contains("chunked");
                        else if (n == "expect") expect = v.ToLowerInvariant().Contains("100-continue");
                        else if (n == "soapaction") action = v.Trim('"');
                    }
                    if (expect) Escrever(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    byte[] body = chunked ? Chunks(ssl) : Ler(ssl, Math.Max(len, 0));
                    string path = partes.Length > 1 ? partes[1] : "/";
                    int status;
                    string resp = Servicos.Responder(path, action, Encoding.UTF8.GetString(body), out status);
                    byte[] r = Encoding.UTF8.GetBytes(resp);
                    Escrever(ssl, Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n", status, status == 200 ? "OK" : "Internal Server Error", r.Length)));
                    Escrever(ssl, r);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("ATServices: " + ex.Message);
                }
            }
        }

        static void Escrever(Stream s, byte[] b) { s.Write(b, 0, b.Length); s.Flush(); }

        static string Linha(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n')
                if (b != '\r') sb.Append((char)b);
            return sb.ToString();
        }

        static byte[] Ler(Stream s, int n)
        {
            byte[] buf = new byte[n];
            int off = 0;
            while (off < n)
            {
                int r = s.Read(buf, off, n - off);
                if (r <= 0) break;
                off += r;
            }
            return buf;
        }

        static byte[] Chunks(Stream s)
        {
            MemoryStream ms = new MemoryStream();
            while (true)
            {
                int n = Convert.ToInt32(Linha(s).Split(';')[0].Trim(), 16);
                if (n == 0) { Linha(s); break; }
                byte[] b = Ler(s, n);
                ms.Write(b, 0, b.Length);
                Linha(s);
            }
            return ms.ToArray();
        }

        public void Dispose() { listener.Stop(); }
    }
}
