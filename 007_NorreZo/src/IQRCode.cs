/*
 * Declares a one-method COM dispatch contract that builds a QR code from a string, a pixel height,
 * width and margin, and a version number. The result is returned as a late-bound Object.
 */
namespace NorreZo {
    using System;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;

    [Guid("7D2EA008-7440-4376-A5BF-5882D96E9383")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQRCode {
        [DispId(2)]
        Object GeraQRCode(string dataToEncode, int height_px, int width_px, int margin_px, int versao);
    }

}
