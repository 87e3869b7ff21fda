/*
 * Declares the COM dispatch contract of a document-exchange client. Every call except ListaStatus
 * takes the service address, an auth token and an entity key, and has a ref errormsg that can be
 * written back. Per-document calls identify the document by docid and return an int or Boolean,
 * with any other results passed back through ref strings.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("52F9519F-3E02-4AD5-A0F6-778E4974807C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IILinkCommunication
    {
        /// <summary>
        /// The ids come back together in one ref string, refDocsIds, while the per-document calls
        /// below each take a single docid.
        /// </summary>
        [DispId(2)]
        int Documents(string address, string entityKey, string authToken, ref string refDocsIds, ref string errormsg);
        /// <summary>
        /// Takes a target folder and passes back the names of an XML file and a PDF file by
        /// reference.
        /// </summary>
        [DispId(3)]
        int Document(string address, string entityKey, string authToken, string docid, string filefolder, ref string xmlfilename, ref string pdffilename, ref string errormsg);        
        [DispId(4)]
        int DocumentAccepted(string address, string entityKey, string authToken, string docid, bool status, string statusdeniedreason, ref string errormsg);
        [DispId(5)]
        int DocumentImported(string address, string entityKey, string authToken, string docid, ref string errormsg);
        [DispId(6)]
        string ListaStatus();

        [DispId(7)]
        Boolean getDocumentStatus(string address, string entityKey, string authToken, string docid, ref string docstatus, ref string docstatus_adicionalinfo, ref string errormsg);

        /// <summary>
        /// Here authToken comes before entityKey, the reverse of the document calls, and
        /// Ativacao_Delete uses the same order without a nif.
        /// </summary>
        [DispId(8)]
        Boolean Ativacao(string address, string authToken, string nif, string entityKey, ref string errormsg);

        [DispId(9)]
        Boolean Ativacao_Delete(string address, string authToken, string entityKey, ref string errormsg);
    }
}
