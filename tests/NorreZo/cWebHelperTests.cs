using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NorreZo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    [Collection("Windows")]
    public class cWebHelperTests
    {
        // DownloadFile pumps window messages (Application.DoEvents), and the window tests show
        // windows: without a display, start Xvfb.
        internal static void EnsureDisplay()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;
            string d = ":" + new Random().Next(200, 900);
            // Xvfb ends within a second of this test process.
            string watch = string.Format("Xvfb {0} -nolisten tcp & x=$!; while kill -0 {1} 2>/dev/null; do sleep 1; done; kill $x", d, Process.GetCurrentProcess().Id);
            Process.Start(new ProcessStartInfo("sh", "-c \"" + watch + "\"") { UseShellExecute = false });
            Environment.SetEnvironmentVariable("DISPLAY", d);
            for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + d.Substring(1)); i++) Thread.Sleep(100);
        }

        static int FreePort() { var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); int p = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop(); return p; }

        [Fact]
        public void DownloadsFromALocalServerAndReportsA404()
        {
            EnsureDisplay();
            byte[] data = new byte[200000];
            new Random(1).NextBytes(data);
            int port = FreePort();
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            new Thread(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext c = server.GetContext();
                    if (c.Request.Url.AbsolutePath == "/dados.bin") { c.Response.ContentLength64 = data.Length; c.Response.OutputStream.Write(data, 0, data.Length); }
                    else c.Response.StatusCode = 404;
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();

            string dest = Path.Combine(Path.GetTempPath(), "nz-web-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dest);
            var web = new cWebHelper();
            int lastPercent = -1;
            web.onFileDownload += (long total, long done, int pct, ref bool cancel) => lastPercent = pct;

            Assert.True(web.DownloadFile("http://127.0.0.1:" + port + "/dados.bin", dest), web.LastError);
            // The code joins folder and name with a backslash (MONO_IOMAP=all maps it to a folder).
            Assert.Equal(data, File.ReadAllBytes(dest + "\\dados.bin"));
            Assert.True(lastPercent > 0);

            Assert.False(web.DownloadFile("http://127.0.0.1:" + port + "/nao.bin", dest));
            Assert.Contains("404", web.LastError);
            server.Stop();
        }
    }
}
