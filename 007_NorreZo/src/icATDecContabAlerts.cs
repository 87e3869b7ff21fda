/*
 * One alert from an accounting declaration submission: an error flag, the annex and table it
 * refers to, and an error code with its description. DispIds start at 1, so no member is the
 * IDispatch default.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true), Guid("5B6F1CBF-72D2-4E2D-8638-BC8707F1E1C7"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icATDecContabAlerts
    {
        [DispId(1)]
        bool Erro { get; set; }
        [DispId(2)]
        string Anexo { get; set; }
        [DispId(3)]
        string Quadro { get; set; }
        [DispId(4)]
        string ErrorCode { get; set; }
        [DispId(5)]
        string ErrorDesc { get; set; }
    }
}
