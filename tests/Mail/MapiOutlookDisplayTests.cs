using System;
using System.IO;
using System.Threading.Tasks;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.Mail
{
    [Collection("Mail")]
    public class MapiOutlookDisplayTests
    {
        public MapiOutlookDisplayTests(MailFixture fx) { }

        [Fact]
        public void MapiThroughOutlookLeavesTheMessageInDrafts()
        {
            string outbox = Path.Combine(Path.GetTempPath(), "outbox-test-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OUTLOOK_ACCOUNTS", "Empresa <emissor@empresa.pt>");
            Environment.SetEnvironmentVariable("OUTLOOK_OUTBOX", outbox);
            var mapi = new cMAPI();
            mapi.AddRecipientTo("ana@cliente.pt");
            mapi.AddRecipientBCC("arquivo@empresa.pt");
            // On failure cMAPI shows a message box, which would wait: the call gets 30 s.
            Assert.True(Task.Run(() => mapi.SendMailDirect("Resumo", "Texto", true)).Wait(30000));

            string draft = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(outbox, "emissor@empresa.pt", "Drafts"))));
            Assert.Contains("Subject: Resumo", draft);
            Assert.Contains("To: ana@cliente.pt", draft);
            Assert.Contains("Bcc: arquivo@empresa.pt", draft);
            Assert.Contains("<p>Texto</p>", draft);
        }
    }
}
