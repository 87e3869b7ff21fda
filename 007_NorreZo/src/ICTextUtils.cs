/*
 * Declares a dispatch-only contract of three void operations on text files, none of which returns
 * a value. Coding names an encoding as a plain string.
 */
using System;
using System.Runtime.InteropServices;
namespace NorreZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("B6F6F115-7D66-47ED-BBBB-C49D60D5C3C7")]
    public interface ICTextUtils
    {
        [DispId(1)]
        void SaveXMLStringWidthEncoding(string Buffer, string Coding, string Path);

        [DispId(2)]
        void ChangeTextFileToEncoding(string Path, string Coding);

        [DispId(3)]
        void RemoveFileUTF8_BOM(string Path);
    }
}
