/*
 * Declares the COM dispatch view of one file entry. It has read-write strings for file names, tag,
 * QR codes, modification date, info and temp path, ints for State and Color, and a Removed flag.
 * It also has calls to cancel or query a worker, delete the temp directory, terminate, and list
 * page files.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo {
    [Guid("5C17CF79-E9D2-48D2-BBF1-81F0D61F572E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQR_VbFile {
        /// <summary>
        /// DispId 0 makes FileComp the default member.
        /// </summary>
        [DispId(0)]
        string FileComp { get; set; }
        [DispId(1)]
        string FileSee { get; set; }
        [DispId(2)]
        string FileTag { get; set; }
        [DispId(3)]
        string QRCodes { get; set; }
        /// <summary>
        /// DateMod is a string, not a DateTime, so its format is whatever the assigning code
        /// writes.
        /// </summary>
        [DispId(4)]
        string DateMod { get; set; }
        [DispId(5)]
        string Info { get; set; }
        [DispId(6)]
        int State { get; set; }
        [DispId(7)]
        string TempPath { get; set; }
        [DispId(8)]
        void CancelWorker();
        [DispId(9)]
        Boolean IsWorkerBusy();
        [DispId(10)]
        void KillTempDir();
        [DispId(11)]
        void Terminate();
        /// <summary>
        /// The string array crosses COM as a SAFEARRAY of strings.
        /// </summary>
        [DispId(12)]
        String[] GetPageFiles();
        [DispId(13)]
        Boolean Removed { get; set; }
        [DispId(14)]
        int Color { get; set; }
    }


}
