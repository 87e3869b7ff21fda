using System;
using System.IO;
using EGoogleSend;
using Xunit;

namespace Enterprise.Tests.EGoogleSend
{
    public class CGMailTests
    {
        private const string Mime = "From: me@example.com\r\nTo: you@example.com\r\nSubject: Ol\u00e1 ??>>\r\n\r\nCorpo \u00e7\u00e3o ~~~ ???\r\n";

        [Fact]
        public void SendDeliversTheMessageToTheOutbox()
        {
            string outbox = Path.Combine(Path.GetTempPath(), "cgmail-test-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("EGOOGLESEND_OUTBOX", outbox);
            var mail = new CGMail();
            mail.InitCGMail("client", "secret", "me@example.com", "access-token", "refresh-token", 3600);

            Assert.True(mail.Send(Mime));

            string[] sent = Directory.GetFiles(Path.Combine(outbox, "me@example.com"), "*.eml");
            Assert.Single(sent);
            Assert.Equal(Mime, System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(sent[0])));
        }

        [Fact]
        public void Base64UrlHasNoPlusSlashOrPadding()
        {
            string encoded = CGMail.Base64UrlEncode_ISO8859(Mime);
            Assert.DoesNotContain("+", encoded);
            Assert.DoesNotContain("/", encoded);
            Assert.DoesNotContain("=", encoded);
            Assert.Equal("YQ", CGMail.Base64UrlEncode_ISO8859("a"));
        }
    }
}
