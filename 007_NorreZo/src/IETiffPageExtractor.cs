/*
 * Declares the COM dispatch contract of a TIFF reader: load a file by path, get its page count,
 * save one page to a path, and dispose.
 */
namespace NorreZo {
    using System;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices;

    [Guid("B0CCB8E8-A558-4861-9C0A-E8BC2AF2AB16")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IETiffPageExtractor {
        /// <summary>
        /// Dispose is exposed as an ordinary dispatch method, because COM clients cannot use the
        /// .NET using statement.
        /// </summary>
        [DispId(1)]
        void Dispose();

        [DispId(2)]
        void LoadTiff(string path);

        [DispId(3)]
        int GetPageCount();

        [DispId(4)]
        void SavePage(int Page, string Path);
    }
}
