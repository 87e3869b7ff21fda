/*
 * Dispatch-only COM collection read with getCount and then getAlerta(index), which returns
 * I_SS2026_AlertaAcrt items.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("39AB41ED-5902-4B29-90A9-F4011571BAF6")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespAlertasAcrt
    {
        [DispId(0x00000000)] int getCount();
        [DispId(0x00000001)] I_SS2026_AlertaAcrt getAlerta(int index);
    }
}
