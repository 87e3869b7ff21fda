using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Enterprise.Tests.SqlServer;
using Newtonsoft.Json.Linq;
using NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    // Windows are driven from one thread at a time (Mono's WinForms), as in cWebHelperTests.
    [Collection("Windows")]
    public class QRCodeTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture sql;

        public QRCodeTests(SqlServerFixture sql)
        {
            this.sql = sql;
        }

        static void Pump(Func<bool> until, bool windows = true)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < 60000) { if (windows) Application.DoEvents(); Thread.Sleep(20); }
        }

        [Fact]
        public void QR_VbFileListReportsFilesDroppedInTheFolderWithTheirCodes()
        {
            string src = QrFiles.Png(Path.Combine(QrFiles.NewDir(), "a.png"), QrFiles.Code1);
            for (int run = 0; run < 7; run++)
            {
                string d = Directory.CreateDirectory(Path.Combine(QrFiles.NewDir(), "Entrada")).FullName;
                var list = new QR_VbFileList();
                var added = new List<string>();
                var processed = new List<string>();
                list.FileAdded += key => { lock (added) added.Add(key); };
                list.FileProcessed += key => { lock (processed) processed.Add(key); };
                Assert.True(list.SetPath(d));
                list.SetFSWEvents(true);

                // Three files copied together: the watcher raises their events on several threads.
                string[] pngs = { Path.Combine(d, "a.png"), Path.Combine(d, "b.png"), Path.Combine(d, "c.png") };
                foreach (string png in pngs) File.Copy(src, png);
                Pump(() => { lock (processed) return processed.Count >= 3; }, false);

                Assert.Equal(pngs, added.Distinct().OrderBy(k => k));
                Assert.Equal(pngs, processed.OrderBy(k => k));
                Assert.Equal(pngs, list.GetKeys().OrderBy(k => k));
                Assert.Equal(QrFiles.Code1 + "[NEW_BAR_CODE]", list.GetElementByKey(pngs[1]).QRCodes);
                File.Delete(pngs[0]);
                Pump(() => list.FileCount < 3, false);
                Assert.Equal(pngs.Skip(1), list.GetKeys().OrderBy(k => k));
            }
        }

        [Fact]
        public void QR_VbFileListHandlersThatSetAFileFromTheCallersThreadDoNotHangTheList()
        {
            // The caller's own (form) thread: a handler waits there for its work, as Control.Invoke does.
            var callerThread = new BlockingCollection<Action>();
            new Thread(() => { foreach (Action a in callerThread.GetConsumingEnumerable()) a(); }) { IsBackground = true }.Start();
            string d = Directory.CreateDirectory(Path.Combine(QrFiles.NewDir(), "Entrada")).FullName;
            var list = new QR_VbFileList();
            var added = new List<string>();
            list.FileAdded += key => { lock (added) added.Add(key); };
            list.FileProcessed += key =>
            {
                var done = new ManualResetEventSlim();
                callerThread.Add(() => { QR_VbFile f = list.GetElementByKey(key); if (f.Info != "visto") f.Info = "visto"; done.Set(); });
                done.Wait(TimeSpan.FromMinutes(3));
            };
            Assert.True(list.SetPath(d));
            list.SetFSWEvents(true);

            string src = QrFiles.Png(Path.Combine(QrFiles.NewDir(), "a.png"), QrFiles.Code1);
            string[] pngs = { Path.Combine(d, "a.png"), Path.Combine(d, "b.png"), Path.Combine(d, "c.png") };
            foreach (string png in pngs) File.Copy(src, png);
            Pump(() => list.FileCount == 3 && pngs.All(k => list.GetElementByKey(k)?.Info == "visto"), false);

            Assert.Equal(pngs, pngs.Where(k => list.GetElementByKey(k)?.Info == "visto"));
            Assert.Equal(pngs, added.Distinct().OrderBy(k => k));
        }

        [Fact]
        public void MoveFilesWindowMovesTheFilesOfTheGivenTaxpayers()
        {
            cWebHelperTests.EnsureDisplay();
            string d = QrFiles.NewDir(), dest = QrFiles.NewDir();
            QrFiles.Png(Path.Combine(d, "nosso.png"), QrFiles.Code1);
            QrFiles.Png(Path.Combine(d, "outro.png"), QrFiles.Code2);
            var events = new List<string>();
            var m = new EQRCode_MoveFiles();
            m.FormShown += () => events.Add("shown");
            m.PathChanged += p => events.Add("path " + p);
            m.OnCompleted += () => events.Add("completed");

            m.InitMoveFiles(0, d, dest, "111111111;123456789", 700, 400, 10, 10, 150, 0, 0);
            m.ShowForm();
            Pump(() => events.Contains("shown") && !m.HasPendingWorkers());
            Form form = Application.OpenForms[Application.OpenForms.Count - 1];
            ((Button)form.Controls[2].Controls[1]).PerformClick();

            Assert.True(m.IsWindowVisible);
            Assert.Equal(new[] { "path " + d, "shown", "completed" }, events);
            Assert.Equal(new[] { Path.Combine(dest, "nosso.png") }, Directory.GetFiles(dest));
            form.Close();
            int w = 0, h = 0, t = 0, l = 0, c1 = 0, c2 = 0, c3 = 0;
            m.GetWindowPars(ref w, ref h, ref t, ref l, ref c1, ref c2, ref c3);
            Assert.False(m.IsWindowVisible);
            Assert.Equal(new[] { 700, 400, 150 }, new[] { w, h, c1 });
        }

        [Fact]
        public void CQRCodeConfigSavesTheSettingsAsAQRImage()
        {
            cWebHelperTests.EnsureDisplay();
            using (var c = new System.Data.SqlClient.SqlConnection(sql.ConnectionString("master")))
            {
                c.Open();
                new System.Data.SqlClient.SqlCommand("Create Database qrcfg", c).ExecuteNonQuery();
            }
            string png = Path.Combine(QrFiles.NewDir(), "config.png");
            var cfg = new CQRCodeConfig();
            cfg.Init("App1", sql.Server, "qrcfg", "sa", "x");
            cfg.AddConfig("servidor", "10.0.0.5", false, false, "");
            cfg.AddConfig("senha", "segredo", true, true, "Palavra-passe");
            cfg.SaveQRCodeToFile(png);
            using (var c = new System.Data.SqlClient.SqlConnection(sql.ConnectionString("qrcfg")))
            {
                c.Open();
                // The table and its index on BaseName, KeyName are made before the image.
                var cmd = new System.Data.SqlClient.SqlCommand("Select Count(*) From sys.indexes Where name = 'ECU_QRCodeConfig_IDX1'", c);
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
            }

            // The images hold the code alone; ZXing's finder-pattern search misses about 1 in 150 such codes.
            var pure = new ZXing.BarcodeReader { Options = { PureBarcode = true } };
            string text;
            using (var b = new Bitmap(png)) text = pure.Decode(b)?.Text;
            JObject app = (JObject)JObject.Parse(text)["App1"];
            Assert.Equal("10.0.0.5", (string)app["servidor"]);
            Assert.Equal("segredo", new CSSL().Decrypt((string)app["senha"], MainMod.bEnc));

            // its window shows the same code
            Bitmap shot = null;
            var t = new System.Windows.Forms.Timer { Interval = 500 };
            t.Tick += (s, e) =>
            {
                t.Stop();
                Form f = Application.OpenForms[Application.OpenForms.Count - 1];
                shot = new Bitmap(400, 400); // the picture box, at (10, 10) in the window
                using (var g = Graphics.FromImage(shot)) g.CopyFromScreen(f.PointToScreen(new Point(10, 10)), Point.Empty, shot.Size);
                f.Close();
            };
            t.Start();
            cfg.ShowQRCode();
            Assert.StartsWith("{\"App1\":{\"servidor\":\"10.0.0.5\"", pure.Decode(shot)?.Text);
        }

        [Fact]
        public void CQRCodeGivesTheQRBitmapOrNullWhenTheTextDoesNotFit()
        {
            var qr = new cQRCode();
            using (var b = (System.Drawing.Bitmap)qr.GeraQRCode(QrFiles.Code1, 300, 300, 2, 0))
                Assert.Equal(QrFiles.Code1, new ZXing.BarcodeReader().Decode(b).Text);
            Assert.Null(qr.GeraQRCode(new string('x', 400), 300, 300, 2, 1));
        }
    }
}
