/*
 * Callback signature for a map double-click that receives the mouse arguments and the clicked
 * latitude/longitude position.
 */
using System.Windows.Forms;
using GMap.NET;

namespace NorreZo {
    public delegate void CMaps_MouseDoubleClickEventHandler(MouseEventArgs e, PointLatLng pos);
}
