using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace NorreZo
{
    /// <summary>
    /// Janela do mapa de CMapas: um GMapControl com uma camada de marcas; os eventos do rato e das
    /// marcas passam a CMapas.
    /// </summary>
    public class formMapa : Form
    {
        GMapControl gMapControl1 = new GMapControl();
        GMapOverlay marcas = new GMapOverlay("marcas");

        public event CMaps_MouseDoubleClickEventHandler On_MouseDoubleClick;
        public event CMaps_MouseMoveEventHandler On_MouseMove;
        public event CMaps_OnMarkerClickEventHandler On_MarkerEnter;
        public event CMaps_OnMarkerClickEventHandler On_MarkerClick;

        public formMapa()
        {
            ClientSize = new Size(800, 600);
            gMapControl1.Dock = DockStyle.Fill;
            Controls.Add(gMapControl1);
            gMapControl1.Overlays.Add(marcas);
            gMapControl1.MouseMove += (s, e) => { if (On_MouseMove != null) On_MouseMove(gMapControl1.FromLocalToLatLng(e.X, e.Y)); };
            gMapControl1.MouseDoubleClick += (s, e) => { if (On_MouseDoubleClick != null) On_MouseDoubleClick(e, gMapControl1.FromLocalToLatLng(e.X, e.Y)); };
            gMapControl1.OnMarkerEnter += item => { if (On_MarkerEnter != null) On_MarkerEnter(item); };
            gMapControl1.OnMarkerClick += (item, e) => { if (On_MarkerClick != null) On_MarkerClick(item); };
        }

        public int _MinZoom { get { return gMapControl1.MinZoom; } set { gMapControl1.MinZoom = value; } }
        public int _MaxZoom { get { return gMapControl1.MaxZoom; } set { gMapControl1.MaxZoom = value; } }
        public double _Zoom { get { return gMapControl1.Zoom; } set { gMapControl1.Zoom = value; } }
        public PointLatLng _InitialPosition { get { return gMapControl1.Position; } set { gMapControl1.Position = value; } }
        public GMapProvider _MapType { get { return gMapControl1.MapProvider; } set { gMapControl1.MapProvider = value; } }
        public bool _Visible { get { return Visible; } }

        /// <summary>
        /// cor_R_G_X: "R" vermelha, "G" verde, outra qualquer amarela.
        /// </summary>
        public void AddMarca(double Lat, double Lng, string ToolTip, string Tag, string cor_R_G_X)
        {
            string cor = (cor_R_G_X ?? "").ToUpper();
            GMarkerGoogleType tipo = cor == "R" ? GMarkerGoogleType.red : cor == "G" ? GMarkerGoogleType.green : GMarkerGoogleType.yellow;
            marcas.Markers.Add(new GMarkerGoogle(new PointLatLng(Lat, Lng), tipo) { ToolTipText = ToolTip, Tag = Tag });
        }

        public void RemoveMarca(double Lat, double Lng, string Tag)
        {
            PointLatLng pos = new PointLatLng(Lat, Lng);
            foreach (GMapMarker m in new List<GMapMarker>(marcas.Markers))
                if (m.Position == pos && (string)m.Tag == Tag)
                    marcas.Markers.Remove(m);
        }
    }
}
