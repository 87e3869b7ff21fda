/*
 * Declares the COM dispatch contract of a web-service client with two document calls and a
 * status-list call. Each document call takes the address and credentials on every call rather than
 * storing them, and has a ref errorMsg that the implementation can write back.
 */
namespace NorreZo {
    using System;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;

    #region DLL Iterface
    [Guid("5A0CAE00-FE55-47F9-9AE3-3E185B4260AF")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IESPAPCommunication
    {

        /// <summary>
        /// retDesc is also by reference, so the call yields three strings: the return value,
        /// errorMsg and retDesc.
        /// </summary>
        [DispId(2)]
        string DocumentStatus(string address, string uid, string pwd, string requestID, string nifEmissor, ref string errorMsg, ref string retDesc);
        [DispId(3)]
        string ProcessDocumentCountry(string address, string uid, string pwd, string country, string docType, string FilenameXML, ref string errorMsg);
        [DispId(4)]
        string ListaDocumentStatus();

    }
    #endregion DLL Iterface
}
