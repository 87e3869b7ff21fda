/*
 * Result of submitting an accounting declaration: a return code and message, the submission date,
 * year, ID and contributor, payment info and value, an exception detail string, and VBGetErrors.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true), Guid("A16BCBDF-18A9-4C18-84FA-194BC07D55D0"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icATDecContabRet
    {
        [DispId(1)]
        int ReturnCode { get; set; }
        [DispId(2)]
        string ReturnMessage { get; set; }
        [DispId(4)]
        string SubmitDate { get; set; }
        [DispId(5)]
        string SubmitYear { get; set; }
        [DispId(6)]
        string SubmitID { get; set; }
        [DispId(7)]
        string SubmitContrib { get; set; }
        [DispId(8)]
        string SubmitPaymentInfo { get; set; }
        [DispId(9)]
        Int64 SubmitPaymentValue { get; set; }
        /// <summary>
        /// VBGetErrors is typed object, so COM sees it as a VARIANT and the caller must inspect
        /// what it holds. DispId 3 is unassigned in this interface.
        /// </summary>
        [DispId(10)]
        object VBGetErrors();
        [DispId(11)]
        string ExcDetail { get; set; }
    }
}
