/*
 * Declares a COM dispatch interface for a period whose Ano and Mes are strings, not numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("c442a60d-38f6-4e16-82ac-cf7c4c082e6e")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMultiEmp_EntidadeEmpPer
    {
        [DispId(1)]
        string Ano { get; set; }

        [DispId(2)]
        string Mes { get; set; }
    }
}
