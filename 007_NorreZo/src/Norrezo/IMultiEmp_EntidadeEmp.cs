/*
 * Declares a COM dispatch interface for one entry under an entity: AppKey, Codigo and Descricao,
 * with its MultiEmp_EntidadeEmpPer periods reached through a count plus indexed getter.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("c532c6e8-bba1-4e57-97f3-76621b1c3b16")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMultiEmp_EntidadeEmp
    {
        [DispId(1)]
        string AppKey { get; set; }

        [DispId(2)]
        string Codigo { get; set; }

        [DispId(3)]
        string Descricao { get; set; }

        [DispId(4)]
        int GetPeriodosCount();

        [DispId(5)]
        MultiEmp_EntidadeEmpPer GetPeriodo(int index);
    }
}
