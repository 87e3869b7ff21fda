using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enterprise.Tests.NorreZo;
using Enterprise.Tests.SqlServer;

namespace Enterprise.Tests.Mail
{
    /// <summary>
    /// The hosts the mail jobs need: the SQL Server stand-in (settings table ECU4_Mail), the SMTP
    /// stand-in on a free loopback port (in-process), and a display (Xvfb when there is none) for
    /// the windows and cOutlookMail's cursor.
    /// </summary>
    public sealed class MailFixture : IDisposable
    {
        public SqlServerFixture Sql { get; } = new SqlServerFixture();
        public SmtpReceiver.Receiver Smtp { get; }
        public string Inbox { get; } = Path.Combine(Path.GetTempPath(), "smtp-test-" + Guid.NewGuid().ToString("N"));

        public MailFixture()
        {
            Smtp = new SmtpReceiver.Receiver(0, Inbox);
            new DisplayFixture();
        }

        /// <summary>An empty database of the stand-in.</summary>
        public string NewDatabase()
        {
            string name = "Mail" + Guid.NewGuid().ToString("N").Substring(0, 8);
            File.Create(Path.Combine(Sql.DataDir, name + ".db")).Dispose();
            return name;
        }

        /// <summary>Messages the SMTP stand-in received since the call of Received before.</summary>
        public string[] Received()
        {
            string[] files = Directory.GetFiles(Inbox, "*.eml").OrderBy(f => f).ToArray();
            string[] texts = files.Select(File.ReadAllText).ToArray();
            foreach (string f in files) File.Delete(f);
            return texts;
        }

        /// <summary>
        /// Runs while the modal window of type T is open (a timer on the window's thread), so a
        /// test can fill it and press its buttons as the user would.
        /// </summary>
        public static void WhenOpen<T>(Action<T> user) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null) return;
                timer.Stop();
                user(f);
            };
            timer.Start();
        }

        public static C Find<C>(Control parent, string text) where C : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is C && c.Text == text) return (C)c;
                C inner = Find<C>(c, text);
                if (inner != null) return inner;
            }
            return null;
        }

        public void Dispose()
        {
            Smtp.Dispose();
            Sql.Dispose();
        }
    }
}
