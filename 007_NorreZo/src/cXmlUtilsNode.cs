/*
 * Wraps one XML node with its name, value, namespace and a list of wrapped children that is filled
 * on demand. Each node's Key is built at construction from its parent's Key and its Index, and it
 * is the path cXmlUtils follows to reach the matching DOM node. Reading Nodes on a node with no
 * children yet raises the static XmlNodeRefreshChild event so a subscribed loader can fill the
 * list. InternalNodes and GetChildNodes read the list without that step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Norrezo
{
	public delegate void XmlNodeRefreshChild_EventHandler(string Key);

	[Guid("A1660C53-681E-492C-995D-6C7E1B2E6E2F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(icXmlUtilsNode_Events))]
	[ComVisible(true)]

	public class cXmlUtilsNode : icXmlUtilsNode
	{
		/// <summary>
		/// Static, so each subscriber receives requests from nodes of every loaded document.
		/// </summary>
		public static event XmlNodeRefreshChild_EventHandler XmlNodeRefreshChild;
		private string mname = "";
		private object mvalue = null;
		private int mindex = 0;
		private cXmlUtilsNode mparent = null;
		private List<cXmlUtilsNode> mchildnodes = new List<cXmlUtilsNode>();
		private string mkey = "";
		private string mtns = "";

		public cXmlUtilsNode()
		{
			UpdateKey();
		}

		public cXmlUtilsNode(string iName, object iValue, string TargetNamespace)
		{
			mname = iName;
			mvalue = iValue;
			mtns = TargetNamespace;
			UpdateKey();
		}

		public cXmlUtilsNode(int iIndex, string iName, object iValue, string TargetNamespace)
		{
			mindex = iIndex;
			mname = iName;
			mvalue = iValue;
			mtns = TargetNamespace;
			UpdateKey();
		}

		public cXmlUtilsNode(cXmlUtilsNode iParent, int iIndex, string iName, object iValue, string TargetNameSpace)
		{
			mparent = iParent;
			mindex = iIndex;
			mname = iName;
			mvalue = iValue;
			mtns = TargetNameSpace;
			UpdateKey();
		}


		public cXmlUtilsNode Parent { get { return mparent; } set { mparent = value; } }

		/// <summary>
		/// Key is computed only in the constructors; changing Index or Parent afterwards leaves Key
		/// unchanged.
		/// </summary>
		public int Index { get { return mindex; } set { mindex = value; } }
		public string Name { get { return mname; } set { mname = value; } }
		public object Value { get { return mvalue; } set { mvalue = value; } }
		public string Key { get { return mkey; } }

		internal List<cXmlUtilsNode> InternalNodes { get { return mchildnodes; } }

		public List<cXmlUtilsNode> Nodes
		{
			get
			{
				if (XmlNodeRefreshChild != null)
				{
					if (mchildnodes.Count == 0)
					{
						XmlNodeRefreshChild(mkey);
					}
				}
				return mchildnodes;
			}
		}

		public object VBNodes()
		{
			return mchildnodes.ToArray();
		}

		public string TargetNameSpace { get { return mtns; } set { mtns = value; } }


		public object GetChildNodeValue(string NodeName)
		{
			object rvalue = null;

			// fazer nomes sem caps para off case sensitive
			NodeName = NodeName.Trim().ToLower();
			// Reading Nodes here triggers the on-demand load before the loop scans the children.
			if (Nodes.Count != 0)
			{
			}

			for (int i = 0; i < mchildnodes.Count; i++)
			{
				if (mchildnodes[i].Name.ToLower() == NodeName)
				{
					rvalue = mchildnodes[i].Value;
					break;
				}
			}

			return rvalue;
		}

		/// <summary>
		/// Reads only children already loaded and returns an empty list when none are.
		/// </summary>
		public List<cXmlUtilsNode> GetChildNodes(string NodeName)
		{
			List<cXmlUtilsNode> mcol = new List<cXmlUtilsNode>();
			NodeName = NodeName.Trim().ToLower();
			for (int i = 0; i < mchildnodes.Count; i++)
			{
				if (mchildnodes[i].Name.ToLower() == NodeName)
				{
					mcol.Add(mchildnodes[i]);
				}
			}
			return mcol;
		}

		public object VBGetChildNodes(string NodeName)
		{
			return GetChildNodes(NodeName).ToArray();
		}

		/// <summary>
		/// Joins the parent's Key and this Index with '|': parent "1|0" and Index 2 give "1|0|2",
		/// and with no parent, Index 3 gives "3".
		/// </summary>
		private void UpdateKey()
		{
			StringBuilder mk = new StringBuilder();
			if (mparent != null)
			{
				mk.AppendFormat("{0}|", mparent.Key);
			}
			mk.Append(mindex.ToString());
			mkey = mk.ToString();
		}
	}
}
