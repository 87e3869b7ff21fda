/*
 * Dispatch-only COM collection of SS2026_Aviso items read with getCount and then getAviso(index).
 * No DispIds are declared, so the runtime assigns them.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("589EE074-3301-443F-9725-C8A8F5047819")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespAvisos
    {
        int getCount();
        SS2026_Aviso getAviso(int index);
    }
}
