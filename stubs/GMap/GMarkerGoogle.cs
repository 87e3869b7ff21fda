// Stand-in for GMap.NET's GMarkerGoogle (not served here): a pin drawn in its colour, its tip on
// the marker's position. No marker bitmaps or map tiles are loaded.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { none, arrow, blue, green, orange, pink, purple, red, yellow }

    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            Type = type;
            Size = new Size(20, 32);
            Offset = new Point(-10, -32);
        }

        public GMarkerGoogleType Type { get; }

        public override void OnRender(Graphics g)
        {
            Color color;
            switch (Type)
            {
                case GMarkerGoogleType.blue: color = Color.RoyalBlue; break;
                case GMarkerGoogleType.green: color = Color.LimeGreen; break;
                case GMarkerGoogleType.orange: color = Color.Orange; break;
                case GMarkerGoogleType.pink: color = Color.HotPink; break;
                case GMarkerGoogleType.purple: color = Color.MediumPurple; break;
                case GMarkerGoogleType.yellow: color = Color.Gold; break;
                case GMarkerGoogleType.arrow: color = Color.DimGray; break;
                default: color = Color.Red; break;
            }
            Rectangle r = LocalArea;
            int d = r.Width;
            using (var path = new GraphicsPath())
            {
                // round head over a point that ends at the bottom centre (the position)
                path.AddArc(r.X, r.Y, d, d, 150, 240);
                path.AddLine(r.X + d * 0.933f, r.Y + d * 0.75f, r.X + d / 2f, r.Bottom);
                path.CloseFigure();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (var b = new SolidBrush(color)) g.FillPath(b, path);
                g.DrawPath(Pens.Black, path);
                g.FillEllipse(Brushes.White, r.X + d / 2f - 3, r.Y + d / 2f - 3, 6, 6);
            }
        }
    }
}
