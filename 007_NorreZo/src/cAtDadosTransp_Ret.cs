/*
 * Holds a transport-document submission result for COM clients: return code, message, document
 * number and the code ID. Each value can be set and read back unchanged, and starts as 0 or an
 * empty string.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Norrezo
{
    /// <summary>
    /// With ClassInterfaceType.None, COM callers reach the members only through
    /// icAtDadosTransp_Ret. Events are exposed through iCAtDadosTransp_Events.
    /// </summary>
    [ComVisible(true), Guid("5F15B46A-F405-447D-B0E9-0BF68E9BC3BE"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCAtDadosTransp_Events))]
    public class cAtDadosTransp_Ret : icAtDadosTransp_Ret
    {
        int mreturncode = 0;
        string mreturnmessage = "";
        string mdocumentnumber = "";
        string matdoccodeid = "";

        public cAtDadosTransp_Ret()
        {
        }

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

    }
}
