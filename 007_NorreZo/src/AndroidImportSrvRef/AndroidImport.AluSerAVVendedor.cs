/*
 * Client-side proxy methods that send calls to a remote SOAP web service and return its string
 * replies. Each operation has a blocking method, which calls Invoke and returns the first reply
 * element, and a pair of Async overloads, which start InvokeAsync. Each operation also has a
 * private handler that turns the framework's completion arguments into that operation's own event.
 * The Async overloads create one SendOrPostCallback per operation on first use and keep it in a
 * field, so later calls reuse it. Results come back through a handler only when a caller has
 * subscribed to the matching Completed event; otherwise the outcome, including any error, is
 * dropped.
 */
namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the call with no user state, so the completion event's UserState is null and
        /// calls started this way cannot be told apart by it.
        /// </summary>
        public void SQLToSQLite_AVVendedor_ReforcoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string vendedor, string deviceid, string dbvendasname) {
            this.SQLToSQLite_AVVendedor_ReforcoAsync(i_pp, i_ser, i_db, i_l, i_p, vendedor, deviceid, dbvendasname, null);
        }

        /// <summary>
        /// Starts the call and returns at once; the reply arrives later through the completion
        /// handler. InvokeAsync finds the operation by the name string, so that string must match
        /// the name of a method on this class that carries the SOAP attributes. The values in the
        /// array are bound by position to that method's parameters, so the eight strings must keep
        /// the order shown.
        /// </summary>
        public void SQLToSQLite_AVVendedor_ReforcoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string vendedor, string deviceid, string dbvendasname, object userState) {
            if ((this.SQLToSQLite_AVVendedor_ReforcoOperationCompleted == null)) {
                // Built once and cached. The framework posts it through the synchronization
                // context captured when the call starts, so a call started on a UI thread raises
                // its Completed event on that thread.
                this.SQLToSQLite_AVVendedor_ReforcoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AVVendedor_ReforcoOperationCompleted);
            }
            // userState passes through unchanged and comes back in the event args. It is also the
            // key CancelAsync uses to abandon this particular call.
            this.InvokeAsync("SQLToSQLite_AVVendedor_Reforco", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        vendedor,
                        deviceid,
                        dbvendasname}, this.SQLToSQLite_AVVendedor_ReforcoOperationCompleted, userState);
        }
		
		/// <summary>
		/// Runs when the call ends, whether it succeeded, faulted or was cancelled. The framework
		/// hands over an InvokeCompletedEventArgs typed as object, and the cast relies on this
		/// handler being wired only through InvokeAsync. Results, Error, Cancelled and UserState
		/// are copied into the operation's own event-args type.
		/// </summary>
		private void OnSQLToSQLite_AVVendedor_ReforcoOperationCompleted(object arg) {
			if ((this.SQLToSQLite_AVVendedor_ReforcoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SQLToSQLite_AVVendedor_ReforcoCompleted(this, new SQLToSQLite_AVVendedor_ReforcoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AVVendedor_PodeImportar. The attribute sets the SOAPAction header and
		/// the request and response namespaces. Literal use with the Wrapped style writes the six
		/// arguments as child elements of one element named after the operation. IsNullable on each
		/// parameter sends a null string as an element marked xsi:nil instead of leaving it out.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AVVendedor_PodeImportar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AVVendedor_PodeImportar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid) {
			// Invoke blocks until the reply arrives and throws on a transport error or a SOAP
			// fault, so callers must catch exceptions themselves. On success the array holds the
			// return value first, followed by any out or ref values.
			object[] results = this.Invoke("AVVendedor_PodeImportar", new object[] {
						s,
						db,
						u,
						p,
						vendedor,
						deviceid});
			// With no out parameters, index 0 is the whole answer. The nullable return attribute
			// lets a nil reply come back here as null, so callers should expect null as well as
			// text.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Passes a null user state; see the other overload for the lifecycle of the call.
		/// </summary>
		public void AVVendedor_PodeImportarAsync(string s, string db, string u, string p, string vendedor, string deviceid) {
			this.AVVendedor_PodeImportarAsync(s, db, u, p, vendedor, deviceid, null);
		}
		
		/// <summary>
		/// Uses the same argument order as the blocking method, so both paths produce the same
		/// request body.
		/// </summary>
		public void AVVendedor_PodeImportarAsync(string s, string db, string u, string p, string vendedor, string deviceid, object userState) {
			if ((this.AVVendedor_PodeImportarOperationCompleted == null)) {
				this.AVVendedor_PodeImportarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAVVendedor_PodeImportarOperationCompleted);
			}
			this.InvokeAsync("AVVendedor_PodeImportar", new object[] {
						s,
						db,
						u,
						p,
						vendedor,
						deviceid}, this.AVVendedor_PodeImportarOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AVVendedor_PodeImportarCompleted only when it has a subscriber. A fault in the
		/// asynchronous path arrives as Error in the event args instead of as an exception.
		/// </summary>
		private void OnAVVendedor_PodeImportarOperationCompleted(object arg) {
			if ((this.AVVendedor_PodeImportarCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AVVendedor_PodeImportarCompleted(this, new AVVendedor_PodeImportarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AVVendedor_DeviceToSQL, the only operation here with a non-string
		/// argument. XmlIgnore keeps ppSpecified off the wire, and the serializer treats it as the
		/// Specified flag for pp. When ppSpecified is false, the pp element is left out whatever
		/// its value: pp = 5 with ppSpecified = false sends no pp at all. An int cannot be null, so
		/// this flag is the only way to omit the value.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AVVendedor_DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AVVendedor_DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid) {
			// ppSpecified stays in the array directly after pp. Values bind by position to every
			// method parameter, including the ignored flag, so removing it would shift every later
			// string onto the wrong element.
			object[] results = this.Invoke("AVVendedor_DeviceToSQL", new object[] {
						pp,
						ppSpecified,
						assembly,
						s,
						db,
						u,
						p,
						db_filename,
						vendedor,
						deviceid});
			// Returns the reply string, or null if the reply element was nil.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Forwards to the full overload with a null user state; ppSpecified must still be true for
		/// pp to reach the server.
		/// </summary>
		public void AVVendedor_DeviceToSQLAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string db_filename, string vendedor, string deviceid) {
			this.AVVendedor_DeviceToSQLAsync(pp, ppSpecified, assembly, s, db, u, p, db_filename, vendedor, deviceid, null);
		}
		
		/// <summary>
		/// Takes the same ten values in the same order as the blocking call, and the flag affects
		/// serialization in the same way.
		/// </summary>
		public void AVVendedor_DeviceToSQLAsync(int pp, bool ppSpecified, string assembly, string s, string db, string u, string p, string db_filename, string vendedor, string deviceid, object userState) {
			if ((this.AVVendedor_DeviceToSQLOperationCompleted == null)) {
				this.AVVendedor_DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAVVendedor_DeviceToSQLOperationCompleted);
			}
			this.InvokeAsync("AVVendedor_DeviceToSQL", new object[] {
						pp,
						ppSpecified,
						assembly,
						s,
						db,
						u,
						p,
						db_filename,
						vendedor,
						deviceid}, this.AVVendedor_DeviceToSQLOperationCompleted, userState);
		}
		
		/// <summary>
		/// Wraps the outcome in AVVendedor_DeviceToSQLCompletedEventArgs for subscribers; with none
		/// subscribed, the outcome is discarded.
		/// </summary>
		private void OnAVVendedor_DeviceToSQLOperationCompleted(object arg) {
			if ((this.AVVendedor_DeviceToSQLCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AVVendedor_DeviceToSQLCompleted(this, new AVVendedor_DeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AluSer_PrepareDB with nine string arguments, each sent as an element of
		/// the wrapped request. The proxy does not check any of them, so empty or null values reach
		/// the server as they are and any validation happens there.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AluSer_PrepareDB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AluSer_PrepareDB([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tec, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
			// The order pp, s, db, u, p, tec, licSrv, licUid, licPwd must match the parameter
			// list. All nine are strings, so a swap still compiles but silently sends values under
			// the wrong element names.
			object[] results = this.Invoke("AluSer_PrepareDB", new object[] {
						pp,
						s,
						db,
						u,
						p,
						tec,
						licSrv,
						licUid,
						licPwd});
			// Index 0 holds the single reply string.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Same as the full overload with a null user state.
		/// </summary>
		public void AluSer_PrepareDBAsync(string pp, string s, string db, string u, string p, string tec, string licSrv, string licUid, string licPwd) {
			this.AluSer_PrepareDBAsync(pp, s, db, u, p, tec, licSrv, licUid, licPwd, null);
		}
		
		/// <summary>
		/// Starts AluSer_PrepareDB on the asynchronous path and returns before the server replies.
		/// </summary>
		public void AluSer_PrepareDBAsync(string pp, string s, string db, string u, string p, string tec, string licSrv, string licUid, string licPwd, object userState) {
			if ((this.AluSer_PrepareDBOperationCompleted == null)) {
				this.AluSer_PrepareDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAluSer_PrepareDBOperationCompleted);
			}
			this.InvokeAsync("AluSer_PrepareDB", new object[] {
						pp,
						s,
						db,
						u,
						p,
						tec,
						licSrv,
						licUid,
						licPwd}, this.AluSer_PrepareDBOperationCompleted, userState);
		}
		
		/// <summary>
		/// Copies the finished call's results into AluSer_PrepareDBCompletedEventArgs and raises
		/// the event if it has any handlers.
		/// </summary>
		private void OnAluSer_PrepareDBOperationCompleted(object arg) {
			if ((this.AluSer_PrepareDBCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AluSer_PrepareDBCompleted(this, new AluSer_PrepareDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AluSer_CheckPedidos. It takes the same leading values as
		/// AluSer_PrepareDB, with idequip inserted between tec and the three lic values, which
		/// makes ten strings.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AluSer_CheckPedidos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AluSer_CheckPedidos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tec, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idequip, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
			// idequip sits seventh. Moving it, or reusing the PrepareDB argument list, would send
			// the lic values one element off.
			object[] results = this.Invoke("AluSer_CheckPedidos", new object[] {
						pp,
						s,
						db,
						u,
						p,
						tec,
						idequip,
						licSrv,
						licUid,
						licPwd});
			// A nil reply element comes back as null.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Passes a null user state, so overlapping calls of this kind cannot be told apart in the
		/// completion event.
		/// </summary>
		public void AluSer_CheckPedidosAsync(string pp, string s, string db, string u, string p, string tec, string idequip, string licSrv, string licUid, string licPwd) {
			this.AluSer_CheckPedidosAsync(pp, s, db, u, p, tec, idequip, licSrv, licUid, licPwd, null);
		}
		
		/// <summary>
		/// Returns immediately; the answer arrives only through AluSer_CheckPedidosCompleted.
		/// </summary>
		public void AluSer_CheckPedidosAsync(string pp, string s, string db, string u, string p, string tec, string idequip, string licSrv, string licUid, string licPwd, object userState) {
			if ((this.AluSer_CheckPedidosOperationCompleted == null)) {
				this.AluSer_CheckPedidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAluSer_CheckPedidosOperationCompleted);
			}
			this.InvokeAsync("AluSer_CheckPedidos", new object[] {
						pp,
						s,
						db,
						u,
						p,
						tec,
						idequip,
						licSrv,
						licUid,
						licPwd}, this.AluSer_CheckPedidosOperationCompleted, userState);
		}
		
		/// <summary>
		/// Dispatches the outcome, including Error or Cancelled, to subscribers of
		/// AluSer_CheckPedidosCompleted.
		/// </summary>
		private void OnAluSer_CheckPedidosOperationCompleted(object arg) {
			if ((this.AluSer_CheckPedidosCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AluSer_CheckPedidosCompleted(this, new AluSer_CheckPedidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AluSer_SetPedidoRead, which sends eight strings ending with numregisto.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AluSer_SetPedidoRead", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AluSer_SetPedidoRead([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tec, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idequip, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numregisto) {
			// The values go out positionally: pp, s, db, u, p, tec, idequip, numregisto.
			object[] results = this.Invoke("AluSer_SetPedidoRead", new object[] {
						pp,
						s,
						db,
						u,
						p,
						tec,
						idequip,
						numregisto});
			// Returns whatever string the server put in the reply element.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Uses a null user state.
		/// </summary>
		public void AluSer_SetPedidoReadAsync(string pp, string s, string db, string u, string p, string tec, string idequip, string numregisto) {
			this.AluSer_SetPedidoReadAsync(pp, s, db, u, p, tec, idequip, numregisto, null);
		}
		
		/// <summary>
		/// Starts the asynchronous request; the cached callback delivers the reply later.
		/// </summary>
		public void AluSer_SetPedidoReadAsync(string pp, string s, string db, string u, string p, string tec, string idequip, string numregisto, object userState) {
			if ((this.AluSer_SetPedidoReadOperationCompleted == null)) {
				this.AluSer_SetPedidoReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAluSer_SetPedidoReadOperationCompleted);
			}
			this.InvokeAsync("AluSer_SetPedidoRead", new object[] {
						pp,
						s,
						db,
						u,
						p,
						tec,
						idequip,
						numregisto}, this.AluSer_SetPedidoReadOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AluSer_SetPedidoReadCompleted when it has subscribers and drops the result
		/// otherwise.
		/// </summary>
		private void OnAluSer_SetPedidoReadOperationCompleted(object arg) {
			if ((this.AluSer_SetPedidoReadCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AluSer_SetPedidoReadCompleted(this, new AluSer_SetPedidoReadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AluSer_SetDatasPedido. dt, hr and interv are plain strings, so the
		/// proxy applies no date or time format; the server receives exactly the text the caller
		/// built.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AluSer_SetDatasPedido", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AluSer_SetDatasPedido([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string field, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numregisto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dt, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string hr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string interv) {
			// field comes before numregisto, and dt, hr, interv follow in that order. These are
			// five strings in a row, so any transposition goes undetected until the server acts on
			// it.
			object[] results = this.Invoke("AluSer_SetDatasPedido", new object[] {
						pp,
						s,
						db,
						u,
						p,
						field,
						numregisto,
						dt,
						hr,
						interv});
			// Returns the reply's single string value.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Same call with a null user state.
		/// </summary>
		public void AluSer_SetDatasPedidoAsync(string pp, string s, string db, string u, string p, string field, string numregisto, string dt, string hr, string interv) {
			this.AluSer_SetDatasPedidoAsync(pp, s, db, u, p, field, numregisto, dt, hr, interv, null);
		}
		
		/// <summary>
		/// Sends the same ten values asynchronously, in the same order as the blocking method.
		/// </summary>
		public void AluSer_SetDatasPedidoAsync(string pp, string s, string db, string u, string p, string field, string numregisto, string dt, string hr, string interv, object userState) {
			if ((this.AluSer_SetDatasPedidoOperationCompleted == null)) {
				this.AluSer_SetDatasPedidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAluSer_SetDatasPedidoOperationCompleted);
			}
			this.InvokeAsync("AluSer_SetDatasPedido", new object[] {
						pp,
						s,
						db,
						u,
						p,
						field,
						numregisto,
						dt,
						hr,
						interv}, this.AluSer_SetDatasPedidoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Hands Results, Error, Cancelled and UserState to AluSer_SetDatasPedidoCompleted
		/// subscribers.
		/// </summary>
		private void OnAluSer_SetDatasPedidoOperationCompleted(object arg) {
			if ((this.AluSer_SetDatasPedidoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AluSer_SetDatasPedidoCompleted(this, new AluSer_SetDatasPedidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AluSer_GeraGTR with ten strings. listapro is a single string element,
		/// so any list it carries has to be encoded by the caller; the proxy does not split or join
		/// anything.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AluSer_GeraGTR", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AluSer_GeraGTR([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string semprec, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numprocesso, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listapro, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp) {
			// The order runs tipomov, semprec, numprocesso, listapro and then AssemblyKeyp, after
			// the five leading values.
			object[] results = this.Invoke("AluSer_GeraGTR", new object[] {
						pp,
						s,
						db,
						u,
						p,
						tipomov,
						semprec,
						numprocesso,
						listapro,
						AssemblyKeyp});
			// Index 0 is the reply string, or null on a nil reply.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Uses a null user state.
		/// </summary>
		public void AluSer_GeraGTRAsync(string pp, string s, string db, string u, string p, string tipomov, string semprec, string numprocesso, string listapro, string AssemblyKeyp) {
			this.AluSer_GeraGTRAsync(pp, s, db, u, p, tipomov, semprec, numprocesso, listapro, AssemblyKeyp, null);
		}
		
		/// <summary>
		/// Returns at once; completion arrives through AluSer_GeraGTRCompleted.
		/// </summary>
		public void AluSer_GeraGTRAsync(string pp, string s, string db, string u, string p, string tipomov, string semprec, string numprocesso, string listapro, string AssemblyKeyp, object userState) {
			if ((this.AluSer_GeraGTROperationCompleted == null)) {
				this.AluSer_GeraGTROperationCompleted = new System.Threading.SendOrPostCallback(this.OnAluSer_GeraGTROperationCompleted);
			}
			this.InvokeAsync("AluSer_GeraGTR", new object[] {
						pp,
						s,
						db,
						u,
						p,
						tipomov,
						semprec,
						numprocesso,
						listapro,
						AssemblyKeyp}, this.AluSer_GeraGTROperationCompleted, userState);
		}
		
		/// <summary>
		/// Converts the completion data for AluSer_GeraGTRCompleted; with no handler attached, the
		/// outcome is lost.
		/// </summary>
		private void OnAluSer_GeraGTROperationCompleted(object arg) {
			if ((this.AluSer_GeraGTRCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AluSer_GeraGTRCompleted(this, new AluSer_GeraGTRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AluSer_UpdateGPSPolo. Lat and Lon are sent as strings, so their number
		/// format, such as the decimal separator, is whatever the caller produced; the proxy does
		/// no conversion. For example, "38,7" and "38.7" both go out unchanged.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AluSer_UpdateGPSPolo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AluSer_UpdateGPSPolo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Polo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Lat, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Lon) {
			// Polo comes before Lat, which comes before Lon.
			object[] results = this.Invoke("AluSer_UpdateGPSPolo", new object[] {
						pp,
						s,
						db,
						u,
						p,
						Polo,
						Lat,
						Lon});
			// Returns the server's reply string.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Same as the full overload without user state.
		/// </summary>
		public void AluSer_UpdateGPSPoloAsync(string pp, string s, string db, string u, string p, string Polo, string Lat, string Lon) {
			this.AluSer_UpdateGPSPoloAsync(pp, s, db, u, p, Polo, Lat, Lon, null);
		}
		
		/// <summary>
		/// Starts the update asynchronously with the same argument order as the blocking call.
		/// </summary>
		public void AluSer_UpdateGPSPoloAsync(string pp, string s, string db, string u, string p, string Polo, string Lat, string Lon, object userState) {
			if ((this.AluSer_UpdateGPSPoloOperationCompleted == null)) {
				this.AluSer_UpdateGPSPoloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAluSer_UpdateGPSPoloOperationCompleted);
			}
			this.InvokeAsync("AluSer_UpdateGPSPolo", new object[] {
						pp,
						s,
						db,
						u,
						p,
						Polo,
						Lat,
						Lon}, this.AluSer_UpdateGPSPoloOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AluSer_UpdateGPSPoloCompleted when subscribed.
		/// </summary>
		private void OnAluSer_UpdateGPSPoloOperationCompleted(object arg) {
			if ((this.AluSer_UpdateGPSPoloCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AluSer_UpdateGPSPoloCompleted(this, new AluSer_UpdateGPSPoloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to AluSer_CheckPedidoEliminado, which sends seven strings ending with
		/// NumRegistoPedido and Tecnico in that order.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AluSer_CheckPedidoEliminado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string AluSer_CheckPedidoEliminado([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string NumRegistoPedido, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Tecnico) {
			// Tecnico is last, which reverses the order used elsewhere in this class, where tec
			// comes before the record value. Keep this order rather than copying it from the other
			// calls.
			object[] results = this.Invoke("AluSer_CheckPedidoEliminado", new object[] {
						pp,
						s,
						db,
						u,
						p,
						NumRegistoPedido,
						Tecnico});
			// A nil reply element becomes null here.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Uses a null user state.
		/// </summary>
		public void AluSer_CheckPedidoEliminadoAsync(string pp, string s, string db, string u, string p, string NumRegistoPedido, string Tecnico) {
			this.AluSer_CheckPedidoEliminadoAsync(pp, s, db, u, p, NumRegistoPedido, Tecnico, null);
		}
		
		/// <summary>
		/// Sends the seven values without blocking.
		/// </summary>
		public void AluSer_CheckPedidoEliminadoAsync(string pp, string s, string db, string u, string p, string NumRegistoPedido, string Tecnico, object userState) {
			if ((this.AluSer_CheckPedidoEliminadoOperationCompleted == null)) {
				this.AluSer_CheckPedidoEliminadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAluSer_CheckPedidoEliminadoOperationCompleted);
			}
			this.InvokeAsync("AluSer_CheckPedidoEliminado", new object[] {
						pp,
						s,
						db,
						u,
						p,
						NumRegistoPedido,
						Tecnico}, this.AluSer_CheckPedidoEliminadoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AluSer_CheckPedidoEliminadoCompleted for subscribers with the results, error and
		/// cancellation flag.
		/// </summary>
		private void OnAluSer_CheckPedidoEliminadoOperationCompleted(object arg) {
			if ((this.AluSer_CheckPedidoEliminadoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AluSer_CheckPedidoEliminadoCompleted(this, new AluSer_CheckPedidoEliminadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to SQLToDevice. Here Vendedor and cecnVend come before s, db, u, p, unlike
		/// the AluSer operations where pp is followed directly by s.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToDevice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string SQLToDevice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
			// pp, Vendedor and cecnVend lead the array, and the remaining four strings follow.
			object[] results = this.Invoke("SQLToDevice", new object[] {
						pp,
						Vendedor,
						cecnVend,
						s,
						db,
						u,
						p});
			// Returns the reply string, which may be null.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Uses a null user state.
		/// </summary>
		public void SQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
			this.SQLToDeviceAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
		}
		
		/// <summary>
		/// Starts SQLToDevice asynchronously with the same seven-value order.
		/// </summary>
		public void SQLToDeviceAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
			if ((this.SQLToDeviceOperationCompleted == null)) {
				this.SQLToDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToDeviceOperationCompleted);
			}
			this.InvokeAsync("SQLToDevice", new object[] {
						pp,
						Vendedor,
						cecnVend,
						s,
						db,
						u,
						p}, this.SQLToDeviceOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises SQLToDeviceCompleted when it has subscribers.
		/// </summary>
		private void OnSQLToDeviceOperationCompleted(object arg) {
			if ((this.SQLToDeviceCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SQLToDeviceCompleted(this, new SQLToDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Blocking call to SQLToDeviceImg. Its parameter list is identical to SQLToDevice, so only
		/// the operation name and SOAPAction decide which server operation runs. Mixing up the two
		/// compiles without complaint and calls the other operation.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToDeviceImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string SQLToDeviceImg([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
			// The operation name string must be "SQLToDeviceImg"; copying the SQLToDevice name
			// here would route the request to that operation.
			object[] results = this.Invoke("SQLToDeviceImg", new object[] {
						pp,
						Vendedor,
						cecnVend,
						s,
						db,
						u,
						p});
			// Index 0 carries the reply string.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Uses a null user state.
		/// </summary>
		public void SQLToDeviceImgAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
			this.SQLToDeviceImgAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
		}
		
		/// <summary>
		/// Starts SQLToDeviceImg asynchronously and caches its callback on first use.
		/// </summary>
		public void SQLToDeviceImgAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
			if ((this.SQLToDeviceImgOperationCompleted == null)) {
				this.SQLToDeviceImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToDeviceImgOperationCompleted);
			}
			this.InvokeAsync("SQLToDeviceImg", new object[] {
						pp,
						Vendedor,
						cecnVend,
						s,
						db,
						u,
						p}, this.SQLToDeviceImgOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises SQLToDeviceImgCompleted for subscribers; with none attached, the result,
		/// including any error, is dropped.
		/// </summary>
		private void OnSQLToDeviceImgOperationCompleted(object arg) {
			if ((this.SQLToDeviceImgCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SQLToDeviceImgCompleted(this, new SQLToDeviceImgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
