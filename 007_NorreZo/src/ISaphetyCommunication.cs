/*
 * Declares the COM dispatch contract of a message-exchange client. Each of the four service calls
 * takes an address, ID and password and returns an int, and the message-level calls also take a
 * MessageID and Sender. Errors and message ids are read through separate array members, each
 * paired with a count member.
 */
namespace NorreZo {
    using System;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;

    #region DLL Iterface
    [Guid("8B12C9A9-F0A6-4549-8C72-4C3B8E61117F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISaphetyCommunication {

        [DispId(1)]
        int ReceiveMessage(string address, string ID, string Password, string Receiver, string FilenameXML);

        /// <summary>
        /// Returns only an int and has no parameter for the ids themselves.
        /// MessagesIdsDescriptionA2 and MessagesIdsCount are the members that expose ids.
        /// </summary>
        [DispId(2)]
        int ListQueuedMessageIds(string address, string ID, string Password);

        /// <summary>
        /// Passes four values back by reference: docID, docData, msgCode and msgDescription.
        /// </summary>
        [DispId(3)]
        int GetMessageData(string address, string ID, string Password, string MessageID, string Sender, ref string docID, ref string docData, ref string msgCode, ref string msgDescription);


        [DispId(4)]
        int ChangeQueuedToProcessed(string address, string ID, string Password, string MessageID, string Sender);

        // return a array of strings with errors 
        [DispId(5)]
        String[] ErrorA1();

        /// <summary>
        /// A two-dimensional string array, marshalled to COM as a two-dimensional SAFEARRAY.
        /// </summary>
        [DispId(6)]
        String[,] MessagesIdsDescriptionA2();

        [DispId(7)]
        int ErrorCount();
        [DispId(8)]
        int MessagesIdsCount();

        [DispId(9)]
        string ListaDocumentStatus();

    }
    #endregion DLL Iterface
}
