/*
 * Declares the COM-facing surface of the fingerprint client: an IDispatch interface whose calls
 * take and return the NBioSrvx64Ref data types, an IDispatch event interface, and two delegates
 * whose signatures match its two event methods. Late-bound COM callers reach members by DispId, so
 * the numbers and GUIDs must stay unchanged once clients rely on them.
 */
using System;
using System.Runtime.InteropServices;
using NBioServiceClient.NBioSrvx64Ref;
namespace NBioServiceClient
{
    public delegate void OnFingerNoMatch_EventHandler();


    /// <summary>
    /// Hidden from COM, and its parameters mirror INBioSrvClientEvents.OnFinger.
    /// </summary>
    [ComVisible(false)]
    public delegate void OnFinger_EventHandler(bool MatchResult, string MatchKey);


    [ComVisible(true),
    Guid("8DBF4C80-3B5B-41C1-8112-C031685212DB"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INBioSrvClient
    {
        [DispId(0x0e)]
        bool StartOnFinger(string ClientID, int SecurityLevel);
        [DispId(0x0f)]
        void StopOnFinger();
        [DispId(0x10)]
        bool Init(string ServerAddress);
        [DispId(0x11)]
        bool CheckDevice(int DeviceID);
        [DispId(0x12)]
        NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle);
        [DispId(0x13)]
        void AppendFPForVerify(string ClientID, string FirID, string StoredFIR);
        /// <summary>
        /// Decimal 20 equals 0x14, so the numbering from 0x0e to 0x19 has no gap.
        /// </summary>
        [DispId(20)]
        void ClearFPForVerify(string ClientID);
        [DispId(0x15)]
        NBioReturnType VerifyMatchUsingHamster(string ClientID, int DeviceId, int SecurityLevel);
        [DispId(0x16)]
        NBioReturnType VerifyMatchUsingFir(string ClientId, string ExtractedFir, int SecurityLevel);
        [DispId(0x17)]
        bool CheckFinger(int DeviceId);
        [DispId(0x18)]
        NBioReturnType ExtractOnly(int DeviceId);
        [DispId(0x19)]
        bool CheckService();
        [DispId(0x1a)]
        NBioDevice[] Devices { get; set; }
        /// <summary>
        /// The next number, 0x1c, belongs to OnFingerNoMatch in the event interface.
        /// </summary>
        [DispId(0x1b)]
        NBioReturnType VerifySingleMatch(string StoredFP, string ExtractedFP, int SecurityLevel);
        [DispId(0x1d)]
        bool StartOnFingerNoMatch();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    ComVisible(true),
    Guid("68E6B859-A34B-4EB2-B69A-A38DF2B78E29")]
    public interface INBioSrvClientEvents
    {

        [DispId(0x1)]
        void OnFinger(bool MatchResult, string MatchKey);

        [DispId(0x1c)]
        void OnFingerNoMatch();
    }
}
