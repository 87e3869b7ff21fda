using System;

// Delegates of the classes' events, with the signatures of the matching *_Events interfaces.

namespace NorreZo
{
    // EvFileViewer (iEvFileViewer_Events)
    public delegate void PathSelected_EventHandler(String Path);
    public delegate void OnEnter_EventHandler();
    public delegate void OnEscape_EventHandler();
    public delegate void OneFileProcessed_EventHandler(int Index, String FileName);
    public delegate void ListClear_EventHandler();
    public delegate void VBGotFocus();
    public delegate void VBLostFocus();

    // CPrinter2XLS (ICPrinter2XLS_Events)
    public delegate void Progresso_EventHandler(int current, int total);

    // cFileList (cFileCollection.cs)
    internal delegate void cFileList_ElementChangedHandler(cFile changed);

    // CMapas (ICMaps_Events)
    public delegate void MouseMove_CMapsEventHandler(Double lat, Double lng);
    public delegate void MarkerEnter_CMapsEventHandler(Double lat, Double lng, String tooltip, String tag);
    public delegate void MarkerClick_CMapsEventHandler(Double lat, Double lng, String tooltip, String tag);
}

namespace Norrezo
{
    // cXmlUtils (icXmlUtils_Events)
    public delegate void XmlValidationError_EventHandler(int Severity, string Message);
    public delegate void XmlLoading_EventHandler(string TagName);

    // JalridorZip / JalridorUnzip (iJalridorZip_Events, iJalridorUnZip_Events)
    public delegate void ZipMajorStatus_EvHandler(String ItemName, Int32 Percent, ref Int32 Cancel);
    public delegate void ZipMinorStatus_EvHandler(String ItemName, Int32 Percent, ref Int32 Cancel);
    public delegate void UnzipMajorStatus_EvHandler(String ItemName, Int32 Percent, ref Int32 Cancel);
    public delegate void UnzipMinorStatus_EvHandler(String ItemName, Int32 Percent, ref Int32 Cancel);

    // IcCriptoSaft (IcCryptoSaftEvents)
    public delegate void SaftEncrypt_EvHandler(string curElement, int act, int total, string msg, ref bool cancel);
}
