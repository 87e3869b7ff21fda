/*
 * Callback signature, hidden from COM, that reports a double-click button and latitude/longitude.
 */
namespace NorreZo
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DoubleClick_CMapsEventHandler(int button, double lat, double lng);
}
