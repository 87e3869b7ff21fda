/*
 * Defines two COM-visible result types for a declaration submission. cATDecContabAlerts describes
 * one reported problem, with its Anexo, Quadro, code and description. cATDecContabRet carries the
 * overall return code and message, the submission details and a list of those alerts. VBGetErrors
 * hands that list to COM callers as a plain array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// The fixed GUID identifies this class to COM clients, so changing it breaks existing
    /// registrations. ClassInterfaceType.None exposes only the members of the implemented
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true),
    GuidAttribute("9E1878C4-A168-4585-83ED-6DD3260BE010"),
    ClassInterfaceAttribute(ClassInterfaceType.None),
    ComSourceInterfacesAttribute(typeof(icATDecContabilidade_Events))]
    public class cATDecContabAlerts : icATDecContabAlerts
    {
        /// <summary>
        /// Erro defaults to false, and every string defaults to empty.
        /// </summary>
        private Boolean merro = false;
        private string manexo = "";
        private string mquadro = "";
        private string merrcode = "";
        private string merrdesc = "";

        public Boolean Erro { get { return merro; } set { merro = value; } }
        public string Anexo { get { return manexo; } set { manexo = value; } }
        public string Quadro { get { return mquadro; } set { mquadro = value; } }
        public string ErrorCode { get { return merrcode; } set { merrcode = value; } }
        public string ErrorDesc { get { return merrdesc; } set { merrdesc = value; } }

        public cATDecContabAlerts()
        {
        }
    }

    [ComVisibleAttribute(true),
    GuidAttribute("45992F84-F9FE-4C0E-BC43-8A34CC933D61"),
    ClassInterfaceAttribute(ClassInterfaceType.None),
    ComSourceInterfacesAttribute(typeof(icATDecContabilidade_Events))]
    public class cATDecContabRet : icATDecContabRet
    {
        /// <summary>
        /// Unlike the other strings, mexc has no initializer, so ExcDetail is null until it is
        /// assigned.
        /// </summary>
        private string mexc;
        private Int32 mreturncode = 0;
        private string mreturnmessage = "";
        private string msubmitdate = "";
        private string msubmityear = "";
        private string msubmitid = "";
        private string msubmitcontrib = "";
        private string msubmitpaymentinfo = "";
        private Int64 msubmitpaymentvalue = 0L;
        /// <summary>
        /// Starts as an empty list, so Errors is never null unless a caller sets it to null through
        /// the setter.
        /// </summary>
        List<cATDecContabAlerts> merrors = new List<cATDecContabAlerts>();

        public cATDecContabRet()
        {

        }

        public string ExcDetail { get { return mexc; } set { mexc = value; } }
        public Int32 ReturnCode { get { return mreturncode; } set { mreturncode = value; } }
        public string ReturnMessage { get { return mreturnmessage; } set { mreturnmessage = value; } }
        public List<cATDecContabAlerts> Errors { get { return merrors; } set { merrors = value; } }
        public string SubmitDate { get { return msubmitdate; } set { msubmitdate = value; } }
        public string SubmitYear { get { return msubmityear; } set { msubmityear = value; } }
        public string SubmitID { get { return msubmitid; } set { msubmitid = value; } }
        public string SubmitContrib { get { return msubmitcontrib; } set { msubmitcontrib = value; } }
        public string SubmitPaymentInfo { get { return msubmitpaymentinfo; } set { msubmitpaymentinfo = value; } }
        public Int64 SubmitPaymentValue { get { return msubmitpaymentvalue; } set { msubmitpaymentvalue = value; } }

        /// <summary>
        /// Returns a new array that holds the same alert objects as the list. Adding or removing
        /// items in the array later does not change Errors. Typed as Object, it gives COM callers a
        /// form they can index instead of the generic List.
        /// </summary>
        public Object VBGetErrors()
        {
            // If Errors has been set to null, this line throws.
            return merrors.ToArray();
        }
    }
}
