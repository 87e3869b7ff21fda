/*
 * A List of SS2026_Motivo, so a JSON array of motives maps onto it directly; COM callers use
 * getMotivosCount and getMotivo, and an out-of-range index throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("3A28B540-15A0-42B0-A17E-A013DA0DAF7D")]
    public class SS2026_RespMotivos : List<SS2026_Motivo>, i_SS2026_RespMotivos
    {
        public Int32 getMotivosCount()
        {
            return this.Count;
        }
        public SS2026_Motivo getMotivo(Int32 index)
        {
            return this[index];
        }
    }
}
