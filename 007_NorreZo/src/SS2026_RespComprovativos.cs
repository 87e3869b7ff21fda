/*
 * A list of SS2026_Comprovativo that, being a List, can be filled straight from a JSON array; COM
 * callers use getComprovativosCount and getComprovativo, which throws for an index outside
 * 0..count-1.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("086FC932-D66E-4AD1-A678-1E8B21685AF4")]
    public class SS2026_RespComprovativos : List<SS2026_Comprovativo>, i_SS2026_RespComprovativos
    {
        public Int32 getComprovativosCount()
        {
            return this.Count;
        }
        public SS2026_Comprovativo getComprovativo(Int32 index)
        {
            return this[index];
        }
    }
}
