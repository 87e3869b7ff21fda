/*
 * A List of SS2026_Pedido exposed to COM through getCount and getPedido; the count is 0 for an
 * empty list, and indexing past it throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("7D343AD8-35FA-43D3-8F0A-0D085DB0EC12")]
    public class SS2026_RespPedidos : List<SS2026_Pedido>, i_SS2026_RespPedidos
    {
        public Int32 getCount()
        {
            return this.Count;
        }
        public SS2026_Pedido getPedido(Int32 index)
        {
            return this[index];
        }
    }
}
