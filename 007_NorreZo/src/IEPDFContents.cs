/*
 * Declares the COM dispatch contract of a PDF document wrapper. The file and render quality are
 * settable, pages are fetched by number, and two helpers convert between millimetres and pixels.
 */
namespace NorreZo {
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;

    [Guid("57CA9118-2C36-4B3A-B973-6DD679C5E869")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEPDFContents {
        [DispId(1)]
        string PdfFile { get; set; }
        [DispId(2)]
        int ImgRenderQuality { get; set; }
        [DispId(3)]
        int PageCount { get; }
        [DispId(4)]
        EPDFPage GetPage(int Page);
        /// <summary>
        /// Converts to an int one way and to a double the other way, so a round trip need not
        /// return the starting value.
        /// </summary>
        [DispId(5)]
        int Convert_Mm_Pix(double inMM);
        [DispId(6)]
        double Convert_Pix_Mm(int inPix);
        [DispId(7)]
        int GetPageBitmapPointer(int page);
        [DispId(8)]
        void Dispose();
    }
}
