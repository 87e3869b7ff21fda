/*
 * Callback signature for a click on a map marker that receives the clicked marker.
 */
using GMap.NET.WindowsForms;

namespace NorreZo
{
    public delegate void CMaps_OnMarkerClickEventHandler(GMapMarker item);
}
