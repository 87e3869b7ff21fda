using System;
using System.Runtime.InteropServices;

namespace NBioServiceClient
{
    /// <summary>
    /// COM interface of NBioReturnType (ReturnTypes.cs).
    /// </summary>
    [ComVisible(true),
    Guid("B700F153-A589-4122-B4E8-271BF9D9DAB9"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INBioReturnType
    {
        bool Result { get; set; }
        string MatchKey { get; set; }
        bool Error { get; set; }
        int ErrorCode { get; set; }
        string ErrorDesc { get; set; }
    }

    /// <summary>
    /// COM interface of NBioEnrolledFP (ReturnTypes.cs).
    /// </summary>
    [ComVisible(true),
    Guid("19289858-CD73-474B-B57F-0DE8C812B74A"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INBioEnrolledFP
    {
        string TextEncodedFir { get; set; }
        byte[] ByteFir { get; set; }
        int FingerCount { get; set; }
        Boolean Error { get; set; }
    }

    /// <summary>
    /// COM interface of NBioDevice (ReturnTypes.cs).
    /// </summary>
    [ComVisible(true),
    Guid("EF7CB33A-FCA2-42BB-9409-E7CE62FFF130"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INBioDevice
    {
        int DeviceId { get; set; }
        Boolean AllowAutoOn { get; set; }
        string DeviceDescription { get; set; }
    }
}
