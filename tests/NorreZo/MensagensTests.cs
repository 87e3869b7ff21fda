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
    public class MensagensTests : IClassFixture<DisplayFixture>, IDisposable
    {
        private readonly System.Net.HttpListener service;
        private readonly string data = Path.Combine(Path.GetTempPath(), "jalridorservice-test-" + Guid.NewGuid().ToString("N"));

        public MensagensTests(DisplayFixture display)
        {
            // The code gives a call 5 s: after the other tests' servers and windows, the stand-in in
            // this process must not wait for a thread-pool thread.
            System.Threading.ThreadPool.SetMinThreads(64, 64);
            int port = SoapHost.FreePort();
            service = JalridorService.Start(port, data);
            // The code pings with a 10 ms timeout: three tries of this machine, as it tries three hosts.
            Environment.SetEnvironmentVariable("NORREZO_PING_HOSTS", "127.0.0.1;127.0.0.1;127.0.0.1");
            Environment.SetEnvironmentVariable("NORREZO_JALRIDORSERVICE_URL", "http://127.0.0.1:" + port + "/");
            Environment.SetEnvironmentVariable("NORREZO_JALRIDORMENSAGENS_URL", "http://127.0.0.1:" + port + "/Mensagem.aspx?id={0}");
            // The first call of a process builds the WCF client's serializers, which can outlast the
            // 5 s the code gives a call (it then shows nothing): a refused call warms them up.
            new cMensagens().CheckMensagens("WEG", "", "k");
        }

        public void Dispose()
        {
            service.Close();
            Directory.Delete(data, true);
        }

        /// <summary>Runs the call and closes each notice window it opens (ticking "don't show again" when asked); gives the texts shown.</summary>
        private static List<string> Shown(Action call, bool naoMostrar)
        {
            List<string> shown = new List<string>();
            using (Timer t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (frmMensagensJALRIDOR f in Application.OpenForms.OfType<frmMensagensJALRIDOR>().ToList())
                    {
                        shown.Add(f.Mensagem);
                        f.NaoMostrar = naoMostrar;
                        f.Close();
                    }
                };
                t.Start();
                call();
            }
            return shown;
        }

        [Fact]
        public void CheckMensagens_ShowsUnreadNoticesOfTheApplicationInTurn()
        {
            cMensagens m = new cMensagens();
            Assert.StartsWith("Nova versão", Shown(() => m.CheckMensagens("WEG", "LIC-1", "k"), true).Single());
            Assert.StartsWith("Manutenção", Shown(() => m.CheckMensagens("WEG", "LIC-1", "k"), true).Single());
            Assert.Empty(Shown(() => m.CheckMensagens("WEG", "LIC-1", "k"), true));
            Assert.Equal(new[] { "LIC-1;1", "LIC-1;2" }, File.ReadAllLines(Path.Combine(data, "lidas.txt")));
        }

        [Fact]
        public void NoticeNotMarked_ShowsAgain_RefusedLicenceShowsNothing_PreviewMarksNothing()
        {
            cMensagens m = new cMensagens();
            Assert.StartsWith("Nova versão", Shown(() => m.CheckMensagens("WEG", "LIC-2", "k"), false).Single());
            Assert.StartsWith("Nova versão", Shown(() => m.CheckMensagens("WEG", "LIC-2", "k"), false).Single());
            Assert.Empty(Shown(() => m.CheckMensagens("WEG", "", "k"), true));
            Assert.StartsWith("Mensagem de outra", Shown(() => m.PreviewMensagem("3"), true).Single());
            Assert.False(File.Exists(Path.Combine(data, "lidas.txt")));
        }
    }
}
