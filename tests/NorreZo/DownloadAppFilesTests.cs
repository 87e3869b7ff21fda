using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norrezo;
using SoapStandIns;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class DownloadAppFilesTests : IClassFixture<DisplayFixture>, IDisposable
    {
        private readonly System.Net.HttpListener service;
        private readonly string data = Path.Combine(Path.GetTempPath(), "jalridorservice-test-" + Guid.NewGuid().ToString("N"));
        private readonly string dir = Path.Combine(Path.GetTempPath(), "downloads-test-" + Guid.NewGuid().ToString("N"));

        public DownloadAppFilesTests(DisplayFixture display)
        {
            int port = SoapHost.FreePort();
            service = JalridorService.Start(port, data);
            Environment.SetEnvironmentVariable("NORREZO_JALRIDORSERVICE_URL", "http://127.0.0.1:" + port + "/");
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            service.Close();
            Directory.Delete(data, true);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ListAndDownload_ChunksShorterThanAskedStillGiveTheWholeFile()
        {
            cDownloadAppFiles d = new cDownloadAppFiles { AppCode = "WEG" };
            Assert.Equal(new[] { "WEG/LeiaMe.txt", "WEG/WEG_Setup_5.2.exe" }, d.AvailableFiles().Rows.Cast<System.Data.DataRow>().Select(r => r["Ficheiro"].ToString()));
            List<int> progress = new List<int>();
            d.onProgressChange += (int percent, ref bool cancel) => progress.Add(percent);
            Assert.True(d.DownloadFile("WEG/WEG_Setup_5.2.exe", dir));
            Assert.Equal(File.ReadAllBytes(Path.Combine(data, "ficheiros", "WEG", "WEG_Setup_5.2.exe")), File.ReadAllBytes(Path.Combine(dir, "WEG_Setup_5.2.exe")));
            Assert.Equal(new[] { 32, 64, 96, 100 }, progress);
            Assert.False(d.DownloadFile("WEG/NaoExiste.zip", dir));
            Assert.Equal("WEG/WEG_Setup_5.2.exe", d.GetCurrentFileName("WEG_Setup*"));
        }

        [Fact]
        public void ShowAppDownloads_DownloadsTheFilesMarkedLastTime()
        {
            string settings = "WEG/LeiaMe.txt", initDir = dir;
            using (Timer t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmDownloadAppFiles).ToList())
                    {
                        t.Stop();
                        f.Controls.OfType<Button>().First(b => b.Text == "Descarregar").PerformClick();
                        f.Close();
                    }
                };
                t.Start();
                string downloaded = new cDownloadAppFiles { AppCode = "WEG" }.ShowAppDownloads("WEG Gestão", ref settings, ref initDir);
                Assert.Equal(Path.Combine(dir, "LeiaMe.txt"), downloaded);
            }
            Assert.Equal("WEG/LeiaMe.txt", settings);
            Assert.Equal(dir, initDir);
            Assert.Equal("Notas da versão 5.2\n", File.ReadAllText(Path.Combine(dir, "LeiaMe.txt")));
        }
    }
}
