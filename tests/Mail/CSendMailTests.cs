using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using NorreZo;
using Xunit;

namespace Enterprise.Tests.Mail
{
    [Collection("Mail")]
    public class CSendMailTests
    {
        private readonly MailFixture fx;

        public CSendMailTests(MailFixture fx) { this.fx = fx; }

        [Fact]
        public void QueueOfTwoMessagesGoesInOneConnectionWithProgress()
        {
            var sm = new CSendMail { Server = "127.0.0.1", PortNumber = fx.Smtp.Port, From = "emissor@empresa.pt" };
            var steps = new List<string>();
            sm.onMailSend += (op, total, current) => steps.Add(op);
            fx.Received();
            sm.AppendReceipient("ana@cliente.pt", "", "", "Fatura 1", "Primeira");
            sm.AppendReceipient("rui@cliente.pt", "contab@empresa.pt", "", "Fatura 2", "Segunda");

            Assert.True(sm.SendMailVarious(false, ""), sm.Errors());

            string[] got = fx.Received();
            Assert.Equal(2, got.Length);
            Assert.Contains("Subject: Fatura 1", got[0]);
            Assert.Contains("X-Envelope-To: rui@cliente.pt, contab@empresa.pt", got[1]);
            Assert.Equal(new[] { "Iniciando ligação ao servidor 127.0.0.1", "Ligação estabelecida", "Autenticando" }, steps);
        }

        [Fact]
        public void ConnectionFailureIsInErrors()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int closed = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var sm = new CSendMail { Server = "127.0.0.1", PortNumber = closed, From = "emissor@empresa.pt" };

            Assert.False(sm.SendMail(false, "ana@cliente.pt", "", "", "x", "y", ""));
            Assert.Contains("Falha na ligação", sm.Errors());
        }
    }
}
