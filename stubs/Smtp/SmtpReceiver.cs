// Stand-in for an SMTP server (the mail servers 007's E_MailKit and CSendMail send through),
// which can't be had here. It listens on 127.0.0.1 only and speaks the SMTP a client needs to
// hand over mail (EHLO/HELO, MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT; no TLS, no AUTH), and
// stores each message it accepts as <folder>/<n>.eml, headed by X-Envelope-From/X-Envelope-To
// lines with the envelope (BCC recipients appear only there). A DATA before any RCPT TO is
// refused (554), as servers do.
//   mono bin/SmtpReceiver.exe [port (2525; 0: a free one)] [folder (<temp>/smtp-inbox)]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpReceiver
{
    public sealed class Receiver : IDisposable
    {
        private readonly TcpListener mListener;
        private readonly string mFolder;
        private int mCount;

        public int Port { get { return ((IPEndPoint)mListener.LocalEndpoint).Port; } }

        public Receiver(int port, string folder)
        {
            mFolder = folder;
            Directory.CreateDirectory(folder);
            mListener = new TcpListener(IPAddress.Loopback, port);
            mListener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string folder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "smtp-inbox");
            Receiver r = new Receiver(port, folder);
            Console.WriteLine("SMTP receiver on 127.0.0.1:{0}, storing into {1}", r.Port, folder);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = mListener.AcceptTcpClient();
                    new Thread(() => Session(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream s = client.GetStream())
            {
                Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
                StreamReader r = new StreamReader(s, latin1);
                StreamWriter w = new StreamWriter(s, latin1) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 localhost ESMTP stand-in");
                string from = null;
                List<string> to = new List<string>();
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (cmd == "EHLO") { w.WriteLine("250-localhost"); w.WriteLine("250 8BITMIME"); }
                    else if (cmd == "HELO") { w.WriteLine("250 localhost"); }
                    else if (cmd == "MAIL") { from = Address(line); to.Clear(); w.WriteLine("250 OK"); }
                    else if (cmd == "RCPT")
                    {
                        if (from == null) { w.WriteLine("503 MAIL first"); }
                        else { to.Add(Address(line)); w.WriteLine("250 OK"); }
                    }
                    else if (cmd == "DATA")
                    {
                        if (to.Count == 0) { w.WriteLine("554 No valid recipients"); continue; }
                        w.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        StringBuilder msg = new StringBuilder();
                        msg.AppendFormat("X-Envelope-From: {0}\r\nX-Envelope-To: {1}\r\n", from, string.Join(", ", to));
                        while ((line = r.ReadLine()) != null && line != ".")
                        {
                            msg.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                        }
                        int n = Interlocked.Increment(ref mCount);
                        File.WriteAllText(Path.Combine(mFolder, string.Format("{0:D4}-{1}.eml", n, Guid.NewGuid().ToString("N").Substring(0, 8))), msg.ToString(), latin1);
                        from = null;
                        to.Clear();
                        w.WriteLine("250 OK queued");
                    }
                    else if (cmd == "RSET") { from = null; to.Clear(); w.WriteLine("250 OK"); }
                    else if (cmd == "NOOP") { w.WriteLine("250 OK"); }
                    else if (cmd == "QUIT") { w.WriteLine("221 Bye"); break; }
                    else { w.WriteLine("502 Command not implemented"); }
                }
            }
        }

        private static string Address(string line)
        {
            int a = line.IndexOf('<'), b = line.IndexOf('>');
            return a >= 0 && b > a ? line.Substring(a + 1, b - a - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }

        public void Dispose()
        {
            mListener.Stop();
        }
    }
}
