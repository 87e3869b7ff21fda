/*
 * Declares a dispatch callback interface of four members, for added, processed, changed and
 * removed files, each receiving a file name.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    #region Evt Lib
    [Guid("0CC074F7-1F12-49FA-8683-87F77881B43C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQR_VbFileListEvents
    {
        /// <summary>
        /// No DispIds are set, so the runtime generates them.
        /// </summary>
        void FileAdded(string FileName);
        void FileProcessed(string FileName);
        void FileChanged(string FileName);
        void FileRemoved(string FileName);
    }
    #endregion Evt Lib
}
