/*
 * Callback signature for map mouse movement that receives only the geographic position under the
 * pointer.
 */
using GMap.NET;

namespace NorreZo
{
    public delegate void CMaps_MouseMoveEventHandler(PointLatLng pos);
}
