/*
 * Declares a read-only COM dispatch view of a text fragment: its text, its PosX and PosY position,
 * and a start and end X coordinate.
 */
namespace NorreZo {
    using System.Runtime.InteropServices;

    [Guid("FDB43923-1126-4032-8846-FA7BC7E39BD7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEPDFTextObject {
        [DispId(1)]
        double PosX { get; }
        [DispId(2)]
        double PosX_Fim { get; }
        [DispId(3)]
        double PosX_Ini { get; }
        [DispId(4)]
        double PosY { get; }
        [DispId(5)]
        string TextContent { get; }
    }

}
