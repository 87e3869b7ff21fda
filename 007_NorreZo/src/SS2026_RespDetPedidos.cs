/*
 * A List of SS2026_RetDetPedido for a JSON array of request details; getCount returns the real
 * count and never -1, because the list itself always exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("E1B472DF-412A-4D45-86FC-D78ED64ED9A1")]
    public class SS2026_RespDetPedidos : List<SS2026_RetDetPedido>, i_SS2026_RespDetPedidos
    {
        public Int32 getCount()
        {
            return this.Count;
        }
        public SS2026_RetDetPedido getPedido(Int32 index)
        {
            return this[index];
        }
    }
}
