/*
 * Declares the COM dispatch contract of a status-query client. Each query takes an endpoint and
 * credentials on every call, returns a Boolean, and passes results and an errors string back by
 * reference. ListaStatus takes no arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo {
    #region DLL Iterface
    [Guid("ED3F74E7-02DC-4978-B097-051AB0217DC6")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISaphetyCommunication2
    {
        /// <summary>
        /// Passes back a documentid, which is the input that getDocumentStatus takes.
        /// </summary>
        [DispId(1)]
        Boolean getRequestStatus(string endpoint, string username, string password, string requestid, ref string requeststatus, ref string documentid, ref string errors);

        [DispId(2)]
        Boolean getDocumentStatus(string endpoint, string username, string password, string documentid, ref string documentstatus, ref string errors);

        [DispId(3)]
        string ListaStatus();
    }
    #endregion DLL Iterface
}
