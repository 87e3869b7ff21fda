/*
 * Declares the COM dispatch contract of a barcode processor, with members to set an image path,
 * process barcodes, and read the result count and individual items by number.
 */
namespace NorreZo {
    using System;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;

    [Guid("7706ECE4-821F-4926-8BB7-31C4CED85BAB")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEBarCodeProcessor {
        [DispId(1)]
        void Dispose();
        [DispId(2)]
        void ProcessBarCodes(bool tentaOutros);
        [DispId(3)]
        void SetImagePath(string imgPath);
        /// <summary>
        /// A read-only property despite its Get prefix, so callers read it as a value, not as a
        /// method call.
        /// </summary>
        [DispId(4)]
        int GetBarCodeCount { get; }
        [DispId(5)]
        EBarCode GetBarCode(int BcNumber);
    }
}
