/*
 * Declares a dispatch-only printer contract. getImpressorasInstaladas returns a string array,
 * which reaches COM clients as a SAFEARRAY of BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
namespace NorreZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("BECFF48E-5471-41A7-BCF4-F5E19B89BCFD")]
    public interface ICSelPrinters
    {
        [DispId(1)]
        string[] getImpressorasInstaladas();

        [DispId(2)]
        Int32 GetDefaultPrinterIndex();

        [DispId(3)]
        void SetDefaultPrinter(string name);

        [DispId(4)]
        int getCount();

        [DispId(5)]
        bool IsRemoteSession();
    }
}
