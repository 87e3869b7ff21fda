using System;
using System.IO;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    // Two companies on the iLink stand-in: A sends UBL invoices to B. The stand-in keeps its
    // registrations per process, so each test registers its own NIFs and keys.
    public class cILinkCommunicationTests
    {
        private const string Token = "tok-softhouse";
        private readonly string dir = SigningFixture.TempDir();
        private readonly string address;
        private readonly cILinkCommunication ilink = new cILinkCommunication();
        private string err = "";
        private readonly string nifA = new Random().Next(100000000, 199999999).ToString(), nifB = new Random().Next(200000000, 299999999).ToString();
        private readonly string keyA = Guid.NewGuid().ToString("N"), keyB = Guid.NewGuid().ToString("N");

        public cILinkCommunicationTests()
        {
            address = "http://127.0.0.1:" + SigningFixture.StartStandIn(ILink.ILinkServer.Main, Path.Combine(dir, "ilink"), Token);
            Assert.True(ilink.Ativacao(address, Token, nifA, keyA, ref err));
            Assert.True(ilink.Ativacao(address, Token, nifB, keyB, ref err));
        }

        private string Ubl(string number, string customerNif)
        {
            string path = Path.Combine(dir, number.Replace('/', '_') + ".xml");
            File.WriteAllText(path, "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\" xmlns:cac=\"urn:cac\" xmlns:cbc=\"urn:cbc\">"
                + "<cbc:ID>" + number + "</cbc:ID><cbc:IssueDate>2026-12-14</cbc:IssueDate>"
                + "<cac:AdditionalDocumentReference><cac:Attachment><cbc:EmbeddedDocumentBinaryObject mimeCode=\"application/pdf\">JVBERi0xLjQK</cbc:EmbeddedDocumentBinaryObject></cac:Attachment></cac:AdditionalDocumentReference>"
                + "<cac:AccountingCustomerParty><cac:Party><cac:PartyTaxScheme><cbc:CompanyID>" + customerNif + "</cbc:CompanyID></cac:PartyTaxScheme></cac:Party></cac:AccountingCustomerParty></Invoice>");
            return path;
        }

        [Fact]
        public void SendsListsDownloadsAnswersAndImports()
        {
            string id1 = ilink.iLinkSend(Ubl("FT 2026/1", nifB), address, Token, keyA);
            string id2 = ilink.iLinkSend(Ubl("FT 2026/2", nifB), address, Token, keyA);
            string ids = "", xml = "", pdf = "", status = "", info = "";

            Assert.Equal(1, ilink.Documents(address, keyB, Token, ref ids, ref err));
            Assert.Equal(id1 + ";" + id2, ids);
            Assert.Equal(0, ilink.Documents(address, keyA, Token, ref ids, ref err));

            string folder = Path.Combine(dir, "recebidos");
            Directory.CreateDirectory(folder);
            Assert.Equal(1, ilink.Document(address, keyB, Token, id1, folder.Replace('/', '\\'), ref xml, ref pdf, ref err));
            Assert.True(ilink.getDocumentStatus(address, keyA, Token, id1, ref status, ref info, ref err));
            Assert.Equal("11", status);

            Assert.Equal(1, ilink.DocumentAccepted(address, keyB, Token, id1, true, "", ref err));
            Assert.Equal(1, ilink.DocumentAccepted(address, keyB, Token, id2, false, "Preço & IVA errados", ref err));
            Assert.True(ilink.getDocumentStatus(address, keyA, Token, id2, ref status, ref info, ref err));
            Assert.Equal("ERROR", status);
            Assert.Equal("Preço & IVA errados", info);
            Assert.True(ilink.getDocumentStatus(address, keyA, Token, id1, ref status, ref info, ref err));
            Assert.Equal("ACCEPTED", status);

            Assert.Equal(1, ilink.DocumentImported(address, keyB, Token, id1, ref err));
            Assert.Equal(1, ilink.Documents(address, keyB, Token, ref ids, ref err));
            Assert.Equal(id2, ids);
        }

        [Fact]
        public void RefusalsComeBackAsTheCallerExpectsThem()
        {
            Assert.False(ilink.Ativacao(address, Token, nifA, keyA, ref err));
            Assert.StartsWith("Ativação já efectuada!\n", err);

            string noNumber = Path.Combine(dir, "semnumero.xml");
            File.WriteAllText(noNumber, "<Invoice><Total>1</Total></Invoice>");
            Assert.Equal("exp_422\r\nThe number field is required.", ilink.iLinkSend(noNumber, address, Token, keyA));
            string refused = ilink.iLinkSend(Ubl("FT 2026/4", nifB), address, "errado", keyA);
            Assert.StartsWith("exp_", refused);
            Assert.Contains("Unauthenticated.", refused);
            Assert.StartsWith("exp_", ilink.iLinkSend(Ubl("FT 2026/5", nifB), "http://127.0.0.1:" + SoapStandIns.SoapHost.FreePort(), Token, keyA));

            string ids = "";
            Assert.Equal(-1, ilink.Documents(address, keyB, "", ref ids, ref err));
            Assert.Contains("401", err);

            string id = ilink.iLinkSend(Ubl("FT 2026/3", nifB), address, Token, keyA);
            Assert.Equal(-2, ilink.DocumentAccepted(address, keyA, Token, id, true, "", ref err));
            Assert.Equal(1, ilink.DocumentAccepted(address, keyB, Token, id, true, "", ref err));
            Assert.Equal(-1, ilink.DocumentAccepted(address, keyB, Token, id, false, "tarde", ref err));
            Assert.Equal("409 - Document already answered", err);
        }
    }
}
