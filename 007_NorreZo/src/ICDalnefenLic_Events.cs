using System;
using System.Runtime.InteropServices;
namespace NorreZo
{
    /// <summary>
    /// Sink interface for ICDalnefenLic errors; Erro must stay at DispId 1 for existing sinks.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("F4160EF5-5FFE-46DF-9395-B8FA9744CB2C")]
    public interface ICDalnefenLic_Events
    {
        [DispId(1)]
        void Erro(int id, string descricao);
    }
}
