/*
 * Declares a read-only COM dispatch view of one barcode's content and type as strings.
 */
namespace NorreZo {
    using System;
    using System.Runtime.InteropServices;

    [Guid("E4D6960E-12FD-491A-947C-1EC54A289257")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEBarCode {
        /// <summary>
        /// No DispIds are given, so the runtime generates them.
        /// </summary>
        string BarcodeContent { get; }

        string BarCodeType { get; }
    }
}
