/*
 * Declares a dispatch event sink with a single Erro event at DispId 1. It has the same shape as
 * ICDalnefenLic_Events but a distinct Guid.
 */
using System;
using System.Runtime.InteropServices;
namespace NorreZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("62C3A2DE-BB31-4C74-AAEF-F36113A54406")]
    public interface ICDalnefenLicModulos_Events
    {
        [DispId(1)]
        void Erro(int id, string descricao);
    }
}
