/*
 * One contribution line within a monthly result, pairing an enquadramento code with its
 * contribution amount for late-bound COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("8B627DE7-DD60-4F43-821A-ACD74FAE586C"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraMesContrib
    {
        [DispId(0)]
        string enquadramento { get; set; }
        [DispId(1)]
        double contribuicao { get; set; }
    }
}
