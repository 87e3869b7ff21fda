/*
 * Declares the COM dispatch contract of a keyed file list. Entries are fetched by file name
 * through GetElementByKey, with GetKeys listing the names. Files are added or removed by path, a
 * path is set through SetPath, and SetFSWEvents takes a Liga flag.
 */
namespace NorreZo {
    using System;
    using System.Runtime.InteropServices;

    [Guid("E37EB11F-B707-4B43-B537-BE3383BC5007")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQR_VbFileList {
        /// <summary>
        /// DispId 0 makes ClearList the default dispatch member.
        /// </summary>
        [DispId(0)]
        void ClearList();
        [DispId(1)]
        int FileCount { get; }
        [DispId(2)]
        QR_VbFile GetElementByKey(string fileName);
        [DispId(3)]
        string[] GetKeys();
        [DispId(4)]
        Boolean SetPath(string iPath);
        [DispId(5)]
        void AddItemToList(string iPath);
        [DispId(6)]
        void RemoveFileFromList(string iPath);
        [DispId(7)]
        void SetFSWEvents(Boolean Liga);
        /// <summary>
        /// SelectedPath is by reference, so the chosen folder can come back in it alongside the
        /// bool result.
        /// </summary>
        [DispId(8)]
        bool BrowseForFolder(ref String SelectedPath, bool ShowNewFolderButtton);
    }
}
