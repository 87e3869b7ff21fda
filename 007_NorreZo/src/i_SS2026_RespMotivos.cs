/*
 * Dispatch-only COM collection of SS2026_Motivo items read with getMotivosCount and
 * getMotivo(index). Their DispIds are 7 and 8 rather than 0 and 1.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("876EF24E-7732-4975-B009-149290B84A62")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespMotivos
    {
        [DispId(0x00000007)] int getMotivosCount();
        [DispId(0x00000008)] SS2026_Motivo getMotivo(int index);
    }
}
