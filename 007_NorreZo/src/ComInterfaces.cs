using System;
using System.Runtime.InteropServices;

// Main (class) interfaces of COM classes whose interface is named but missing; members from the classes.

namespace NorreZo
{
    [ComVisible(true), Guid("6DC72060-FB57-4CB1-ACF7-4B0659223135"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcSeres
    {
        [DispId(1)]
        string ListaStatus();
    }

    [ComVisible(true), Guid("1CBD9EEB-FAD8-4256-A6CB-F842728127B4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcWebHelper
    {
        [DispId(1)]
        bool IsBusy { get; }
        [DispId(2)]
        string LastError { get; }
        [DispId(3)]
        bool DownloadFile(string URL, string destFolder);
        [DispId(4)]
        bool DownloadFileTls12(string URL, string destFolder);
    }

    [ComVisible(true), Guid("1987B734-4C6A-4C8E-A3EA-CB0AD5A55D5A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcResumoIva_Sr
    {
        [DispId(1)]
        decimal Incidencia { get; set; }
        [DispId(2)]
        decimal ValorIva { get; set; }
        [DispId(3)]
        string TaxType { get; set; }
        [DispId(4)]
        string TaxCountryRegion { get; set; }
        [DispId(5)]
        decimal TaxPercentage { get; set; }
        [DispId(6)]
        string TaxExemptionReason { get; set; }
        [DispId(7)]
        string OrderReferences { get; set; }
    }

    // EvFileViewer is an event source only: its interface has no members.
    [ComVisible(true), Guid("378046AE-54A9-49B8-8063-8B23AD6A86F7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iEvFileViewer
    {
    }
}

namespace Norrezo
{
    [ComVisible(true), Guid("B6A8BD4B-940E-4AD1-B7F8-04B15553CA70"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcYetSpace
    {
        [DispId(1)]
        string ListaStatus();
        [DispId(2)]
        bool getNotification(string endpoint, string username, string password, ref string requeststatus, ref string errors);
        [DispId(3)]
        bool getTransactionStatus(string endpoint, string username, string password, string requestid, ref string requeststatus, ref string errors);
        [DispId(4)]
        bool PostDocument(string endpoint, string username, string password, string xmlfilename, ref string id, ref string errors, ref string token);
    }
}

namespace NorreZo
{
    // eInvoicing's interface; the class offers no public member beyond its constructor.
    public interface IeInvoicing
    {
    }
}
