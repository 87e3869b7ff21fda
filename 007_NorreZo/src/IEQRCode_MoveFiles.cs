/*
 * Declares the COM dispatch contract of a windowed file mover and the callback interface it
 * reports through. InitMoveFiles takes a parent window handle, the initial and destination
 * folders, a ContribsPossiveis string, and seven window and column sizes. GetWindowPars returns
 * those same seven sizes by reference, in the same order as InitMoveFiles takes them.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo {
    [Guid("8ECBB770-7562-42D4-B789-1D7633CB309A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEQRCode_MoveFiles {
        /// <summary>
        /// DispId 0 makes CancelWorkers the default dispatch member of this interface.
        /// </summary>
        [DispId(0)]
        void CancelWorkers();
        [DispId(1)]
        string CurrentDir { get; }
        [DispId(2)]
        Boolean HasPendingWorkers();
        [DispId(3)]
        void ShowForm();
        [DispId(4)]
        void InitMoveFiles(
            int ParentHwnd, String InitialDir, string DestinDir, string ContribsPossiveis,
            int Width, int Height, int Top, int Left, int ColFileWidth, int ColInfoWidth, int ColDtWidth
            );
        [DispId(5)]
        void GetWindowPars(
            ref int Width, ref int Height, ref int Top, ref int Left, ref int ColFileWidth, ref int ColInfoWidth, ref int ColDtWidth);
        [DispId(6)]
        Boolean IsWindowVisible { get; }
        [DispId(7)]
        void SetInitialDir(String dir);
        [DispId(8)]
        void BringToFront();
    }

    [Guid("EAEE90ED-16F4-4B71-8195-DE9D946E34AA")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEQRCode_MoveFilesEvents {
        /// <summary>
        /// These members carry no DispId, so their dispatch numbers are generated, not fixed in
        /// source.
        /// </summary>
        void OnCompleted();
        void PathChanged(string path);
        void FormClosed();
        void FormShown();
    }

}
