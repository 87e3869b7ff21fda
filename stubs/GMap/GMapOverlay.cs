// Stand-in for GMap.NET's overlays and markers (not served here); no map tiles are drawn.
// An overlay holds markers; adding, moving or removing one redraws the GMapControl it is on.
using System.Collections.ObjectModel;
using System.Drawing;

namespace GMap.NET.WindowsForms
{
    public class GMapOverlay
    {
        private GMapControl mControl;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (GMapMarker m in e.NewItems) m.Overlay = this;
                Control?.Invalidate();
            };
        }

        public string Id { get; }
        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();

        public GMapControl Control
        {
            get { return mControl; }
            internal set { mControl = value; value?.Invalidate(); }
        }
    }

    public enum MarkerTooltipMode { OnMouseOver, Never, Always }

    public abstract class GMapMarker
    {
        private PointLatLng mPosition;

        protected GMapMarker(PointLatLng pos)
        {
            mPosition = pos;
        }

        public PointLatLng Position
        {
            get { return mPosition; }
            set { mPosition = value; Overlay?.Control?.Invalidate(); }
        }

        public string ToolTipText { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; } = MarkerTooltipMode.OnMouseOver;
        public object Tag { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsMouseOver { get; internal set; }
        public GMapOverlay Overlay { get; internal set; }

        /// <summary>Top-left corner on the control, set by the control from Position and Offset.</summary>
        public Point LocalPosition { get; set; }
        public Size Size { get; set; }
        /// <summary>From the projected Position to the top-left corner of the drawing.</summary>
        public Point Offset { get; set; }
        public Rectangle LocalArea => new Rectangle(LocalPosition, Size);

        public virtual void OnRender(Graphics g)
        {
        }
    }
}
