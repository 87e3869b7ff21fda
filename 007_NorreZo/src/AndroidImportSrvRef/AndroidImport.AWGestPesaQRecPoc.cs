/*
 * A SOAP client proxy for twelve operations of one remote web service, each returning a single
 * string. Every operation has four members: a blocking method that calls Invoke, two InvokeAsync
 * entry points (one passes a null userState to the other), and a private handler that turns the
 * raw completion into that operation's Completed event. Each async path reuses a
 * SendOrPostCallback field built on its first use. URL, timeout and credentials come from the
 * SoapHttpClientProtocol base, so they must be set before any call. The method attributes control
 * the wire format: document/literal, wrapped, with nil elements for null arguments.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
namespace NorreZo.AndroidImportSrvRef {
    using System.Xml.Serialization;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GestRendas_GetPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GestRendas_GetPassword([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string srv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string seluser) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the C# method name exactly. It serializes the array by position against the
            // declared parameters, so the order here must match the signature order (i_pp, srv,
            // db, uid, pwd, seluser). The call blocks until a response arrives or the base Timeout
            // expires. A SOAP fault is raised as an exception to the caller.
            object[] results = this.Invoke("GestRendas_GetPassword", new object[] {
                        i_pp,
                        srv,
                        db,
                        uid,
                        pwd,
                        seluser});
            // In wrapped style with one string return and no out parameters, the response becomes
            // a one-element array. Index 0 is the return value, which is null when the service
            // answers with a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GestRendas_GetPasswordAsync(string i_pp, string srv, string db, string uid, string pwd, string seluser) {
            // Passes a null userState, so a caller using this overload cannot tell overlapping
            // GetPassword completions apart by state.
            this.GestRendas_GetPasswordAsync(i_pp, srv, db, uid, pwd, seluser, null);
        }
        
        /// <remarks/>
        public void GestRendas_GetPasswordAsync(string i_pp, string srv, string db, string uid, string pwd, string seluser, object userState) {
            // The callback delegate is created on the first async call and then reused, so later
            // calls do not allocate a new one.
            if ((this.GestRendas_GetPasswordOperationCompleted == null)) {
                this.GestRendas_GetPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGestRendas_GetPasswordOperationCompleted);
            }
            // Returns at once; the HTTP exchange runs in the background. The callback is later
            // posted through the synchronization context captured when the call started, so a UI
            // caller's handler runs on its own thread.
            this.InvokeAsync("GestRendas_GetPassword", new object[] {
                        i_pp,
                        srv,
                        db,
                        uid,
                        pwd,
                        seluser}, this.GestRendas_GetPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion that InvokeAsync posts for GetPassword and re-raises it as a
        /// typed event for subscribers.
        /// </summary>
        private void OnGestRendas_GetPasswordOperationCompleted(object arg) {
            // With no subscriber the result, and any error, is dropped without notice, so callers
            // must attach to the event before starting the async call.
            if ((this.GestRendas_GetPasswordCompleted != null)) {
                // The cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged, so subscribers should check
                // Error and Cancelled before using the result.
                this.GestRendas_GetPasswordCompleted(this, new GestRendas_GetPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AWGestPesa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AWGestPesa([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p) {
            // Same flow as GestRendas_GetPassword, but with five positional values; i_ser, i_db,
            // i_l and i_p take the places that srv, db, uid and pwd hold there. A null string is
            // still sent, as an xsi:nil element, because of IsNullable=true.
            object[] results = this.Invoke("SQLToSQLite_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p});
            // Index 0 is the single string the wrapped response carries, or null when the service
            // returns nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p) {
            // Forwards with a null userState; the completion event's UserState will then be null.
            this.SQLToSQLite_AWGestPesaAsync(i_pp, i_ser, i_db, i_l, i_p, null);
        }
        
        /// <remarks/>
        public void SQLToSQLite_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // Built only once per proxy instance; every later SQLToSQLite_AWGestPesa async call
            // reuses the same delegate.
            if ((this.SQLToSQLite_AWGestPesaOperationCompleted == null)) {
                this.SQLToSQLite_AWGestPesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AWGestPesaOperationCompleted);
            }
            // The array order must match the synchronous signature, because Invoke and InvokeAsync
            // resolve the same metadata by the name "SQLToSQLite_AWGestPesa".
            this.InvokeAsync("SQLToSQLite_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p}, this.SQLToSQLite_AWGestPesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion of SQLToSQLite_AWGestPesa into its typed Completed event.
        /// </summary>
        private void OnSQLToSQLite_AWGestPesaOperationCompleted(object arg) {
            // Skips raising the event when nothing is subscribed, which silently discards both
            // result and error.
            if ((this.SQLToSQLite_AWGestPesaCompleted != null)) {
                // Safe cast: the argument posted by InvokeAsync is always an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array. The typed args class is where index 0 becomes the
                // string result.
                this.SQLToSQLite_AWGestPesaCompleted(this, new SQLToSQLite_AWGestPesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/DadosEmbalagens_AWGestPesa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DadosEmbalagens_AWGestPesa([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nemb) {
            // Six values in declared order, with nemb last after the five values it shares with
            // SQLToSQLite_AWGestPesa. Swapping positions would send each value under the wrong
            // element name, because serialization is positional.
            object[] results = this.Invoke("DadosEmbalagens_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        nemb});
            // The wrapped response yields one element. Index 0 is the returned string, or null for
            // a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DadosEmbalagens_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string nemb) {
            // Convenience overload that supplies null as userState.
            this.DadosEmbalagens_AWGestPesaAsync(i_pp, i_ser, i_db, i_l, i_p, nemb, null);
        }
        
        /// <remarks/>
        public void DadosEmbalagens_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string nemb, object userState) {
            // First async call creates the callback; later calls find it non-null and reuse it.
            if ((this.DadosEmbalagens_AWGestPesaOperationCompleted == null)) {
                this.DadosEmbalagens_AWGestPesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDadosEmbalagens_AWGestPesaOperationCompleted);
            }
            // Non-blocking. The outcome arrives only through DadosEmbalagens_AWGestPesaCompleted,
            // invoked from the callback below.
            this.InvokeAsync("DadosEmbalagens_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        nemb}, this.DadosEmbalagens_AWGestPesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the completion of DadosEmbalagens_AWGestPesa into its typed event.
        /// </summary>
        private void OnDadosEmbalagens_AWGestPesaOperationCompleted(object arg) {
            // Null check: without subscribers nothing happens, so no exception from the call
            // reaches anyone.
            if ((this.DadosEmbalagens_AWGestPesaCompleted != null)) {
                // InvokeAsync guarantees this type, so the cast cannot fail here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the service's Results array on together with the error, cancel flag and
                // caller state.
                this.DadosEmbalagens_AWGestPesaCompleted(this, new DadosEmbalagens_AWGestPesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/PaletesDisponiveis_AWGestPesa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaletesDisponiveis_AWGestPesa([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p) {
            // Five positional values, the same as SQLToSQLite_AWGestPesa. Only the operation name
            // differs, and with it the SOAPAction and wrapper element sent.
            object[] results = this.Invoke("PaletesDisponiveis_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p});
            // A single string comes back at index 0. A nil response element gives null rather than
            // an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PaletesDisponiveis_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p) {
            // Delegates with userState null.
            this.PaletesDisponiveis_AWGestPesaAsync(i_pp, i_ser, i_db, i_l, i_p, null);
        }
        
        /// <remarks/>
        public void PaletesDisponiveis_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.PaletesDisponiveis_AWGestPesaOperationCompleted == null)) {
                this.PaletesDisponiveis_AWGestPesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaletesDisponiveis_AWGestPesaOperationCompleted);
            }
            // Starts the background call. The userState given here comes back unchanged in the
            // event args, letting callers match responses to requests.
            this.InvokeAsync("PaletesDisponiveis_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p}, this.PaletesDisponiveis_AWGestPesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for PaletesDisponiveis_AWGestPesa, run on the context captured by
        /// InvokeAsync.
        /// </summary>
        private void OnPaletesDisponiveis_AWGestPesaOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.PaletesDisponiveis_AWGestPesaCompleted != null)) {
                // Cast of the posted argument to the type InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion in PaletesDisponiveis_AWGestPesaCompletedEventArgs for
                // subscribers.
                this.PaletesDisponiveis_AWGestPesaCompleted(this, new PaletesDisponiveis_AWGestPesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/MontaPalete_AWGestPesa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MontaPalete_AWGestPesa([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string npal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nemb) {
            // Seven values, the most of the string-only operations. npal comes before nemb, as in
            // the signature, and the array must keep that order because Invoke maps elements by
            // position, not by name.
            object[] results = this.Invoke("MontaPalete_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        npal,
                        nemb});
            // Index 0 of the one-element results array is the returned string, or null for a nil
            // reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MontaPalete_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string npal, string nemb) {
            // Forwards the seven values plus a null userState.
            this.MontaPalete_AWGestPesaAsync(i_pp, i_ser, i_db, i_l, i_p, npal, nemb, null);
        }
        
        /// <remarks/>
        public void MontaPalete_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string npal, string nemb, object userState) {
            // Creates the MontaPalete callback once; later calls reuse it.
            if ((this.MontaPalete_AWGestPesaOperationCompleted == null)) {
                this.MontaPalete_AWGestPesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMontaPalete_AWGestPesaOperationCompleted);
            }
            // Same seven values in the same order as the blocking call, then the shared callback
            // and the caller's state.
            this.InvokeAsync("MontaPalete_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        npal,
                        nemb}, this.MontaPalete_AWGestPesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion of MontaPalete_AWGestPesa into its typed event.
        /// </summary>
        private void OnMontaPalete_AWGestPesaOperationCompleted(object arg) {
            // An unsubscribed event means the result and any fault are ignored.
            if ((this.MontaPalete_AWGestPesaCompleted != null)) {
                // The posted argument is always an InvokeCompletedEventArgs, so this cast is
                // valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so subscribers can tell a failed call from an
                // empty result.
                this.MontaPalete_AWGestPesaCompleted(this, new MontaPalete_AWGestPesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/QuantidadesPalete_AWGestPesa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string QuantidadesPalete_AWGestPesa([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string npal) {
            // Six values, ending with npal. Apart from that last value the parameter list is the
            // same as PaletesDisponiveis_AWGestPesa's.
            object[] results = this.Invoke("QuantidadesPalete_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        npal});
            // The returned string sits at index 0, or null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void QuantidadesPalete_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string npal) {
            // Shortcut that passes null as userState.
            this.QuantidadesPalete_AWGestPesaAsync(i_pp, i_ser, i_db, i_l, i_p, npal, null);
        }
        
        /// <remarks/>
        public void QuantidadesPalete_AWGestPesaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string npal, object userState) {
            // One callback per proxy instance, created on first use.
            if ((this.QuantidadesPalete_AWGestPesaOperationCompleted == null)) {
                this.QuantidadesPalete_AWGestPesaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuantidadesPalete_AWGestPesaOperationCompleted);
            }
            // Background call. Completion is reported only through
            // QuantidadesPalete_AWGestPesaCompleted.
            this.InvokeAsync("QuantidadesPalete_AWGestPesa", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        npal}, this.QuantidadesPalete_AWGestPesaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for QuantidadesPalete_AWGestPesa.
        /// </summary>
        private void OnQuantidadesPalete_AWGestPesaOperationCompleted(object arg) {
            // Without a subscriber the completion is dropped.
            if ((this.QuantidadesPalete_AWGestPesaCompleted != null)) {
                // Safe cast, because InvokeAsync always posts this type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the raw Results array and the completion status.
                this.QuantidadesPalete_AWGestPesaCompleted(this, new QuantidadesPalete_AWGestPesaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AGLeitura", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AGLeitura([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_lp, int i_numdiashist, [System.Xml.Serialization.XmlIgnoreAttribute()] bool i_numdiashistSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_util) {
            // Eleven values, including the XmlIgnore flag i_numdiashistSpecified. That flag is not
            // sent as its own element. By the XmlSerializer "Specified" convention it decides
            // whether i_numdiashist is written at all. Example: i_numdiashist = 30 with the flag
            // false sends no i_numdiashist element, so the service never sees 30. With the flag
            // true the element carries 30. The flag still sits in its signature position so the
            // array lines up with the parameters.
            object[] results = this.Invoke("SQLToSQLite_AGLeitura", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        i_ls,
                        i_lu,
                        i_lp,
                        i_numdiashist,
                        i_numdiashistSpecified,
                        i_util});
            // Index 0 holds the string the wrapped response returns, or null if nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_AGLeituraAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string i_ls, string i_lu, string i_lp, int i_numdiashist, bool i_numdiashistSpecified, string i_util) {
            // Forwards all eleven values unchanged, including the Specified flag, and adds a null
            // userState.
            this.SQLToSQLite_AGLeituraAsync(i_pp, i_ser, i_db, i_l, i_p, i_ls, i_lu, i_lp, i_numdiashist, i_numdiashistSpecified, i_util, null);
        }
        
        /// <remarks/>
        public void SQLToSQLite_AGLeituraAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string i_ls, string i_lu, string i_lp, int i_numdiashist, bool i_numdiashistSpecified, string i_util, object userState) {
            // Lazily creates the SQLToSQLite_AGLeitura completion delegate and keeps it for later
            // calls.
            if ((this.SQLToSQLite_AGLeituraOperationCompleted == null)) {
                this.SQLToSQLite_AGLeituraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AGLeituraOperationCompleted);
            }
            // The asynchronous request applies the same Specified rule: leaving
            // i_numdiashistSpecified false omits i_numdiashist whatever its value.
            this.InvokeAsync("SQLToSQLite_AGLeitura", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        i_ls,
                        i_lu,
                        i_lp,
                        i_numdiashist,
                        i_numdiashistSpecified,
                        i_util}, this.SQLToSQLite_AGLeituraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the completion of SQLToSQLite_AGLeitura into its typed event.
        /// </summary>
        private void OnSQLToSQLite_AGLeituraOperationCompleted(object arg) {
            // Nothing happens when no handler is attached.
            if ((this.SQLToSQLite_AGLeituraCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs, so the cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards result, error, cancel flag and state unchanged.
                this.SQLToSQLite_AGLeituraCompleted(this, new SQLToSQLite_AGLeituraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/DeviceTOSQL_AGLeitura", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceTOSQL_AGLeitura([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_lp) {
            // The only operation that uploads binary data. db_data is written as base64 text
            // inside its element because of the base64Binary DataType, so the request grows to
            // about four thirds of the array's size. A null array is sent as a nil element. Other
            // values keep their declared order, with db_filename before db_data.
            object[] results = this.Invoke("DeviceTOSQL_AGLeitura", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        utilizador,
                        i_ls,
                        i_lu,
                        i_lp});
            // A single string comes back at index 0, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeviceTOSQL_AGLeituraAsync(string pp, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string i_ls, string i_lu, string i_lp) {
            // Passes the byte array reference and a null userState on to the full overload.
            this.DeviceTOSQL_AGLeituraAsync(pp, s, db, u, p, db_filename, db_data, utilizador, i_ls, i_lu, i_lp, null);
        }
        
        /// <remarks/>
        public void DeviceTOSQL_AGLeituraAsync(string pp, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string i_ls, string i_lu, string i_lp, object userState) {
            // The delegate is built on the first DeviceTOSQL_AGLeitura async call only.
            if ((this.DeviceTOSQL_AGLeituraOperationCompleted == null)) {
                this.DeviceTOSQL_AGLeituraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceTOSQL_AGLeituraOperationCompleted);
            }
            // The byte array is serialized when the background request is built, so a caller that
            // changes its contents before the call finishes may send altered data.
            this.InvokeAsync("DeviceTOSQL_AGLeitura", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        utilizador,
                        i_ls,
                        i_lu,
                        i_lp}, this.DeviceTOSQL_AGLeituraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DeviceTOSQL_AGLeitura.
        /// </summary>
        private void OnDeviceTOSQL_AGLeituraOperationCompleted(object arg) {
            // Skips everything when no subscriber exists, losing any upload error.
            if ((this.DeviceTOSQL_AGLeituraCompleted != null)) {
                // Cast of the posted argument, always an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event so subscribers can read the result or the Error.
                this.DeviceTOSQL_AGLeituraCompleted(this, new DeviceTOSQL_AGLeituraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetPostosOnline_QRecPoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPostosOnline_QRecPoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p) {
            // Only three values, and unlike the earlier operations none of them is i_pp or i_db.
            // Each array keeps its own method's parameter order.
            object[] results = this.Invoke("GetPostosOnline_QRecPoc", new object[] {
                        i_ser,
                        i_l,
                        i_p});
            // Index 0 of the response is the returned string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPostosOnline_QRecPocAsync(string i_ser, string i_l, string i_p) {
            // Forwards the three values with a null userState.
            this.GetPostosOnline_QRecPocAsync(i_ser, i_l, i_p, null);
        }
        
        /// <remarks/>
        public void GetPostosOnline_QRecPocAsync(string i_ser, string i_l, string i_p, object userState) {
            // Creates the GetPostosOnline_QRecPoc callback on first use.
            if ((this.GetPostosOnline_QRecPocOperationCompleted == null)) {
                this.GetPostosOnline_QRecPocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPostosOnline_QRecPocOperationCompleted);
            }
            // Starts the three-value call in the background; its result is delivered only through
            // the event.
            this.InvokeAsync("GetPostosOnline_QRecPoc", new object[] {
                        i_ser,
                        i_l,
                        i_p}, this.GetPostosOnline_QRecPocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into GetPostosOnline_QRecPocCompleted.
        /// </summary>
        private void OnGetPostosOnline_QRecPocOperationCompleted(object arg) {
            // Absent subscribers mean the outcome is discarded.
            if ((this.GetPostosOnline_QRecPocCompleted != null)) {
                // The cast matches the argument type InvokeAsync posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps and forwards the raw completion data.
                this.GetPostosOnline_QRecPocCompleted(this, new GetPostosOnline_QRecPocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/CheckPostoOnline_QRecPoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckPostoOnline_QRecPoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_posto) {
            // Adds i_posto as a fourth value after the three that GetPostosOnline_QRecPoc takes.
            object[] results = this.Invoke("CheckPostoOnline_QRecPoc", new object[] {
                        i_ser,
                        i_l,
                        i_p,
                        i_posto});
            // The returned string is at index 0, or null if the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckPostoOnline_QRecPocAsync(string i_ser, string i_l, string i_p, string i_posto) {
            // Forwards with null userState.
            this.CheckPostoOnline_QRecPocAsync(i_ser, i_l, i_p, i_posto, null);
        }
        
        /// <remarks/>
        public void CheckPostoOnline_QRecPocAsync(string i_ser, string i_l, string i_p, string i_posto, object userState) {
            // One delegate per instance, created lazily.
            if ((this.CheckPostoOnline_QRecPocOperationCompleted == null)) {
                this.CheckPostoOnline_QRecPocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPostoOnline_QRecPocOperationCompleted);
            }
            // Four values in signature order, then the callback and caller state.
            this.InvokeAsync("CheckPostoOnline_QRecPoc", new object[] {
                        i_ser,
                        i_l,
                        i_p,
                        i_posto}, this.CheckPostoOnline_QRecPocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CheckPostoOnline_QRecPoc.
        /// </summary>
        private void OnCheckPostoOnline_QRecPocOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.CheckPostoOnline_QRecPocCompleted != null)) {
                // Safe cast, because InvokeAsync supplies this type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with result and status.
                this.CheckPostoOnline_QRecPocCompleted(this, new CheckPostoOnline_QRecPocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/RegistaRecolha_QRecPoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RegistaRecolha_QRecPoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_posto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string qr_data) {
            // Five values, adding qr_data after i_posto. A null qr_data is sent as a nil element,
            // not left out, because of IsNullable=true.
            object[] results = this.Invoke("RegistaRecolha_QRecPoc", new object[] {
                        i_ser,
                        i_l,
                        i_p,
                        i_posto,
                        qr_data});
            // Index 0 carries the returned string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RegistaRecolha_QRecPocAsync(string i_ser, string i_l, string i_p, string i_posto, string qr_data) {
            // Convenience overload with a null userState.
            this.RegistaRecolha_QRecPocAsync(i_ser, i_l, i_p, i_posto, qr_data, null);
        }
        
        /// <remarks/>
        public void RegistaRecolha_QRecPocAsync(string i_ser, string i_l, string i_p, string i_posto, string qr_data, object userState) {
            // Lazily creates the RegistaRecolha_QRecPoc callback and keeps it.
            if ((this.RegistaRecolha_QRecPocOperationCompleted == null)) {
                this.RegistaRecolha_QRecPocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaRecolha_QRecPocOperationCompleted);
            }
            // Non-blocking. The reply, or an exception in its Error, arrives through
            // RegistaRecolha_QRecPocCompleted.
            this.InvokeAsync("RegistaRecolha_QRecPoc", new object[] {
                        i_ser,
                        i_l,
                        i_p,
                        i_posto,
                        qr_data}, this.RegistaRecolha_QRecPocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion of RegistaRecolha_QRecPoc into its typed event.
        /// </summary>
        private void OnRegistaRecolha_QRecPocOperationCompleted(object arg) {
            // Without a subscriber both result and error are dropped.
            if ((this.RegistaRecolha_QRecPocCompleted != null)) {
                // Valid cast of the posted argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards everything the completion carries.
                this.RegistaRecolha_QRecPocCompleted(this, new RegistaRecolha_QRecPocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/IntegraRecolhasOffline_QRecPoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IntegraRecolhasOffline_QRecPoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbname, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p) {
            // The only operation whose first value is dbname rather than i_pp or i_ser. Its four
            // values must stay in exactly this order to match the signature.
            object[] results = this.Invoke("IntegraRecolhasOffline_QRecPoc", new object[] {
                        dbname,
                        i_ser,
                        i_l,
                        i_p});
            // Index 0 is the returned string, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void IntegraRecolhasOffline_QRecPocAsync(string dbname, string i_ser, string i_l, string i_p) {
            // Forwards the four values with a null userState.
            this.IntegraRecolhasOffline_QRecPocAsync(dbname, i_ser, i_l, i_p, null);
        }
        
        /// <remarks/>
        public void IntegraRecolhasOffline_QRecPocAsync(string dbname, string i_ser, string i_l, string i_p, object userState) {
            // Creates the IntegraRecolhasOffline_QRecPoc callback on first use; later calls reuse
            // it.
            if ((this.IntegraRecolhasOffline_QRecPocOperationCompleted == null)) {
                this.IntegraRecolhasOffline_QRecPocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIntegraRecolhasOffline_QRecPocOperationCompleted);
            }
            // Starts the four-value request in the background; completion comes through the
            // handler below.
            this.InvokeAsync("IntegraRecolhasOffline_QRecPoc", new object[] {
                        dbname,
                        i_ser,
                        i_l,
                        i_p}, this.IntegraRecolhasOffline_QRecPocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for IntegraRecolhasOffline_QRecPoc.
        /// </summary>
        private void OnIntegraRecolhasOffline_QRecPocOperationCompleted(object arg) {
            // Skips raising the event when nothing is subscribed.
            if ((this.IntegraRecolhasOffline_QRecPocCompleted != null)) {
                // The cast holds because InvokeAsync always posts an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event so subscribers get the string result, or the Error and
                // Cancelled status.
                this.IntegraRecolhasOffline_QRecPocCompleted(this, new IntegraRecolhasOffline_QRecPocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
