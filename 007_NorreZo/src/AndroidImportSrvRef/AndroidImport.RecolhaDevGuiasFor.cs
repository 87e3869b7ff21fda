/*
 * Exposes several remote SOAP operations of the AndroidImport service as ordinary C# methods, each
 * of which only packs its arguments into an object array in parameter order and hands it to the
 * SoapHttpClientProtocol base class. Synchronous methods block on Invoke and return the first
 * element of the reply as a string. Each Async pair starts the same call with InvokeAsync, and its
 * shorter overload passes a null userState. When an async call finishes, a per-operation
 * SendOrPostCallback, created on first use and then kept in a field, routes the outcome to a
 * private handler that wraps it in typed event arguments and raises the matching Completed event.
 * A caller must subscribe to that event before starting the call, because with no subscriber the
 * result, including any error, is dropped.
 */
#pragma warning disable 1591

namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the lock check-in without a caller token by forwarding every argument to the full
        /// overload with userState set to null, so the Completed event reports a null UserState for
        /// this call.
        /// </summary>
        public void AUtil_OL_LockProcessoCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string opcao, string chaveProcesso) {
            this.AUtil_OL_LockProcessoCheckInAsync(sqlServer, dbName, uid, pwd, opcao, chaveProcesso, null);
        }
        
        /// <summary>
        /// Queues the check-in request and returns at once, so the outcome arrives only through
        /// AUtil_OL_LockProcessoCheckInCompleted. The six strings, including the connection values
        /// sqlServer, dbName, uid and pwd, are passed on unchecked, so null or empty values reach
        /// the server, and any rejection shows up as the Error of the completed event.
        /// </summary>
        public void AUtil_OL_LockProcessoCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string opcao, string chaveProcesso, object userState) {
            // The completion delegate is built on the first call and reused from the field
            // afterwards, so repeated calls share one delegate. It must exist before InvokeAsync,
            // which keeps it to report the finished call.
            if ((this.AUtil_OL_LockProcessoCheckInOperationCompleted == null)) {
                this.AUtil_OL_LockProcessoCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_LockProcessoCheckInOperationCompleted);
            }
            // The operation name selects the SOAP metadata for the request, and the values are
            // matched to that operation's parameters by position. Swapping two strings in this
            // array would send each value under the other's element name, with no local error.
            this.InvokeAsync("AUtil_OL_LockProcessoCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        opcao,
                        chaveProcesso}, this.AUtil_OL_LockProcessoCheckInOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous check-in finishes. The base class posts it to the
        /// synchronization context captured when the call started, so in a forms application
        /// handlers run on the UI thread and may touch controls directly.
        /// </summary>
        private void OnAUtil_OL_LockProcessoCheckInOperationCompleted(object arg) {
            // With no subscriber the outcome is silently discarded, including a SOAP fault or a
            // transport failure.
            if ((this.AUtil_OL_LockProcessoCheckInCompleted != null)) {
                // The base class passes its own InvokeCompletedEventArgs here, which is what makes
                // this direct cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the raw results together with Error, Cancelled and
                // UserState. A handler should check Error and Cancelled first, because a failed or
                // cancelled call has no reply to read.
                this.AUtil_OL_LockProcessoCheckInCompleted(this, new AUtil_OL_LockProcessoCheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Calls SetZonaSep synchronously and blocks the calling thread until the reply arrives or
        /// the protocol's Timeout expires. The action string becomes the SOAPAction header. Because
        /// the binding is Wrapped and Literal, the nine strings travel as child elements of a
        /// single element named after the operation. IsNullable=true sends a null argument as an
        /// element marked xsi:nil instead of leaving the element out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_ConfDocCli_SetZonaSep", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_ConfDocCli_SetZonaSep([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string zonasep) {
            // Invoke serializes the array by position against this method's parameters. A SOAP
            // fault or a network failure is thrown from here as an exception, so nothing is
            // returned in that case.
            object[] results = this.Invoke("AUtil_ConfDocCli_SetZonaSep", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        prefac_tipo,
                        prefac_numero,
                        prefac_ano,
                        zonasep});
            // The reply holds one return value, so element 0 is the whole answer. A nil return
            // element becomes null and the cast passes it through, so callers must allow for a
            // null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async counterpart without a caller token; it forwards all nine strings unchanged with a
        /// null userState.
        /// </summary>
        public void AUtil_ConfDocCli_SetZonaSepAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string prefac_tipo, string prefac_numero, string prefac_ano, string zonasep) {
            this.AUtil_ConfDocCli_SetZonaSepAsync(i_pp, i_ser, i_db, i_l, i_p, prefac_tipo, prefac_numero, prefac_ano, zonasep, null);
        }
        
        /// <summary>
        /// Starts SetZonaSep without blocking. It needs the same nine values in the same order as
        /// the synchronous method, because both resolve through the same operation metadata. A
        /// non-null userState identifies this call to CancelAsync, and the base class refuses a new
        /// call whose userState is still in use by a pending one.
        /// </summary>
        public void AUtil_ConfDocCli_SetZonaSepAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string prefac_tipo, string prefac_numero, string prefac_ano, string zonasep, object userState) {
            // Lazily creates the shared completion delegate, as in the other Async methods, so one
            // delegate serves every SetZonaSep call on this instance.
            if ((this.AUtil_ConfDocCli_SetZonaSepOperationCompleted == null)) {
                this.AUtil_ConfDocCli_SetZonaSepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_ConfDocCli_SetZonaSepOperationCompleted);
            }
            // Same argument order as the synchronous call above. The stored delegate is passed
            // along so the base class can post the outcome back to the captured context.
            this.InvokeAsync("AUtil_ConfDocCli_SetZonaSep", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        prefac_tipo,
                        prefac_numero,
                        prefac_ano,
                        zonasep}, this.AUtil_ConfDocCli_SetZonaSepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SetZonaSep. It runs once for each finished call, whether that
        /// call succeeded, faulted or was cancelled.
        /// </summary>
        private void OnAUtil_ConfDocCli_SetZonaSepOperationCompleted(object arg) {
            // Without a handler the string reply is lost, so callers that need the value must
            // subscribe first or use the synchronous method.
            if ((this.AUtil_ConfDocCli_SetZonaSepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to the Async overload, or null from the shorter
                // one, which lets a single handler tell several pending SetZonaSep calls apart.
                this.AUtil_ConfDocCli_SetZonaSepCompleted(this, new AUtil_ConfDocCli_SetZonaSepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Synchronously calls FechaProcesso with ten strings. It shares the five i_ values and the
        /// three prefac values with SetZonaSep, but util sits between those two groups and estado
        /// comes last, so values reused from a SetZonaSep call must be placed again rather than
        /// copied across in order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_ConfDocCli_FechaProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_ConfDocCli_FechaProcesso([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string util, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estado) {
            // The ten values go in signature order. Every parameter is a string, so the caller
            // formats numbers itself; for example, a document number 15 is passed as "15" and is
            // sent exactly as given.
            object[] results = this.Invoke("AUtil_ConfDocCli_FechaProcesso", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        util,
                        prefac_tipo,
                        prefac_numero,
                        prefac_ano,
                        estado});
            // Returns the server's single string reply without interpreting it, so any success or
            // error text inside it is for the caller to examine.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the ten strings with a null userState to the full Async overload.
        /// </summary>
        public void AUtil_ConfDocCli_FechaProcessoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string util, string prefac_tipo, string prefac_numero, string prefac_ano, string estado) {
            this.AUtil_ConfDocCli_FechaProcessoAsync(i_pp, i_ser, i_db, i_l, i_p, util, prefac_tipo, prefac_numero, prefac_ano, estado, null);
        }
        
        /// <summary>
        /// Non-blocking FechaProcesso. The result arrives only through
        /// AUtil_ConfDocCli_FechaProcessoCompleted, so the handler must be attached before this
        /// call.
        /// </summary>
        public void AUtil_ConfDocCli_FechaProcessoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string util, string prefac_tipo, string prefac_numero, string prefac_ano, string estado, object userState) {
            // Creates the completion delegate once per client instance and reuses it for later
            // calls.
            if ((this.AUtil_ConfDocCli_FechaProcessoOperationCompleted == null)) {
                this.AUtil_ConfDocCli_FechaProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_ConfDocCli_FechaProcessoOperationCompleted);
            }
            // The array order must stay identical to the synchronous method's, with util sixth and
            // estado tenth.
            this.InvokeAsync("AUtil_ConfDocCli_FechaProcesso", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        util,
                        prefac_tipo,
                        prefac_numero,
                        prefac_ano,
                        estado}, this.AUtil_ConfDocCli_FechaProcessoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the FechaProcesso completed event on the captured context, or does nothing if no
        /// handler is attached.
        /// </summary>
        private void OnAUtil_ConfDocCli_FechaProcessoOperationCompleted(object arg) {
            if ((this.AUtil_ConfDocCli_FechaProcessoCompleted != null)) {
                // Uses the same cast as the other handlers; the base class supplies the
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, when set, holds the fault or exception that the synchronous method would
                // have thrown.
                this.AUtil_ConfDocCli_FechaProcessoCompleted(this, new AUtil_ConfDocCli_FechaProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Synchronously calls the warehouse-transfer FechaProcesso with twelve strings and a byte
        /// array. DataType base64Binary makes db_data travel as base64 text, so the payload grows
        /// by about a third: 3 bytes become 4 characters, and 300 bytes become 400. The whole array
        /// is written into the request in memory, so a large file raises memory use and also the
        /// time spent before Timeout applies.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_ConfTransfArm_FechaProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_ConfTransfArm_FechaProcesso([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string util, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string agrup, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armori, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data) {
            // db_filename and db_data are the last two values. Because of IsNullable=true, a null
            // db_data is sent as a nil element, while an empty array is sent as an empty element.
            object[] results = this.Invoke("AUtil_ConfTransfArm_FechaProcesso", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        sl,
                        ul,
                        pl,
                        util,
                        agrup,
                        armori,
                        db_filename,
                        db_data});
            // Element 0 is the server's string reply, or null if the server returned nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the thirteen values with a null userState.
        /// </summary>
        public void AUtil_ConfTransfArm_FechaProcessoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string sl, string ul, string pl, string util, string agrup, string armori, string db_filename, byte[] db_data) {
            this.AUtil_ConfTransfArm_FechaProcessoAsync(i_pp, i_ser, i_db, i_l, i_p, sl, ul, pl, util, agrup, armori, db_filename, db_data, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart, and the byte array is passed through as is. Changing the
        /// array's contents before the call completes may alter what is sent, since the protocol
        /// serializes it during the asynchronous request.
        /// </summary>
        public void AUtil_ConfTransfArm_FechaProcessoAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string sl, string ul, string pl, string util, string agrup, string armori, string db_filename, byte[] db_data, object userState) {
            // Builds the completion delegate only on first use.
            if ((this.AUtil_ConfTransfArm_FechaProcessoOperationCompleted == null)) {
                this.AUtil_ConfTransfArm_FechaProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_ConfTransfArm_FechaProcessoOperationCompleted);
            }
            // Values are listed in the synchronous method's order, with sl, ul and pl between the
            // i_ values and util.
            this.InvokeAsync("AUtil_ConfTransfArm_FechaProcesso", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        sl,
                        ul,
                        pl,
                        util,
                        agrup,
                        armori,
                        db_filename,
                        db_data}, this.AUtil_ConfTransfArm_FechaProcessoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the transfer close. As with the others, the outcome is dropped
        /// when no one is subscribed.
        /// </summary>
        private void OnAUtil_ConfTransfArm_FechaProcessoOperationCompleted(object arg) {
            if ((this.AUtil_ConfTransfArm_FechaProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the operation's typed arguments and raises the event with
                // this client as sender.
                this.AUtil_ConfTransfArm_FechaProcessoCompleted(this, new AUtil_ConfTransfArm_FechaProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Synchronously calls RecolhaDevGuiasFor_0 with the connection values sqlServer, dbName,
        /// uid and pwd plus utilizador. This is the same leading set as the OL operations, not the
        /// i_ set used by the ConfDocCli and ConfTransfArm calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDevGuiasFor_0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDevGuiasFor_0([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // The five values are sent in order, each as its own element.
            object[] results = this.Invoke("AUtil_OL_RecolhaDevGuiasFor_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns the single string reply, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void AUtil_OL_RecolhaDevGuiasFor_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.AUtil_OL_RecolhaDevGuiasFor_0Async(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <summary>
        /// Starts RecolhaDevGuiasFor_0 without blocking, so the reply is read in
        /// AUtil_OL_RecolhaDevGuiasFor_0Completed.
        /// </summary>
        public void AUtil_OL_RecolhaDevGuiasFor_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // Lazily creates the shared completion delegate.
            if ((this.AUtil_OL_RecolhaDevGuiasFor_0OperationCompleted == null)) {
                this.AUtil_OL_RecolhaDevGuiasFor_0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDevGuiasFor_0OperationCompleted);
            }
            // Same five values in the same order as the synchronous call.
            this.InvokeAsync("AUtil_OL_RecolhaDevGuiasFor_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_RecolhaDevGuiasFor_0OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the _0 completed event when a handler is attached.
        /// </summary>
        private void OnAUtil_OL_RecolhaDevGuiasFor_0OperationCompleted(object arg) {
            if ((this.AUtil_OL_RecolhaDevGuiasFor_0Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments keep UserState, so overlapping calls started with distinct
                // state objects can be matched to their replies.
                this.AUtil_OL_RecolhaDevGuiasFor_0Completed(this, new AUtil_OL_RecolhaDevGuiasFor_0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same five-string signature as RecolhaDevGuiasFor_0 but a different operation
        /// name and SOAPAction. Calling one in place of the other would run the other server
        /// operation with identical arguments and raise no local error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDevGuiasFor_Ins_0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDevGuiasFor_Ins_0([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // The five values are sent in signature order under this operation's own name.
            object[] results = this.Invoke("AUtil_OL_RecolhaDevGuiasFor_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AUtil_OL_RecolhaDevGuiasFor_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            this.AUtil_OL_RecolhaDevGuiasFor_Ins_0Async(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <summary>
        /// Non-blocking Ins_0, whose result arrives through
        /// AUtil_OL_RecolhaDevGuiasFor_Ins_0Completed.
        /// </summary>
        public void AUtil_OL_RecolhaDevGuiasFor_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // Creates the completion delegate once and keeps it in its field.
            if ((this.AUtil_OL_RecolhaDevGuiasFor_Ins_0OperationCompleted == null)) {
                this.AUtil_OL_RecolhaDevGuiasFor_Ins_0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDevGuiasFor_Ins_0OperationCompleted);
            }
            // Argument order matches the synchronous method.
            this.InvokeAsync("AUtil_OL_RecolhaDevGuiasFor_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_RecolhaDevGuiasFor_Ins_0OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for Ins_0, which ignores the outcome when nobody listens.
        /// </summary>
        private void OnAUtil_OL_RecolhaDevGuiasFor_Ins_0OperationCompleted(object arg) {
            if ((this.AUtil_OL_RecolhaDevGuiasFor_Ins_0Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for the subscriber.
                this.AUtil_OL_RecolhaDevGuiasFor_Ins_0Completed(this, new AUtil_OL_RecolhaDevGuiasFor_Ins_0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Synchronous Ins_1 call with eleven strings: the four connection values, then tipomov,
        /// fornece, produto, armazem, localizacao, utilizador and identifica. Nothing is checked
        /// here, so an empty produto is sent as an empty element and the server decides what
        /// happens.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDevGuiasFor_Ins_1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDevGuiasFor_Ins_1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornece, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // The order here must match the signature exactly. Moving utilizador after identifica,
            // for instance, would send each value under the other's name.
            object[] results = this.Invoke("AUtil_OL_RecolhaDevGuiasFor_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        fornece,
                        produto,
                        armazem,
                        localizacao,
                        utilizador,
                        identifica});
            // Returns element 0 of the reply as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the eleven strings with a null userState.
        /// </summary>
        public void AUtil_OL_RecolhaDevGuiasFor_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string fornece, string produto, string armazem, string localizacao, string utilizador, string identifica) {
            this.AUtil_OL_RecolhaDevGuiasFor_Ins_1Async(sqlServer, dbName, uid, pwd, tipomov, fornece, produto, armazem, localizacao, utilizador, identifica, null);
        }
        
        /// <summary>
        /// Non-blocking Ins_1, which posts its result to the captured context.
        /// </summary>
        public void AUtil_OL_RecolhaDevGuiasFor_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string fornece, string produto, string armazem, string localizacao, string utilizador, string identifica, object userState) {
            // Builds the completion delegate on the first call only.
            if ((this.AUtil_OL_RecolhaDevGuiasFor_Ins_1OperationCompleted == null)) {
                this.AUtil_OL_RecolhaDevGuiasFor_Ins_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDevGuiasFor_Ins_1OperationCompleted);
            }
            // Same eleven values in the same order as the synchronous call.
            this.InvokeAsync("AUtil_OL_RecolhaDevGuiasFor_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        fornece,
                        produto,
                        armazem,
                        localizacao,
                        utilizador,
                        identifica}, this.AUtil_OL_RecolhaDevGuiasFor_Ins_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for Ins_1, which runs once for each finished call.
        /// </summary>
        private void OnAUtil_OL_RecolhaDevGuiasFor_Ins_1OperationCompleted(object arg) {
            if ((this.AUtil_OL_RecolhaDevGuiasFor_Ins_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should read Error and Cancelled before using any result.
                this.AUtil_OL_RecolhaDevGuiasFor_Ins_1Completed(this, new AUtil_OL_RecolhaDevGuiasFor_Ins_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Synchronously sends one line with 39 parameters. pp, quantidade and outuniquant are
        /// value types, and each is followed by a bool Specified flag marked XmlIgnore. The value
        /// element is written only when its flag is true, and the flag itself never appears in the
        /// message. For example, quantidade 12.5 with quantidadeSpecified false sends no quantidade
        /// element, so the server sees the quantity as absent rather than 12.5. Lot dates and
        /// barcode fields are plain strings whose format is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornece, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataValidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataFabrico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sexo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modelo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tamanho, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comprimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ref_fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outunicod, decimal outuniquant, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outuniquantSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string saft_serialnumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numserie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_datavalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numeronacional) {
            // Each flag must stay directly after its value in this array, because pairing and
            // serialization both follow position. The array carries 39 entries, but at most 36
            // become elements, since the three flags are never written.
            object[] results = this.Invoke("AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        identifica,
                        tipomov,
                        fornece,
                        produto,
                        armazem,
                        quantidade,
                        quantidadeSpecified,
                        localizacao,
                        lote,
                        loteDataValidade,
                        loteDataFabrico,
                        estacao,
                        sexo,
                        referencia,
                        modelo,
                        cor,
                        tamanho,
                        comprimento,
                        ref_fornecedor,
                        utilizador,
                        outunicod,
                        outuniquant,
                        outuniquantSpecified,
                        saft_serialnumber,
                        udi,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional});
            // Returns the server's reply for the saved line as a string, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 39 values with a null userState, keeping every Specified flag as given.
        /// </summary>
        public void AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string fornece, string produto, string armazem, decimal quantidade, bool quantidadeSpecified, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string ref_fornecedor, string utilizador, string outunicod, decimal outuniquant, bool outuniquantSpecified, string saft_serialnumber, string udi, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional) {
            this.AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, identifica, tipomov, fornece, produto, armazem, quantidade, quantidadeSpecified, localizacao, lote, loteDataValidade, loteDataFabrico, estacao, sexo, referencia, modelo, cor, tamanho, comprimento, ref_fornecedor, utilizador, outunicod, outuniquant, outuniquantSpecified, saft_serialnumber, udi, codbarras_tipo, codbarras_produto, codbarras_numserie, codbarras_datavalidade, codbarras_numeronacional, null);
        }
        
        /// <summary>
        /// Non-blocking version of the line save. The same Specified rule applies, so passing false
        /// for quantidadeSpecified sends no quantity even when quantidade is set.
        /// </summary>
        public void AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string fornece, string produto, string armazem, decimal quantidade, bool quantidadeSpecified, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string ref_fornecedor, string utilizador, string outunicod, decimal outuniquant, bool outuniquantSpecified, string saft_serialnumber, string udi, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, object userState) {
            // Lazily creates the delegate that reports completion of the line save.
            if ((this.AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaOperationCompleted == null)) {
                this.AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaOperationCompleted);
            }
            // The 39 values are listed in the synchronous method's order; the delegate and
            // userState follow.
            this.InvokeAsync("AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        identifica,
                        tipomov,
                        fornece,
                        produto,
                        armazem,
                        quantidade,
                        quantidadeSpecified,
                        localizacao,
                        lote,
                        loteDataValidade,
                        loteDataFabrico,
                        estacao,
                        sexo,
                        referencia,
                        modelo,
                        cor,
                        tamanho,
                        comprimento,
                        ref_fornecedor,
                        utilizador,
                        outunicod,
                        outuniquant,
                        outuniquantSpecified,
                        saft_serialnumber,
                        udi,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional}, this.AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the line save. A caller issuing many lines concurrently should
        /// give each its own userState to match each reply to its line.
        /// </summary>
        private void OnAUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaOperationCompleted(object arg) {
            if ((this.AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the outcome of this single line.
                this.AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaCompleted(this, new AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Synchronous DelLin call with pp and its Specified flag followed by nine strings. With
        /// ppSpecified false the pp element is left out, so a caller passing pp = 7 must also pass
        /// true for the server to receive 7.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_DevGuiasFor_DelLin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_DevGuiasFor_DelLin(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Eleven array entries, with ppSpecified right after pp so the flag pairs with its
            // value.
            object[] results = this.Invoke("AUtil_OL_DevGuiasFor_DelLin", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        identifica});
            // Returns the reply string, or null when the server sends a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking DelLin without a caller token.
        /// </summary>
        public void AUtil_OL_DevGuiasFor_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica) {
            // Passes every argument through unchanged and adds null as userState.
            this.AUtil_OL_DevGuiasFor_DelLinAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, identifica, null);
        }
    }
}

#pragma warning restore 1591
