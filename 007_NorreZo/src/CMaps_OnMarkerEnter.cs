/*
 * Callback signature for the pointer entering a map marker that receives the entered marker.
 */
using GMap.NET.WindowsForms;

namespace NorreZo {
    public delegate void CMaps_OnMarkerEnterEventHandler(GMapMarker item);
}
