/*
 * Declares the COM dispatch contract for one PDF page. It gives the page number, height and width,
 * runs a barcode pass with the same tentaOutros flag as IEBarCodeProcessor, and offers an image
 * count and saving of an image by index to a path.
 */
namespace NorreZo {
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;

    [Guid("C182AE45-B4B3-4F62-9414-A586EEAE29F4")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEPDFPage {
        [DispId(1)]
        int PageNumber { get; }
        [DispId(2)]
        double PagHeight { get; }
        [DispId(3)]
        double PagWidth { get; }
        [DispId(4)]
        void ProcessBarCodes(bool tentaOutros);
        [DispId(5)]
        int ImageCount { get; }
        [DispId(6)]
        bool SavePicture(int img, string Path);
    }
}
