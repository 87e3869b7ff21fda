using System;
using System.Web.Services.Protocols;
using NorreZo;
using SoapStandIns;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class VIESTests : IDisposable
    {
        private readonly System.Net.HttpListener service;

        public VIESTests()
        {
            int port = SoapHost.FreePort();
            service = VIES.Start(port);
            Environment.SetEnvironmentVariable("NORREZO_VIES_URL", "http://127.0.0.1:" + port + "/");
        }

        public void Dispose() { service.Close(); }

        [Fact]
        public void CheckVat_ValidNumber_GivesNameAndAddressWithCrLf()
        {
            using (cGetVATInformation vat = new cGetVATInformation())
            {
                Assert.True(vat.checkVat(" pt", "501964843 "));
                Assert.Equal("PT", vat.Country);
                Assert.Equal("501964843", vat.VatNumber);
                Assert.Equal("EMPRESA PT501964843", vat.VatName);
                Assert.Equal("RUA 501\r\nPT", vat.Address);
            }
        }

        [Fact]
        public void CheckVat_InvalidNumberIsFalse_UnknownCountryThrows()
        {
            using (cGetVATInformation vat = new cGetVATInformation())
            {
                Assert.False(vat.checkVat("DE", "123456780"));
                Assert.Equal("---", vat.VatName);
                Assert.ThrowsAny<SoapException>(() => vat.checkVat("US", "501964843"));
            }
        }
    }
}
