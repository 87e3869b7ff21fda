/*
 * One remuneration line within a monthly result, pairing a natureza code with its amount for
 * late-bound COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("49906056-D0D2-470B-8C8E-5F65996329BB"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraMesRem
    {
        [DispId(0)]
        string natureza { get; set; }
        [DispId(1)]
        double remuneracao { get; set; }
    }
}
