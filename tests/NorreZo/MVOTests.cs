using System;
using System.IO;
using Norrezo;
using SoapStandIns;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class MVOTests : IClassFixture<DisplayFixture>, IDisposable
    {
        private readonly System.Net.HttpListener service;
        private readonly int port = SoapHost.FreePort();
        private readonly string data = Path.Combine(Path.GetTempPath(), "mvo-test-" + Guid.NewGuid().ToString("N"));

        public MVOTests(DisplayFixture display)
        {
            service = MVO.Start(port, data);
        }

        public void Dispose()
        {
            service.Close();
            Directory.Delete(data, true);
        }

        [Fact]
        public void Status_Records_Password_MasterData()
        {
            cMVOClient mvo = new cMVOClient();
            Assert.Equal(3, mvo.ComEnabled("127.0.0.1", port, "srv", "FARMACIA"));
            Assert.Equal(3, mvo.ProcessRecords("127.0.0.1", port, "srv", "FARMACIA", "ana"));
            Assert.Equal(0, mvo.ComEnabled("127.0.0.1", port, "srv", "FARMACIA"));
            Assert.True(mvo.ChangePwd("127.0.0.1", port, "srv", "FARMACIA", "Segura2026"));
            Assert.True(mvo.DownloadMasterData("127.0.0.1", port, "srv", "FARMACIA", "GTIN", "056012"));
            Assert.Equal(2, File.ReadAllLines(Path.Combine(data, "FARMACIA", "masterdata.txt")).Length);
        }

        [Fact]
        public void Refusals_WeakPassword_NoProducts_UnknownDatabaseAfterRetries()
        {
            cMVOClient mvo = new cMVOClient();
            Assert.False(mvo.ChangePwd("127.0.0.1", port, "srv", "FARMACIA", "curta"));
            Assert.False(mvo.DownloadMasterData("127.0.0.1", port, "srv", "FARMACIA", "PPN", "9"));
            Assert.Equal(-1500, mvo.ProcessRecords("127.0.0.1", port, "srv", "OUTRA", "ana", 5000));
            Assert.Contains("OUTRA", mvo.getLastErrorMsg());
            Assert.Equal(-1500, new cMVOClient().ComEnabled("127.0.0.1", SoapHost.FreePort(), "srv", "FARMACIA", 2000));
        }
    }
}
