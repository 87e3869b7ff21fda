using System;
using System.IO;
using NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.Mail
{
    // cOutlookMail and cMAPI against the Outlook and Simple MAPI stand-ins (outbox folders).
    [Collection("Mail")]
    public class OutlookMapiTests
    {
        private readonly string outbox = Path.Combine(Path.GetTempPath(), "outbox-test-" + Guid.NewGuid().ToString("N"));
        private readonly string anexo = Path.GetTempFileName();

        public OutlookMapiTests(MailFixture fx)
        {
            Environment.SetEnvironmentVariable("OUTLOOK_ACCOUNTS", "Empresa <emissor@empresa.pt>;Pessoal <eu@casa.pt>");
            Environment.SetEnvironmentVariable("OUTLOOK_OUTBOX", outbox);
            Environment.SetEnvironmentVariable("MAPI_OUTBOX", outbox);
        }

        [Fact]
        public void OutlookSendsThroughTheNamedAccount()
        {
            var ol = new cOutlookMail();
            Assert.Equal("Empresa;Pessoal;", ol.GetListaContas());

            Assert.True(ol.SendOutlookMail("Emissor@Empresa.pt", "ana@cliente.pt,rui@cliente.pt", "", "", "Encomenda", "Segue a encomenda", anexo, false, false), ol.GetErrorMsgs());

            string sent = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(outbox, "emissor@empresa.pt", "Outbox"))));
            Assert.Contains("From: Empresa <emissor@empresa.pt>", sent);
            Assert.Contains("To: ana@cliente.pt, rui@cliente.pt", sent);
            Assert.Contains(Path.GetFileName(anexo), sent);
            Assert.False(Directory.Exists(Path.Combine(outbox, "emissor@empresa.pt", "Sent Items")));
        }

        [Fact]
        public void OutlookRefusesAnUnknownAccountAndNoRecipient()
        {
            var ol = new cOutlookMail();
            Assert.False(ol.SendOutlookMail("outra@empresa.pt", "ana@cliente.pt", "", "", "x", "y", "", false, true));
            Assert.Contains("Não foi possível localizar a conta", ol.GetErrorMsgs());
            Assert.False(ol.SendOutlookMail("eu@casa.pt", "", "", "", "x", "y", "", false, true));
            Assert.Contains("Não foi possível concluir o envio", ol.GetErrorMsgs());
            Assert.False(Directory.Exists(outbox));
        }

        [Fact]
        public void MapiSendsTheMessageWithItsRecipients()
        {
            var mapi = new cMAPI { RequestReadReceipt = true };
            mapi.AddRecipientTo("ana@cliente.pt");
            mapi.AddRecipientCC("rui@cliente.pt");
            mapi.AddAttachment(anexo);

            Assert.Equal(0, mapi.SendMailDirect("Resumo", "<b>Resumo</b>", false));

            string sent = File.ReadAllText(Assert.Single(Directory.GetFiles(outbox, "*.eml")));
            Assert.Contains("To: ana@cliente.pt", sent);
            Assert.Contains("Cc: rui@cliente.pt", sent);
            Assert.Contains("Disposition-Notification-To:", sent);
            Assert.Contains(Path.GetFileName(anexo), sent);
        }

        [Fact]
        public void MapiStoreThatCannotOpenGivesMinus3()
        {
            Environment.SetEnvironmentVariable("MAPI_OUTBOX", anexo);
            var mapi = new cMAPI();
            mapi.AddRecipientTo("ana@cliente.pt");
            Assert.Equal(-3, mapi.SendMailDirect("x", "y", false));
            Assert.Equal("OpenMessageStore Failed", mapi.GetLastError());
        }
    }
}
