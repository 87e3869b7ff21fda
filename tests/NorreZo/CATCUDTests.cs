using System;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    [Collection("AT")]
    public class CATCUDTests
    {
        private readonly AtFixture at;
        public CATCUDTests(AtFixture f) { at = f; }

        private cATCUDReturn Regista(string serie, string tipo, bool testes = true)
        {
            return new cATCUD().RegistarSerie(testes, at.ClientSN, at.ATSN, "500000000", "1", "segredo", serie, tipo, 1, "2026-12-15", 1234, "", false, false);
        }

        [Fact]
        public void RegistaEConsultaSeries()
        {
            Assert.Equal(0, Regista("A2026", "FT").Code);
            Assert.Equal(0, Regista("G2026", "gt").Code);
            cATCUDReturn r = new cATCUD().ConsultarSeries(true, at.ClientSN, at.ATSN, "500000000", "1", "segredo", "", "", "", "GT", "", "2026-01-01", "", "");
            Assert.Equal(0, r.Code);
            Assert.Equal(1, r.InfoSeriesGetCount);
            Assert.Equal("G2026", r.InfoSerieGetInfo(0).Serie);
            Assert.Equal(8, r.InfoSerieGetInfo(0).CodValidacaoSerie.Length);

            Assert.Equal(-1, Regista("A2026", "FT").Code);
        }

        [Fact]
        public void ErrosDaSerie()
        {
            Assert.Equal(-101, Regista("B2026", "XX").Code);
            Assert.Equal(-10000, Regista("B2026", "FT", false).Code);
            Assert.Throws<Exception>(() => new cATCUD().RegistarSerie(true, at.ClientSN, "00FF", "500000000", "1", "segredo", "B2026", "FT", 1, "2026-12-15", 1234, "", false, false));
        }
    }
}
