using System;
using System.IO;
using NorreZo;
using SoapStandIns;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class FCTTests : IDisposable
    {
        private readonly System.Net.HttpListener service;
        private readonly string data = Path.Combine(Path.GetTempPath(), "fct-test-" + Guid.NewGuid().ToString("N"));

        public FCTTests()
        {
            int port = SoapHost.FreePort();
            service = FCT.Start(port, data);
            Environment.SetEnvironmentVariable("NORREZO_FCT_URL", "http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            service.Close();
            Directory.Delete(data, true);
        }

        [Fact]
        public void RegisterTwoWorkers_ThenEndAContract()
        {
            cFCT fct = new cFCT();
            Assert.Equal("true;00000001", fct.Admitir_Trabalhador(true, 10000, "20000000001", "fct2026", "12345678901", "2026-01-05", "", 950.5, 0, "Sem termo"));
            Assert.Equal("true;00000002", fct.Admitir_Trabalhador(false, 10000, "20000000001", "fct2026", "12345678902", "2026-02-01", "2026-07-31", 820, 25.5, "A termo"));
            Assert.Equal("true;", fct.Cessar_Contrato(true, 10000, "20000000001", "fct2026", "00000001", "2026-12-31", "Denúncia"));
            Assert.StartsWith("00000001;20000000001;12345678901;2026-01-05;2026-12-31;C", File.ReadAllLines(Path.Combine(data, "contratos.txt"))[0]);
        }

        [Fact]
        public void Refusals_LastOfSeveralErrors_WrongPassword_ContractNotFound()
        {
            cFCT fct = new cFCT();
            Assert.Equal("false;GFCT-103;Data de fim anterior à data de início", fct.Admitir_Trabalhador(true, 10000, "20000000001", "fct2026", "123", "2026-01-05", "2025-01-01", 0, 0, "X"));
            Assert.Equal("false;GFCT-401;Credenciais inválidas", fct.Admitir_Trabalhador(true, 10000, "20000000001", "errada", "12345678903", "2026-01-05", "", 950, 0, "X"));
            Assert.Equal("false;GFCT-201;Contrato inexistente ou já cessado", fct.Cessar_Contrato(true, 10000, "20000000001", "fct2026", "00000009", "2026-12-31", "Denúncia"));
        }
    }
}
