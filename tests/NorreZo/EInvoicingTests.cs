using System;
using System.IO;
using System.Threading;
using global::NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    // Saphety and YetSpace against their stand-ins, started in-process.
    public class EInvoicingTests
    {
        private readonly string dir = SigningFixture.TempDir();
        private string errors = "", status = "", id = "", docId = "";

        private string Xml(string name, string body)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, body);
            return path;
        }

        [Fact]
        public void Saphety_ProcessesADocument_WhoseRequestAndDocumentStatusesMove()
        {
            string endpoint = "http://127.0.0.1:" + SigningFixture.StartStandIn(Saphety.SaphetyServer.Main, Path.Combine(dir, "saphety"), "ana:pw2:PT500000001");
            var saphety = new cSaphetyCommunication2();

            Assert.True(saphety.processDocument(endpoint, "ana", "pw2", Xml("ft1.xml", "<Invoice><ID>FT 2026/1</ID></Invoice>"), "Invoice", "PT500000001", "PT", ref id, ref errors));
            foreach (string expected in new[] { "Queued", "Running", "Finished" })
            {
                Assert.True(saphety.getRequestStatus(endpoint, "ana", "pw2", id, ref status, ref docId, ref errors));
                Assert.Equal(expected, status);
            }
            Assert.True(saphety.getDocumentStatus(endpoint, "ana", "pw2", docId, ref status, ref errors));
            Assert.Equal("Sent", status);
            Assert.True(saphety.getDocumentStatus(endpoint, "ana", "pw2", docId, ref status, ref errors));
            Assert.Equal("Received", status);
        }

        [Fact]
        public void Saphety_ReportsProcessingErrorsRefusedRequestsAndABadLogin()
        {
            string endpoint = "http://127.0.0.1:" + SigningFixture.StartStandIn(Saphety.SaphetyServer.Main, Path.Combine(dir, "saphety"), "ana:pw2:PT500000001");
            var saphety = new cSaphetyCommunication2();

            Assert.True(saphety.processDocument(endpoint, "ana", "pw2", Xml("sem.xml", "<Invoice/>"), "Invoice", "PT500000001", "PT", ref id, ref errors));
            for (int i = 0; i < 3; i++) saphety.getRequestStatus(endpoint, "ana", "pw2", id, ref status, ref docId, ref errors);
            Assert.Equal("Error", status);
            Assert.Equal("Missing document number (ID)", errors);

            // An unknown request: the service's error list reaches errors (its first value).
            Assert.False(saphety.getRequestStatus(endpoint, "ana", "pw2", "0000", ref status, ref docId, ref errors));
            Assert.Equal("0000", errors);
            Assert.False(saphety.processDocument(endpoint, "ana", "pw2", Xml("ft2.xml", "<Invoice><ID>2</ID></Invoice>"), "Invoice", "PT999999990", "PT", ref id, ref errors));
            Assert.Equal("SenderVatCodeMismatch", errors);
            Assert.Equal("InvalidCredentials", Assert.ThrowsAny<Exception>(() =>
                new cSaphetyCommunication2().processDocument(endpoint, "ana", "errada", Xml("ft3.xml", "<Invoice><ID>3</ID></Invoice>"), "Invoice", "PT500000001", "PT", ref id, ref errors)).Message);
        }

        [Fact]
        public void YetSpace_PostsDocumentsAndFollowsThemToSentOrError_WithNotifications()
        {
            string endpoint = "http://127.0.0.1:" + SigningFixture.StartStandIn(YetSpace.YetSpaceServer.Main, "rui:pw3");
            var yet = new cYetSpace();
            string token = "", id2 = "";

            Assert.True(yet.PostDocument(endpoint, "rui", "pw3", Xml("ft1.xml", "<Invoice><ID>FT 2026/1</ID></Invoice>"), ref id, ref errors, ref token));
            Assert.True(yet.PostDocument(endpoint, "rui", "pw3", Xml("sem.xml", "<Invoice/>"), ref id2, ref errors, ref token));
            foreach (string expected in new[] { "ToProcess", "ToSend", "Sent" })
            {
                Assert.True(yet.getTransactionStatus(endpoint, "rui", "pw3", id, ref status, ref errors));
                Assert.Equal(expected, status);
            }
            yet.getTransactionStatus(endpoint, "rui", "pw3", id2, ref status, ref errors);
            yet.getTransactionStatus(endpoint, "rui", "pw3", id2, ref status, ref errors);
            Assert.Equal("Error", status);

            Assert.True(yet.getNotification(endpoint, "rui", "pw3", ref status, ref errors));
            Assert.Equal(id + ":Sent;" + id2 + ":Error;", status);
        }

        [Fact]
        public void YetSpace_RefusalsReachErrors()
        {
            string endpoint = "http://127.0.0.1:" + SigningFixture.StartStandIn(YetSpace.YetSpaceServer.Main, "rui:pw3");
            var yet = new cYetSpace();
            string token = "";

            Assert.False(yet.PostDocument(endpoint, "rui", "errada", Xml("ft1.xml", "<Invoice><ID>1</ID></Invoice>"), ref id, ref errors, ref token));
            Assert.Equal("Unauthorized\nInvalid client, user name or password", errors);
            Assert.False(yet.PostDocument(endpoint, "rui", "pw3", Xml("nao.xml", "isto não é XML"), ref id, ref errors, ref token));
            Assert.False(yet.getTransactionStatus(endpoint, "rui", "pw3", "nao-existe", ref status, ref errors));
            Assert.Equal("NotFound", errors);
        }
    }
}
