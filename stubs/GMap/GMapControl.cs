// Stand-in for GMap.NET's WinForms map control (GMap.NET is not served here, and map tiles can't
// be had): no tiles are fetched or drawn. GMapControl paints a blank map (plain background and a
// lat/lng grid), projects its markers with Web Mercator at the current zoom around Position, and
// raises the marker events and the control's mouse events from real mouse input;
// FromLocalToLatLng turns a pixel of the control back into a map coordinate.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);
    public delegate void MarkerEnter(GMapMarker item);

    public class GMapControl : UserControl
    {
        private const double MaxLatitude = 85.05112878;
        private double mZoom = 2;
        private PointLatLng mPosition;
        private GMapProvider mMapProvider;
        private GMapMarker mMarkerOver;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.FromArgb(232, 230, 222);
            Overlays.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (GMapOverlay o in e.NewItems) o.Control = this;
                Invalidate();
            };
        }

        public event MarkerClick OnMarkerClick;
        public event MarkerEnter OnMarkerEnter;

        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();
        public int MinZoom { get; set; } = 2;
        public int MaxZoom { get; set; } = 17;

        public double Zoom
        {
            get { return mZoom; }
            set { mZoom = Math.Max(MinZoom, Math.Min(MaxZoom, value)); Invalidate(); }
        }

        public PointLatLng Position
        {
            get { return mPosition; }
            set { mPosition = value; Invalidate(); }
        }

        public GMapProvider MapProvider
        {
            get { return mMapProvider; }
            set { mMapProvider = value; Invalidate(); }
        }

        private double MapSize => 256 * Math.Pow(2, mZoom);

        // Web Mercator: world pixel of a coordinate at the current zoom.
        private void ToWorld(PointLatLng p, out double x, out double y)
        {
            double lat = Math.Max(-MaxLatitude, Math.Min(MaxLatitude, p.Lat));
            double sin = Math.Sin(lat * Math.PI / 180);
            x = (p.Lng + 180) / 360 * MapSize;
            y = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * MapSize;
        }

        private PointF FromLatLngToLocalF(PointLatLng p)
        {
            ToWorld(p, out double x, out double y);
            ToWorld(mPosition, out double cx, out double cy);
            return new PointF((float)(x - cx + Width / 2.0), (float)(y - cy + Height / 2.0));
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            ToWorld(mPosition, out double cx, out double cy);
            double wx = (cx + x - Width / 2.0) / MapSize;
            double wy = (cy + y - Height / 2.0) / MapSize;
            double lat = 90 - 360 * Math.Atan(Math.Exp(-(0.5 - wy) * 2 * Math.PI)) / Math.PI;
            return new PointLatLng(lat, wx * 360 - 180);
        }

        private void Place(GMapMarker m)
        {
            PointF p = FromLatLngToLocalF(m.Position);
            m.LocalPosition = new Point((int)Math.Round(p.X) + m.Offset.X, (int)Math.Round(p.Y) + m.Offset.Y);
        }

        private GMapMarker MarkerAt(Point p)
        {
            for (int i = Overlays.Count - 1; i >= 0; i--)
                for (int j = Overlays[i].Markers.Count - 1; j >= 0; j--)
                {
                    GMapMarker m = Overlays[i].Markers[j];
                    if (!m.IsVisible) continue;
                    Place(m);
                    if (m.LocalArea.Contains(p)) return m;
                }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            DrawGrid(g);
            foreach (GMapOverlay o in Overlays)
                foreach (GMapMarker m in o.Markers)
                    if (m.IsVisible) { Place(m); m.OnRender(g); }
            foreach (GMapOverlay o in Overlays)
                foreach (GMapMarker m in o.Markers)
                    if (m.IsVisible && !string.IsNullOrEmpty(m.ToolTipText) &&
                        (m.ToolTipMode == MarkerTooltipMode.Always || (m.ToolTipMode == MarkerTooltipMode.OnMouseOver && m.IsMouseOver)))
                        DrawToolTip(g, m);
            string name = (mMapProvider != null ? mMapProvider.Name : "no map type") + " (no tiles)";
            g.DrawString(name, Font, Brushes.DimGray, 4, Height - Font.Height - 4);
        }

        private void DrawGrid(Graphics g)
        {
            PointLatLng tl = FromLocalToLatLng(0, 0), br = FromLocalToLatLng(Width, Height);
            double span = Math.Max(br.Lng - tl.Lng, 1e-9) / 6, step = Math.Pow(10, Math.Floor(Math.Log10(span)));
            if (span / step >= 5) step *= 5; else if (span / step >= 2) step *= 2;
            using (var pen = new Pen(Color.FromArgb(200, 196, 184)))
            {
                for (double lng = Math.Ceiling(tl.Lng / step) * step; lng <= br.Lng; lng += step)
                {
                    float x = FromLatLngToLocalF(new PointLatLng(0, lng)).X;
                    g.DrawLine(pen, x, 0, x, Height);
                    g.DrawString(lng.ToString("0.#####", CultureInfo.InvariantCulture), Font, Brushes.Gray, x + 2, 2);
                }
                for (double lat = Math.Ceiling(br.Lat / step) * step; lat <= tl.Lat; lat += step)
                {
                    float y = FromLatLngToLocalF(new PointLatLng(lat, 0)).Y;
                    g.DrawLine(pen, 0, y, Width, y);
                    g.DrawString(lat.ToString("0.#####", CultureInfo.InvariantCulture), Font, Brushes.Gray, 2, y + 2);
                }
            }
        }

        private void DrawToolTip(Graphics g, GMapMarker m)
        {
            SizeF s = g.MeasureString(m.ToolTipText, Font);
            var r = new RectangleF(m.LocalArea.Right + 2, m.LocalArea.Top, s.Width + 8, s.Height + 6);
            g.FillRectangle(Brushes.White, r);
            g.DrawRectangle(Pens.DimGray, r.X, r.Y, r.Width, r.Height);
            g.DrawString(m.ToolTipText, Font, Brushes.Black, r.X + 4, r.Y + 3);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            GMapMarker over = MarkerAt(e.Location);
            if (over != mMarkerOver)
            {
                if (mMarkerOver != null) mMarkerOver.IsMouseOver = false;
                mMarkerOver = over;
                Cursor = over != null ? Cursors.Hand : Cursors.Default;
                if (over != null)
                {
                    over.IsMouseOver = true;
                    OnMarkerEnter?.Invoke(over);
                }
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            GMapMarker m = MarkerAt(e.Location);
            if (m != null) OnMarkerClick?.Invoke(m, e);
            base.OnMouseClick(e);
        }
    }
}
