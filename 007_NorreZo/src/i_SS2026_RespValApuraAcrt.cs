/*
 * Exposes a list of correction results to COM as a count plus an indexed getter. These members
 * carry no DispId attributes, so the COM interop runtime assigns their dispatch IDs.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("5AD768F7-E7CF-4915-807C-C40C7FB7EB88"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraAcrt
    {
        int getCount();
        SS2026_ValApuraAcrt getAviso(int index);
    }
}
