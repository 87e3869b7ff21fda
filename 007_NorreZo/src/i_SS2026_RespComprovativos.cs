/*
 * Dispatch-only COM collection of SS2026_Comprovativo items. Call getComprovativosCount, then
 * getComprovativo(index) for each item wanted.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("DCB8B7EE-EDFB-4E59-8B3E-0B6EDE569B45")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespComprovativos
    {
        [DispId(0x00000000)] int getComprovativosCount();
        [DispId(0x00000001)] SS2026_Comprovativo getComprovativo(int index);
    }
}
