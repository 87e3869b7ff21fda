using NorreZo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    [Collection("AT")]
    public class CAtDecContabilidadeTests
    {
        private readonly AtFixture at;
        public CAtDecContabilidadeTests(AtFixture f) { at = f; }

        private const string Ok = "<Modelo22><Rosto><QuadroInicio><nif>500000000</nif></QuadroInicio><Q07><lucro>12500.00</lucro></Q07></Rosto></Modelo22>";
        private const string ComAlerta = "<Modelo22><Rosto><QuadroInicio><nif>500000000</nif></QuadroInicio><Q07><lucro></lucro></Q07></Rosto></Modelo22>";
        private const string ComErro = "<Modelo22><Rosto><QuadroInicio><nif>500000001</nif></QuadroInicio></Rosto></Modelo22>";

        private cATDecContabRet Envia(string tipo, bool validar, string xml, bool aceitaAlertas, string pwd = "segredo")
        {
            return new CAtDecContabilidade().SendDeclaracao(at.ClientSN, at.ATSN, true, validar, tipo, "2025", at.File_("dec.xml", xml), aceitaAlertas, "500000000", pwd, "", "");
        }

        [Fact]
        public void ValidaESubmeteModelo22()
        {
            Assert.Equal("Declaração válida.", Envia("MOD22", true, Ok, false).ReturnMessage);
            cATDecContabRet r = Envia("MOD22", false, Ok, false);
            Assert.Equal(0, r.ReturnCode);
            Assert.StartsWith("Declaração submetida com sucesso", r.ReturnMessage);
        }

        [Fact]
        public void AlertasSoSeAceitam()
        {
            cATDecContabRet r = Envia("IES", false, ComAlerta, false);
            Assert.Equal(-2, r.ReturnCode);
            Assert.Equal("Q07", Assert.Single(r.Errors).Quadro);
            Assert.Equal(0, Envia("IES", false, ComAlerta, true).ReturnCode);
        }

        [Fact]
        public void ErrosEAutenticacao()
        {
            cATDecContabRet r = Envia("IVA", true, ComErro, false);
            Assert.Equal(-1, r.ReturnCode);
            Assert.True(Assert.Single(r.Errors).Erro);

            r = Envia("MOD22", true, Ok, false, "");
            Assert.Equal(-3, r.ReturnCode);
            Assert.EndsWith("(SPA)", Assert.Single(r.Errors).ErrorDesc);

            Assert.Equal(-1500, Envia("MOD10", true, Ok, false).ReturnCode);
        }
    }
}
