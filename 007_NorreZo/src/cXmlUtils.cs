/*
 * Loads an XML file into an XmlDocument, validates it against any schemas added beforehand with
 * AppendSchema, and exposes it as a lazily built cXmlUtilsNode tree. During the load,
 * doc_NodeInserted counts inserted nodes and ValidationCallbackOne records selected validation
 * messages together with that count. After the load, ProcessErrors turns each count into a
 * pipe-separated index key and a Portuguese description. Only document-level children are wrapped
 * up front, and deeper levels are filled by LoadChildNodes when a search, or a node's Nodes getter
 * through the static XmlNodeRefreshChild event, reaches them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Norrezo
{
	[Guid("725EF05B-0322-4BFD-9D65-4665082A9318")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(icXmlUtils_Events))]
	[ComVisible(true)]

	public class cXmlUtils : icXmlUtils, IDisposable
	{
		public event XmlValidationError_EventHandler OnXmlValidationError;
		public event XmlLoading_EventHandler OnXmlLoading;

		/// <summary>
		/// Validation messages from the last LoadDoc; the list is replaced at each load and
		/// completed by ProcessErrors.
		/// </summary>
		private List<cXmlUtilsError> merrors = new List<cXmlUtilsError>();
		private XmlDocument doc = null;
		/// <summary>
		/// Kept in a field so doc_NodeInserted can close it when Cancel is requested in the middle
		/// of a load.
		/// </summary>
		private XmlReader reader = null;
		private List<cXmlUtilsNode> mnodes = new List<cXmlUtilsNode>();
		private string xmlpath = "";
		/// <summary>
		/// Schemas applied at the next LoadDoc, at most one per target namespace (see
		/// AppendSchema).
		/// </summary>
		private List<XmlSchema> schemas = new List<XmlSchema>();
		/// <summary>
		/// Set by Cancel, checked on every node insertion, and makes LoadDoc return false.
		/// </summary>
		private bool mcancel = false;
		/// <summary>
		/// Running count of nodes inserted during the load; LoadDoc starts it at -1, so the first
		/// insertion makes it 0.
		/// </summary>
		private int mlastnodeindex = 0;
		/// <summary>
		/// State of the most recent insertion, read by ValidationCallbackOne: the last element
		/// name, its text value, whether the node was text, and the first non-empty namespace seen.
		/// </summary>
		private string mlastnodeinserted = "";
		private string mlastnodevalue = "";
		private string mbaseschema = "";
		private bool mlastnodeistext = false;

		public cXmlUtils()
		{
		}

		/// <summary>
		/// Returns true when the load ends without Cancel, even if validation messages were
		/// recorded, so callers must check Errors. Exceptions other than COMException from reading
		/// or parsing propagate; a COMException is swallowed and the document children that did
		/// load are still wrapped.
		/// </summary>
		public bool LoadDoc(string FileName)
		{
			mnodes = new List<cXmlUtilsNode>();
			mlastnodeindex = -1;
			mlastnodeinserted = "";
			mlastnodevalue = "";
			mbaseschema = "";
			bool rreturn = false;
			mcancel = false;

			// The handler is removed before it is added again, so repeated calls keep a single
			// subscription to the static refresh event.
			cXmlUtilsNode.XmlNodeRefreshChild -= new XmlNodeRefreshChild_EventHandler(cXmlUtilsNode_XmlNodeRefreshChild);
			cXmlUtilsNode.XmlNodeRefreshChild += new XmlNodeRefreshChild_EventHandler(cXmlUtilsNode_XmlNodeRefreshChild);

			doc = new XmlDocument();
			// Node-insertion tracking is always attached so error positions can be mapped and
			// Cancel can stop the load.
			doc.NodeInserted += new XmlNodeChangedEventHandler(doc_NodeInserted);

			merrors = new List<cXmlUtilsError>();

			try
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				// Schema validation is switched on only when schemas were appended; without them
				// the reader checks well-formedness only.
				if (schemas.Count > 0)
				{
					settings.ValidationType = ValidationType.Schema;
					settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
					settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
					settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
					foreach (XmlSchema sc in schemas)
					{
						settings.Schemas.Add(sc);
					}
				}
				settings.ValidationEventHandler += new ValidationEventHandler(ValidationCallbackOne);


				reader = XmlReader.Create(FileName, settings);
				doc.Load(reader);
				// On cancel the reader was already closed by doc_NodeInserted.
				if (!mcancel)
				{
					reader.Close();
				}
				xmlpath = FileName;
			}
			catch (Exception ex)
			{
				if (reader != null)
				{
					reader.Close();
				}
				if (ex.GetType() != typeof(COMException))
				{
					throw ex;
				}
			}
			rreturn = true;

			// load colecção - SÓ com os primeiros childs
			for (int i = 0; i < doc.ChildNodes.Count; i++)
			{
				// The position in doc.ChildNodes becomes the node's Index, so its Key is that
				// position alone, e.g. "1" for the second document child.
				cXmlUtilsNode nodetoadd = new cXmlUtilsNode(i, doc.ChildNodes[i].Name, doc.ChildNodes[i].Value, doc.ChildNodes[i].NamespaceURI);
				mnodes.Add(nodetoadd);
			}

			if (mcancel)
			{
				rreturn = false;
			}

			// Errors are mapped only after the load, because resolving keys needs the finished
			// document.
			if (merrors.Count != 0)
			{
				ProcessErrors();
			}

			return rreturn;
		}

		/// <summary>
		/// For each recorded message, turns the insertion count into a key, finds the wrapped node
		/// and classifies the message by its wording into ErrorType and ErrorDescription. A message
		/// whose key or node can't be resolved keeps errorNoError and an empty description. An
		/// exception during lookup or text parsing is swallowed for that message only.
		/// </summary>
		private void ProcessErrors()
		{
			//
			// Mapear os erros do XML
			foreach (cXmlUtilsError te in merrors)
			{

				int nsindex = te.NodeIndexInDoc;
				int conta = 0;
				// Passing null starts the pre-order walk at the document root with the counter at
				// zero.
				te.NodeKey = getKeyFromIndex(null, ref conta, nsindex, "");
				bool trykeyfind = true;
				if (te.NodeKey != null)
				{
					if (te.NodeKey.Length == 0)
					{
						trykeyfind = false;
					}
				}
				else
				{
					trykeyfind = false;
				}
				if (trykeyfind)
				{
					cXmlUtilsNode nodetotag = null;
					try
					{
						nodetotag = FindNodeByKey(te.NodeKey);

						xmlErrorType errtype = xmlErrorType.errorNoError;
						string sdesc = "";
						// When the message names the node itself and is neither an invalid-child nor
						// an incomplete-content message, the value is treated as out of range.
						if (!te.SystemErrorDescription.ToLower().Contains("has invalid child element") && !te.SystemErrorDescription.ToLower().Contains("has incomplete content") && te.SystemErrorDescription.ToLower().Contains(nodetotag.Name.ToLower()))
						{
							errtype = xmlErrorType.errorOutOfRangeValue;
							sdesc = string.Format("O conteúdo para a Tag {0} ({1}) está fora dos limites aceitáveis", nodetotag.Name, nodetotag.Value);
						}
						else
						{
							// estipular erro
							if (te.SystemErrorDescription.ToLower().Contains("has invalid child element"))
							{
								// tag inválida
								errtype = xmlErrorType.errorInvalidTag;
								if (nodetotag.Parent != null)
								{
									sdesc = string.Format("A Tag {0} dentro do elemento {1} não é válida.", nodetotag.Name, nodetotag.Parent.Name);
								}
								else
								{
									sdesc = string.Format("A Tag {0} não é válida", nodetotag.Name);
								}
							}
							else
							{
								if (te.SystemErrorDescription.ToLower().Contains("has incomplete content"))
								{
									errtype = xmlErrorType.errorMissingTag;
									string s = "";
									// For a message such as "The element 'A' has incomplete
									// content. List of possible elements expected: 'B'.", skipping
									// the phrase plus three characters and cutting at the next
									// quote gives s = "B". The same steps after "the element" plus
									// two characters give s1 = "A".
									s = te.SystemErrorDescription.Substring(te.SystemErrorDescription.ToLower().IndexOf("list of possible elements expected") + "list of possible elements expected".Length + 3);
									s = s.Substring(0, s.IndexOf("'"));


									string s1 = "";
									s1 = te.SystemErrorDescription;
									s1 = s1.Substring(s1.ToLower().IndexOf("the element") + "the element".Length + 2);
									s1 = s1.Substring(0, s1.IndexOf("'"));

									if (nodetotag.Parent != null)
									{
										sdesc = string.Format("O elemento {0} tem o seu conteudo incompleto. Conteudo esperado {1}", s1, s);
									}
									else
									{
										sdesc = string.Format("O ficheiro tem o seu conteudo incompleto. Conteudo esperado {0}", s);
									}

								}
								else
								{
									if (te.SystemErrorDescription.ToLower().Contains("the key sequence"))
									{

										errtype = xmlErrorType.errorKeyRef;
										// Takes the quoted text after "the key sequence" as the
										// value named in the message.
										sdesc = te.SystemErrorDescription.Substring(te.SystemErrorDescription.ToLower().IndexOf("the key sequence") + "the key sequence".Length + 2);
										sdesc = sdesc.Substring(0, sdesc.IndexOf("'"));

										sdesc = string.Format("O elemento com o valor {0} tem falhas referenciais", sdesc);

									}
								}
							}
						}

						te.ErrorType = errtype;
						te.ErrorDescription = sdesc;
					}
					catch(Exception)
					{
					}

				}
			}
		}

		/// <summary>
		/// Walks the DOM depth-first in document order, text nodes included, numbering each node
		/// from 1. It returns the pipe-joined ChildNodes positions of the node whose number equals
		/// indexfind, or "" when no node gets that number, as for an indexfind of 0 or less. With a
		/// declaration at position 0 and a root at 1 holding one child, numbers 1, 2 and 3 give
		/// "0", "1" and "1|0".
		/// </summary>
		private string getKeyFromIndex(XmlNodeList basecol, ref int conta, int indexfind, string KeySoFar)
		{
			string rkey = "";
			if (basecol == null)
			{
				basecol = doc.ChildNodes;
				KeySoFar = "";
			}
			StringBuilder keyappend = new StringBuilder();
			if (KeySoFar.Length != 0)
			{
				keyappend.Append(KeySoFar);
				keyappend.Append("|");
			}

			// process list
			for (int n = 0; n < basecol.Count; n++)
			{
				StringBuilder keystep = new StringBuilder();
				// criar key para process
				keystep.Append(keyappend.ToString());
				keystep.Append(n);

				// processar

				conta++;
				if (conta == indexfind)
				{
					rkey = keyappend.Append(n).ToString();
					return rkey;
				}

				// recursividade
				if (basecol[n].ChildNodes.Count > 0)
				{
					rkey = getKeyFromIndex(basecol[n].ChildNodes, ref conta, indexfind, keystep.ToString());
					// A non-empty result means the target was inside this subtree; otherwise the
					// shared counter has moved past the subtree and the walk goes on with the next
					// sibling.
					if (rkey.Trim().ToString() != "")
					{
						return rkey;
					}
				}

			}

			return rkey;
		}


		/// <summary>
		/// Reads a schema file and keeps it for later LoadDoc calls, unless a schema with the same
		/// TargetNamespace is already held, in which case the first one stays. Open and parse
		/// failures propagate; an error while checking the list is reported through
		/// OnXmlValidationError with severity 0.
		/// </summary>
		public void AppendSchema(string SchemaFileName)
		{
			FileStream fsmain = null;
			XmlSchema schemacol;
			try
			{
				fsmain = new FileStream(SchemaFileName, FileMode.Open, FileAccess.Read);
			}
			catch (Exception ex)
			{
				// abort
				throw ex;
			}
			schemacol = XmlSchema.Read(fsmain, null);
			fsmain.Close();
			fsmain.Dispose();
			try
			{
				bool exist = false;
				for (int i = 0; i < schemas.Count; i++)
				{
					if (schemas[i].TargetNamespace == schemacol.TargetNamespace)
					{
						exist = true;
					}
				}
				if (!exist)
				{
					schemas.Add(schemacol);
				}
			}
			catch (Exception ex)
			{
				if (OnXmlValidationError != null)
				{
					OnXmlValidationError(0, ex.Message);
				}
				// nada a fazer :D
			}
		}

		// Nodes
		public List<cXmlUtilsNode> Nodes { get { return mnodes; } set { mnodes = value; } }

		/// <summary>
		/// Same top-level list as Nodes, copied into an array and returned as object.
		/// </summary>
		public object VBNodes()
		{
			return mnodes.ToArray();
		}

		// submetodo - get child nodes by item
		// Key é / separated indexs
		public cXmlUtilsNode FindNodeByKey(string key)
		{
			cXmlUtilsNode rnode = new cXmlUtilsNode();
			int[] indices = LoadKeyValues(key);

			cXmlUtilsNode fn = null; // basenode

			// loop pelo array e extrair o node final
			for (int i = 0; i < indices.Length; i++)
			{
				try
				{
					fn = getNodeByIndex(fn, indices[i]);
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}

			if (fn != null)
			{
				if (fn.InternalNodes.Count == 0)
				{
					// load para carregar primeiros nodes internos
					LoadChildNodes(fn);
				}
				rnode = fn;
			}

			return rnode;
		}

		/// <summary>
		/// Each character of PathSeparator is a delimiter ("#" when blank), and matching ignores
		/// case. With one part, returns the matching top-level nodes and ignores NodeName. With
		/// more parts, returns the children of every node reached by the full path, filtered by
		/// NodeName when given. For "root#items" with NodeName "item", it returns the item children
		/// of each items element under each root element.
		/// </summary>
		public List<cXmlUtilsNode> getChildNodesByPath(string Path, string PathSeparator, string NodeName)
		{
			List<cXmlUtilsNode> rdevolve = new List<cXmlUtilsNode>();
			// preparar partes do caminho para analisar
			if (PathSeparator.Trim().Length == 0)
			{
				PathSeparator = "#";
			}
			char[] delimiter = PathSeparator.ToLower().ToCharArray();
			string[] partsforpath = Path.ToLower().Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

			// os limites existes ?
			if (partsforpath.Length > 1)
			{
				// criar matching por key.. é recursivo
				// vai à root -> verios nodes existendo na 1.... datapart..first to match
				for (int il = 0; il < mnodes.Count; il++)
				{

					if (mnodes[il].Name.ToLower() == partsforpath[0])
					{
						List<cXmlUtilsNode> fim = FindItemsInPath(mnodes[il], 1, partsforpath, NodeName);
						if (fim.Count != 0)
						{
							rdevolve.AddRange(fim);
						}
					}
				}
			}
			else
			{
				// pesquisar no root data 1
				for (int il = 0; il < mnodes.Count; il++)
				{
					if (mnodes[il].Name.ToLower() == partsforpath[0])
					{
						rdevolve.Add(mnodes[il]);
					}
				}
			}

			return rdevolve;
		}

		public object VBgetChildNodesByPath(string Path, string PathSeparator, string NodeName)
		{
			return getChildNodesByPath(Path, PathSeparator, NodeName).ToArray();
		}

		/// <summary>
		/// Depth-first search for the first node whose name matches, and whose value also matches
		/// when NodeValue is not blank, loading children on demand; returns null when nothing
		/// matches. A node whose name matches but whose value differs is not searched below.
		/// </summary>
		public cXmlUtilsNode FindElementInCol(object Colection, string NodeName, string NodeValue)
		{

			// processar colecção

			List<cXmlUtilsNode> tt;
			// Accepts a node list, a node array or a single node, whose children are then searched.
			if (Colection.GetType() == typeof(List<cXmlUtilsNode>))
			{
				tt = (List<cXmlUtilsNode>)Colection;
			}
			else if (Colection is Array)
			{
				tt = ((Array)Colection).Cast<cXmlUtilsNode>().ToList();
			}
			else
			{
				cXmlUtilsNode ctt = (cXmlUtilsNode)Colection;
				tt = ctt.Nodes;
			}

			// submetodo
			cXmlUtilsNode rdevolve = null;

			NodeName = NodeName.Trim().ToLower();
			NodeValue = NodeValue.Trim().ToLower();

			for (int i = 0; i < tt.Count; i++)
			{
				//
				// fazer o load dos child se não tiver - load..on demand :D
				//
				if (tt[i].InternalNodes.Count == 0)
				{
					LoadChildNodes(tt[i]);
				}

				if (tt[i].Name.ToLower() == NodeName)
				{
					if (NodeValue != "")
					{
						if (tt[i].Value.ToString().ToLower() == NodeValue)
						{
							return tt[i];
						}
					}
					else
					{
						return tt[i];
					}
				}
				else
				{
					cXmlUtilsNode f2 = FindElementInCol(tt[i].InternalNodes, NodeName, NodeValue);
					if (f2 != null)
					{
						return f2;
					}
				}
			}
			return rdevolve;
		}


		// Errors
		public List<cXmlUtilsError> Errors { get { return merrors; } }

		public object VBErrors { get { return merrors.ToArray(); } }

		/// <summary>
		/// Takes effect only during a load, at the next node insertion; LoadDoc resets the flag at
		/// its start.
		/// </summary>
		public void Cancel()
		{
			mcancel = true;
		}

		/// <summary>
		/// Returns the namespace URI of the first node read that has one, or "" when none does;
		/// this does not touch the loaded document.
		/// </summary>
		public string GetFileNamespace(string FilePath)
		{
			string rreturn = "";
			try
			{
				XmlReader reader = System.Xml.XmlReader.Create(FilePath);
				while (reader.Read())
				{
					if (reader.NamespaceURI.Trim() != "")
					{
						rreturn = reader.NamespaceURI;
						break;
					}
				}
				reader.Close();
				return rreturn;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Keeps only invalid-child and incomplete-content messages and drops the rest without
		/// raising OnXmlValidationError. A kept message is raised with severity 0 for a warning and
		/// 1 for an error, with handler exceptions swallowed. It is then stored with the last
		/// inserted element name and the insertion count.
		/// </summary>
		void ValidationCallbackOne(object sender, System.Xml.Schema.ValidationEventArgs args)
		{
			bool filter = false;
			if (args.Message.ToLower().Contains("has invalid child element"))
			{
				filter = true;
			}
			if (args.Message.ToLower().Contains("has incomplete content"))
			{
				filter = true;
			}

			if (!filter)
			{
				return;
			}

			int sev = 0;
			if (args.Severity == XmlSeverityType.Warning)
			{
				sev = 0;
			}
			else if (args.Severity == XmlSeverityType.Error)
			{
				sev = 1;
			}

			if (OnXmlValidationError != null)
			{
				try
				{
					OnXmlValidationError(sev, args.Message);
				}
				catch
				{
				}
			}

			// inserer lista, o ultimo tag válido embedded -
			int nindex = mlastnodeindex;
			// When the last insertion was a text node, the count steps back by one so the message
			// points to the node counted just before the text.
			if (mlastnodeistext)
			{
				nindex = nindex - 1;
			}

			cXmlUtilsError errado = new cXmlUtilsError(xmlErrorType.errorNoError, "", "", "", args.Message, mlastnodeinserted, nindex);
			merrors.Add(errado);
			mlastnodevalue = "";
		}

		/// <summary>
		/// Runs for each node XmlDocument inserts during Load and updates the count and last-node
		/// state that ValidationCallbackOne reads.
		/// </summary>
		void doc_NodeInserted(object sender, XmlNodeChangedEventArgs e)
		{
			//gravar no lista
			mlastnodeindex = mlastnodeindex + 1;
			mlastnodeistext = false;
			if (e.Node.Name != "#text")
			{
				mlastnodeinserted = e.Node.Name;
				mlastnodevalue = "";
			}
			else
			{
				mlastnodevalue = e.Node.Value;
				mlastnodeistext = true;
			}

			// separar o namespace base
			if (mbaseschema == "")
			{
				if (e.Node.Name != "xmlns")
				{
					if (e.Node.NamespaceURI != "")
					{
						mbaseschema = e.Node.NamespaceURI;
					}
				}
			}

			// Evento OnLoading
			try
			{
				if (OnXmlLoading != null)
				{
					OnXmlLoading.Invoke(e.Node.Name);
				}
			}
			catch (Exception)
			{
			}

			// Closing the reader here is how Cancel stops the load.
			if (mcancel)
			{
				reader.Close();
			}
		}

		/// <summary>
		/// Handles the static event raised by a node's Nodes getter. Because the event is shared,
		/// each subscribed cXmlUtils tries to resolve the key against its own document, and any
		/// failure is swallowed.
		/// </summary>
		void cXmlUtilsNode_XmlNodeRefreshChild(string Key)
		{
			try
			{
				if (doc != null)
				{
					cXmlUtilsNode nnode = FindNodeByKey(Key);

					if (nnode.InternalNodes.Count == 0)
					{
						// child não foram carregados
						LoadChildNodes(nnode);
					}
				}
			}
			catch
			{
			}
		}

		// metodo interno para processar subpaths names
		private List<cXmlUtilsNode> FindItemsInPath(cXmlUtilsNode basenode, int level, string[] sep, string NodeName)
		{
			// Recursive step of getChildNodesByPath: level indexes into sep, children named
			// sep[level] are followed, and at the last level their children are collected,
			// filtered by NodeName if given. Each node touched is loaded on demand, so later
			// callers see its children.
			if (basenode.InternalNodes.Count == 0)
			{
				LoadChildNodes(basenode);
			}

			List<cXmlUtilsNode> rdevolve = new List<cXmlUtilsNode>();

			for (int i = 0; i < basenode.InternalNodes.Count; i++)
			{
				// separar por nivel
				if (level <= sep.Length - 1)
				{
					if (basenode.InternalNodes[i].Name.ToLower() == sep[level])
					{
						// chamar methodo..o Internal nodex já está carregado
						if (basenode.InternalNodes[i].InternalNodes.Count == 0)
						{
							LoadChildNodes(basenode.InternalNodes[i]);
						}

						if (level < (sep.Length - 1))
						{
							List<cXmlUtilsNode> rtmp = FindItemsInPath(basenode.InternalNodes[i], level + 1, sep, NodeName);
							rdevolve.AddRange(rtmp);
						}
						else
						{
							bool donamematch = false;
							string qname = NodeName.Trim().ToLower();
							if (qname.Length != 0)
							{
								donamematch = true;
							}
							// matching nivel final
							for (int ix = 0; ix < basenode.InternalNodes[i].InternalNodes.Count; ix++)
							{
								if (donamematch)
								{
									if (basenode.InternalNodes[i].InternalNodes[ix].Name.ToLower() == qname)
									{
										if (basenode.InternalNodes[i].InternalNodes[ix].InternalNodes.Count == 0)
										{
											LoadChildNodes(basenode.InternalNodes[i].InternalNodes[ix]);
										}
										rdevolve.Add(basenode.InternalNodes[i].InternalNodes[ix]);
									}
								}
								else
								{
									// inserir todos .. não tem filtro nome
									if (basenode.InternalNodes[i].InternalNodes[ix].InternalNodes.Count == 0)
									{
										LoadChildNodes(basenode.InternalNodes[i].InternalNodes[ix]);
									}
									rdevolve.Add(basenode.InternalNodes[i].InternalNodes[ix]);
								}
							}
						}
					}
				}
			}

			return rdevolve;
		}

		// metodo load respective node
		private void LoadChildNodes(cXmlUtilsNode nod)
		{
			// loand key to int...
			int[] keyvalues = LoadKeyValues(nod.Key);

			// ir buscar nodes respectivos
			XmlNode basenode = doc.ChildNodes[keyvalues[0]];
			// Key parts are used as XmlNode.ChildNodes positions from the document down, so key
			// "1|3" reaches doc.ChildNodes[1].ChildNodes[3].
			for (int i = 1; i < keyvalues.Length; i++)
			{
				basenode = basenode.ChildNodes[keyvalues[i]];
			}

			if (basenode != null)
			{
				for (int i = 0; i < basenode.ChildNodes.Count; i++)
				{
					XmlNode sbasenode = basenode.ChildNodes[i];

					// Text and CDATA children are not wrapped, but each wrapped child keeps its
					// ChildNodes position as Index. An element after a leading text node therefore
					// gets Index 1, not 0.
					if ((basenode.ChildNodes[i].NodeType != XmlNodeType.Text) && (basenode.ChildNodes[i].NodeType != XmlNodeType.CDATA))
					{
						cXmlUtilsNode chnod = new cXmlUtilsNode(nod, i, sbasenode.Name, sbasenode.Value, sbasenode.NamespaceURI);
						// An element whose only child is text or CDATA gets that text as Value,
						// since the element's own XmlNode.Value is null.
						if (sbasenode.ChildNodes.Count == 1)
						{
							if ((sbasenode.ChildNodes[0].NodeType == XmlNodeType.Text) || (sbasenode.ChildNodes[0].NodeType == XmlNodeType.CDATA))
							{
								chnod.Value = sbasenode.ChildNodes[0].Value;
							}
						}

						nod.InternalNodes.Add(chnod);
					}
				}
			}
		}

		// methodo para geração de array com indexes do nodes
		private int[] LoadKeyValues(string Key)
		{
			// Splits on '|' and drops empty parts, so "1||2" gives {1, 2} and "" gives an empty
			// array; a non-numeric part throws from Convert.ToInt32.
			string[] tt = Key.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			int[] rr = new int[tt.Length];
			for (int i = 0; i < tt.Length; i++)
			{
				rr[i] = Convert.ToInt32(tt[i]);
			}
			return rr;
		}

		// methodo para ir buscar node pelo index a node parente
		private cXmlUtilsNode getNodeByIndex(cXmlUtilsNode BaseNode, int Index)
		{
			// With no parent, Index is a position in the top-level list. Otherwise it is a
			// position in the parent's InternalNodes, which are loaded first if empty, and a
			// position past the end throws IndexOutOfRangeException.
			if (BaseNode == null)
			{
				return mnodes[Index];
			}
			else
			{
				// ir ao node e retirar index.. levantar raise se for out du fucking borders 
				if (BaseNode.InternalNodes.Count == 0)
				{
					LoadChildNodes(BaseNode);
				}

				{
					if (Index < BaseNode.InternalNodes.Count)
					{
						return BaseNode.InternalNodes[Index];
					}
					else
					{
						throw new IndexOutOfRangeException();
					}
				}
			}
		}


		/// <summary>
		/// Removes the static event subscription so the shared event no longer reaches this
		/// instance, then clears the wrappers and closes the reader. An exception at any step is
		/// swallowed and skips the steps after it.
		/// </summary>
		public void Dispose()
		{
			try
			{
				cXmlUtilsNode.XmlNodeRefreshChild -= new XmlNodeRefreshChild_EventHandler(cXmlUtilsNode_XmlNodeRefreshChild);
				mnodes.Clear();
				doc = null;
				// caso seja um reader com ficheiro aberto fechar.
				reader.Close();
				reader = null;
			}
			catch
			{
			}
		}
	}
}
