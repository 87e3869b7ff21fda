/*
 * Declares a read-only COM dispatch view of an image object: its area, X and Y position and file
 * extension, plus CompareTo for ordering.
 */
namespace NorreZo {
    using System.Runtime.InteropServices;

    [Guid("4BAE9880-D340-4EC8-B5B6-9F2DAD24F5FF")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEPDFImgObject {
        [DispId(1)]
        double Area { get; }
        [DispId(2)]
        int CompareTo(object obj);
        [DispId(3)]
        string FileExtension { get; }
        /// <summary>
        /// DispId 4 is not used, and 5 and 6 must keep their values for clients that cached them.
        /// </summary>
        [DispId(5)]
        double PosX { get; }
        [DispId(6)]
        double PosY { get; }


    }
}
