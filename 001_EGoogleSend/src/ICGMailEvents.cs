using System.Runtime.InteropServices;

namespace EGoogleSend
{
    /// <summary>
    /// Events interface of CGMail for COM callers; CGMail raises no events.
    /// </summary>
    [ComVisible(true)]
    [Guid("6B1F3C2E-5D47-4E8A-9C31-2A7F0B9E4D15")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICGMailEvents
    {
    }
}
