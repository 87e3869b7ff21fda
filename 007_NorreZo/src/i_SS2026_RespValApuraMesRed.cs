/*
 * One reduction line within a monthly result, pairing a medida code with its reduction amount for
 * late-bound COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("7D8E410E-BE59-40FD-9994-C72D1D388388"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraMesRed
    {
        [DispId(0)]
        string medida { get; set; }
        [DispId(1)]
        double reducao { get; set; }
    }
}
