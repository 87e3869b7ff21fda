using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    [Collection("Windows")]
    public class CMapasTests
    {
        [Fact]
        public void MarkersOnTheMapAndItsEventsReachTheHost()
        {
            cWebHelperTests.EnsureDisplay();
            var mapa = new CMapas { Zoom = 12, TituloForm = "Rotas" };
            var eventos = new List<string>();
            mapa.OnMarkerClick += (lat, lng, tip, tag) => eventos.Add(string.Format("click {0} {1} {2} {3}", lat, lng, tip, tag));
            mapa.OnMarkerEnter += (lat, lng, tip, tag) => eventos.Add("enter " + tag);
            mapa.OnMouseMove += (lat, lng) => eventos.Add("move");
            mapa.Init();
            mapa.Show(0, false);
            mapa.AddMarca(37.74, -25.67, "Cliente A", "A1", "R");
            mapa.AddMarca(37.76, -25.64, "Cliente B", "B2", "G");
            mapa.AddMarca(37.70, -25.60, "Apagar", "C3", "X");
            mapa.RemoveMarca(37.70, -25.60, "C3");
            Application.DoEvents();
            Assert.True(mapa.FormVisible);

            Form janela = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Rotas");
            var controlo = (GMapControl)janela.Controls[0];
            var marcas = controlo.Overlays[0].Markers;
            Assert.Equal(new[] { "A1", "B2" }, marcas.Select(m => (string)m.Tag));
            // the mouse at the corner (markers placed), over the first marker, then a click on it
            MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            move.Invoke(controlo, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0) });
            var ponto = marcas[0].LocalArea.Location + new System.Drawing.Size(marcas[0].Size.Width / 2, marcas[0].Size.Height / 2);
            var e = new MouseEventArgs(MouseButtons.Left, 1, ponto.X, ponto.Y, 0);
            move.Invoke(controlo, new object[] { e });
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controlo, new object[] { e });
            Assert.Contains("move", eventos);
            Assert.Equal(new[] { "enter A1", "click 37.74 -25.67 Cliente A A1" }, eventos.Where(x => x != "move"));

            mapa.Dispose();
            Assert.False(mapa.FormVisible);
        }
    }
}
