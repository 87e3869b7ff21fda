/*
 * Declares a COM dispatch contract that is initialised with a base name and SQL connection
 * details. It accepts name and value configuration entries, each with flags for encryption and
 * editing and an edit caption, and then shows a QR code or saves it to a file.
 */
namespace NorreZo {
    using System;
    using System.Runtime.InteropServices;

    [Guid("7B2D4510-1BB9-4325-9FBB-367EE5144302")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQRCodeConfig {
        [DispId(1)]
        void Init(string base_name, string sqlserver, string sqldatabase, string sqllogin, string sqlpwd);

        [DispId(2)]
        void AddConfig(string name, string value, bool encripta, bool edit, string edit_caption);

        [DispId(3)]
        void ShowQRCode();

        [DispId(4)]
        void SaveQRCodeToFile(string FileName);

    }
}
