/*
 * Dispatch-only COM collection read with getCount and then getAlerta(index). getAlerta returns the
 * i_SS2026_Alerta interface rather than a class.
 */
using System.Runtime.InteropServices;
using System;
using System.ComponentModel.Design;

namespace Norrezo
{
    [Guid("33B9E1B3-C25A-49D6-89E5-A6087262A924")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespAlertas
    {
        [DispId(0x00000000)] int getCount();
        [DispId(0x00000001)] i_SS2026_Alerta getAlerta(int index);
    }
}
