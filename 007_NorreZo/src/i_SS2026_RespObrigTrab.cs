/*
 * Dispatch-only COM collection of SS2026_RespObrigTrabRec records, read with getCount first and
 * then getRespObrig(index).
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("9FE5F391-EFF1-409D-BB51-5F86F1FB1CA6")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespObrigTrab
    {
        [DispId(0x00000000)] int getCount();
        [DispId(0x00000001)] SS2026_RespObrigTrabRec getRespObrig(int index);
    }
}
