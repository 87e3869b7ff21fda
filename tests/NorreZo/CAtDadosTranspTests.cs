using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    [Collection("AT")]
    public class CAtDadosTranspTests
    {
        private readonly AtFixture at;
        public CAtDadosTranspTests(AtFixture f) { at = f; }

        private cAtDadosTransp_Ret Regista(cAtDadosTransp d, string numero, string inicio, string certSN = null, string atSN = null)
        {
            return d.RegistaDocTransp_new(true, certSN ?? at.ClientSN, atSN ?? at.ATSN, "1", "segredo", "500000000", "Empresa Teste Lda", "Rua A 1", "Lisboa", "1000-001", "PT",
                numero, "2026-12-14", "", "N", "GT", "C", "123456789", "Cliente SA", "Rua B 2", "Porto", "4000-001", "PT",
                "Rua A 1", "Lisboa", "1000-001", "PT", "Rua B 2", "Porto", "4000-001", "PT", inicio, "", "AA-00-BB");
        }

        [Fact]
        public void RegistaDocumentoComDuasLinhas()
        {
            cAtDadosTransp d = new cAtDadosTransp();
            d.AppendLine("Parafusos M8", 100, "UN", 0.12, "FT A/12");
            d.AppendLine("Porcas & anilhas", 50, "UN", 0.05, "");
            cAtDadosTransp_Ret r = Regista(d, "GT 2026/1", "2026-12-14T15:00:00");
            Assert.Equal(0, r.ReturnCode);
            Assert.Equal("GT 2026/1", r.DocumentNumber);
            Assert.Equal(9, r.AtDocCodeID.Length);

            // the same document again is refused by the AT
            Assert.Equal(-5, Regista(d, "GT 2026/1", "2026-12-14T15:00:00").ReturnCode);
        }

        [Fact]
        public void ErrosReportados()
        {
            cAtDadosTransp d = new cAtDadosTransp();
            d.AppendLine("Parafusos M8", 100, "UN", 0.12, "");
            cAtDadosTransp_Ret r = Regista(d, "GT 2026/2", "");
            Assert.Equal(-3, r.ReturnCode);
            Assert.Contains("MovementStartTime", r.ReturnMessage);
            Assert.Equal(-1002, Regista(d, "GT 2026/3", "2026-12-14T15:00:00", "00FF").ReturnCode);
            Assert.Equal("O Certificado da AT não foi detetado no sistema!", Regista(d, "GT 2026/4", "2026-12-14T15:00:00", null, "00FF").ReturnMessage);
        }

        [Fact]
        public void GuiaGlobalDeAquisicaoAoProdutorAgricola()
        {
            cAtDadosTransp_Ret r = new cAtDadosTransp().ProdAgric_RegistaGuiaGlobAquisProdAgric(true, at.ClientSN, at.ATSN, "1", "segredo", "500000000", "Empresa Teste Lda",
                "Rua A 1", "Lisboa", "1000-001", "PT", "GA", "7", "2026-12-14", "", "N", "GA", "2026-12-14T16:00:00", true, "123456789");
            Assert.Equal("Documento registado com sucesso.", r.ReturnMessage);
            Assert.Equal("GA 2026/7", r.DocumentNumber);
        }
    }
}
