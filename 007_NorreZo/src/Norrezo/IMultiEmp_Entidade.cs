/*
 * Declares a late-bound COM dispatch interface for an entity with NIF and Descricao, plus a count
 * and indexed getter for reaching its MultiEmp_EntidadeEmp entries.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("EDB61C9B-847B-4403-BADE-65A6BF44F157")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMultiEmp_Entidade
    {
        [DispId(1)]
        string NIF { get; set; }

        [DispId(2)]
        string Descricao { get; set; }

        /// <summary>
        /// Pair this count with getEntidadeEmp to loop over entries by index.
        /// </summary>
        [DispId(3)]
        int getEntidadesEmpCount();

        [DispId(4)]
        MultiEmp_EntidadeEmp getEntidadeEmp(int index);
    }
}
