using System.Collections.Generic;
using EK_Lib;
using Xunit;

namespace Enterprise.Tests.EKLib
{
    public class RelayHoursTests
    {
        [Fact]
        public void ListRoundTripsThroughText()
        {
            var list = new List<ListaHorasReles> { new ListaHorasReles("08:00", "12:00"), new ListaHorasReles("14:00", "18:00") };
            string text = MetodosComuns.GetListaHorasReleFromLista(list);
            Assert.Equal("08:00<#>12:00<@>14:00<#>18:00<@>", text);

            List<ListaHorasReles> back = MetodosComuns.GetHorasReleFromString(text);
            Assert.Equal(2, back.Count);
            Assert.Equal("14:00", back[1].HoraIni);
            Assert.Equal("18:00", back[1].HoraFim);
        }

        [Fact]
        public void MalformedPieceIsSkipped()
        {
            List<ListaHorasReles> back = MetodosComuns.GetHorasReleFromString("08:00<#>12:00<@>09:00<@>1<#>2<#>3<@>20:00<#>21:00<@>");
            Assert.Equal(new[] { "08:00", "20:00" }, back.ConvertAll(h => h.HoraIni).ToArray());
        }

        [Fact]
        public void EmptyListGivesEmptyText()
        {
            Assert.Equal("", MetodosComuns.GetListaHorasReleFromLista(new List<ListaHorasReles>()));
            Assert.Empty(MetodosComuns.GetHorasReleFromString(""));
        }
    }
}
