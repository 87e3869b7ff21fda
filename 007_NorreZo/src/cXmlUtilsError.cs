/*
 * Holds one validation message. ValidationCallbackOne fills in the raw message, the last inserted
 * element name and the node insertion count at load time. ProcessErrors later adds the resolved
 * NodeKey, ErrorType and a readable ErrorDescription. ErrorTag and TagValue stay empty on that
 * path unless set through their setters.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;

namespace Norrezo
{
	[Guid("E6B7E646-31A0-463B-AFA8-6C225F7C8C2A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(icXmlUtilsError_Events))]
	[ComVisible(true)]

	public class cXmlUtilsError:icXmlUtilsError
	{
		private string merrortag = "";
		private string merrordescription = "";
		private string mlastnodename = "";
		private string mtagvalue = "";
		private string msystemerrordescription = "";
		private xmlErrorType merrortype = xmlErrorType.errorNoError;
		/// <summary>
		/// Count of nodes inserted when the message arrived, turned into a key by ProcessErrors.
		/// </summary>
		private int mnodeindexindoc = 0;
		/// <summary>
		/// Pipe-separated child positions such as "1|0"; empty until ProcessErrors resolves it.
		/// </summary>
		private string mnodekey = "";

		public cXmlUtilsError()
		{
		}

		public cXmlUtilsError(xmlErrorType iErrorType, string iErrorTag, string iTagValue, string iErrorDescription ,string iSystemErrorDescription, string iLastNodeName, int iNodeIndexInDoc)
		{
			merrortag = iErrorTag;
			mtagvalue = iTagValue;
			merrordescription = iErrorDescription;
			mlastnodename = iLastNodeName;
			msystemerrordescription = iSystemErrorDescription;
			merrortype = iErrorType;
			mnodeindexindoc = iNodeIndexInDoc;
		}

		public string ErrorTag { get { return merrortag; } set { merrortag = value; } }

		public string ErrorDescription { get { return merrordescription; } set { merrordescription = value; } }

		public string LastNodeName { get { return mlastnodename; } set { mlastnodename = value; } }

		public int NodeIndexInDoc { get { return mnodeindexindoc; } set { mnodeindexindoc = value; } }

		public string TagValue { get { return mtagvalue; } set { mtagvalue = value; } }
		public string SystemErrorDescription { get { return msystemerrordescription; } set { msystemerrordescription = value; } }
		public xmlErrorType ErrorType { get { return merrortype; } set { merrortype = value; } }
		public string NodeKey { get { return mnodekey; } set { mnodekey = value; } }
	}
}
