/*
 * Splits pending-processing records into two lists, one without alerts and one with alerts. Each
 * list is read by its own count method and then its indexed getter, and both return the same
 * record type.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("61DC1CC1-FBB6-4978-918D-7F01DC53EC62"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValPorProcessar
    {
        [DispId(0)]
        int getSemAlertasCount();
        [DispId(1)]
        SS2026_RespValPorProcRec getSemAlertas(int index);
        [DispId(2)]
        int getComAlertasCount();
        [DispId(3)]
        SS2026_RespValPorProcRec getComAlertas(int index);
    }
}
