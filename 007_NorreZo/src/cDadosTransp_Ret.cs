/*
 * Carries a call's outcome to COM clients: a numeric return code, a message, a document number,
 * AtDocCodeID and the sent and received envelope texts, as read-write properties over private
 * fields.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [Guid("EF2043FE-43E4-4049-A50B-E566C87BF5F4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCAT_Sr_Events))]

    public class cDadosTransp_Ret : iDadosTransp_Ret
    {
        /// <summary>
        /// COM needs a public parameterless constructor to create the class.
        /// </summary>
        public cDadosTransp_Ret()
        {
        }
        /// <summary>
        /// Fields start at 0 and empty strings, so unset properties read back as those values
        /// instead of null.
        /// </summary>
        private int mreturncode = 0;
        private string mreturnmessage = "";
        private string mdocumentnumber = "";
        private string matdoccodeid = "";
        private string mEnvelopeSent = "";
        private string mEnvelopeReceived = "";

        public int ReturnCode
        {
            get { return mreturncode; }
            set { mreturncode = value; }
        }
        public string ReturnMessage
        {
            get { return mreturnmessage; }
            set { mreturnmessage = value; }
        }
        public string DocumentNumber
        {
            get { return mdocumentnumber; }
            set { mdocumentnumber = value; }
        }
        public string AtDocCodeID
        {
            get { return matdoccodeid; }
            set { matdoccodeid = value; }
        }
        public string EnvelopeSent
        {
            get { return mEnvelopeSent; }
            set { mEnvelopeSent = value; }
        }
        public string EnvelopeReceived
        {
            get { return mEnvelopeReceived; }
            set { mEnvelopeReceived = value; }
        }
    }
}
