/*
 * Dispatch-only COM interface holding one mensagem string. It has no DispId attribute, so the
 * runtime picks its dispatch number.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("0CC6A28F-2AD3-4EC9-B055-619164405F27")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespAnulaAcrt
    {
        string mensagem { get; set; }

    }
}
