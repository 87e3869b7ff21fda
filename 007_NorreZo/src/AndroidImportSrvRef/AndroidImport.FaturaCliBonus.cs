/*
 * Client-side SOAP calls to an import service for a fixed set of operations, each offered in three
 * forms: a blocking method, an asynchronous starter, and a private completion callback. The
 * blocking method packs its arguments into an object array in signature order and passes them to
 * Invoke, which serializes them as a wrapped document-literal request and returns the reply
 * elements, of which the first is read back as a string. The asynchronous starter creates its
 * callback delegate once, stores it in a per-operation field and hands it to InvokeAsync. The
 * callback then turns the framework's completion arguments into an operation-specific event. All
 * calls share this proxy instance and its connection settings.
 */
namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the Ins_VerProduto operation. InvokeAsync posts it through the
        /// synchronization context captured when the call started, so it runs on that thread, such
        /// as a UI thread, or on a pool thread if no context was present.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Ins_VerProdutoOperationCompleted(object arg) {
            // When no handler is attached, the outcome is discarded without a trace, including any
            // error or cancellation.
            if ((this.WeFatLine_FaturaCli1_Ins_VerProdutoCompleted != null)) {
                // The argument is typed as object only because SendOrPostCallback requires it;
                // InvokeAsync always supplies InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. A failed
                // asynchronous call therefore reaches handlers through Error instead of being
                // thrown.
                this.WeFatLine_FaturaCli1_Ins_VerProdutoCompleted(this, new WeFatLine_FaturaCli1_Ins_VerProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli0_V1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli0_V1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data) {
            // The string passed to Invoke must match this method's name exactly, because the
            // framework uses it to find the SOAP action and parameter metadata declared in the
            // attributes above. Array positions must follow the signature order. Swapping two
            // entries, such as armazem and cliente, would put each value into the wrong element
            // without any error. Server faults surface here as a SoapException and transport
            // failures as a WebException, so the return line never runs in those cases.
            object[] results = this.Invoke("WeFatLine_FaturaCli0_V1", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        armazem,
                        cliente,
                        data});
            // The return value is always the first reply element. Because it is declared nullable,
            // a nil reply comes back as null rather than an empty string, so callers must handle
            // both.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli0_V1Async(string pp, string s, string db, string u, string p, string utilizador, string tipo, string armazem, string cliente, string data) {
            // This convenience overload passes a null userState. Handlers of the completed event
            // then see UserState as null and cannot use it to tell overlapping calls of this
            // operation apart.
            this.WeFatLine_FaturaCli0_V1Async(pp, s, db, u, p, utilizador, tipo, armazem, cliente, data, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli0_V1Async(string pp, string s, string db, string u, string p, string utilizador, string tipo, string armazem, string cliente, string data, object userState) {
            // The delegate is built on first use and kept in the field, so every later
            // asynchronous call of this operation reuses the same instance.
            if ((this.WeFatLine_FaturaCli0_V1OperationCompleted == null)) {
                this.WeFatLine_FaturaCli0_V1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli0_V1OperationCompleted);
            }
            // InvokeAsync returns at once without a result. The reply arrives later through the
            // stored callback, tagged with userState, which is also the key for cancelling this
            // particular call with CancelAsync.
            this.InvokeAsync("WeFatLine_FaturaCli0_V1", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        armazem,
                        cliente,
                        data}, this.WeFatLine_FaturaCli0_V1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli0_V1. It receives what the framework produced for a
        /// call started by the asynchronous starter above.
        /// </summary>
        private void OnWeFatLine_FaturaCli0_V1OperationCompleted(object arg) {
            // No subscriber means the reply, or the error, is dropped.
            if ((this.WeFatLine_FaturaCli0_V1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments wrap the raw Results array. The string reply sits at
                // index 0, just as it does for the blocking method.
                this.WeFatLine_FaturaCli0_V1Completed(this, new WeFatLine_FaturaCli0_V1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli0_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli0_Ini([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Uses the same first five connection arguments as the other operations, then
            // db3_prefix and utilizador. Each string marked IsNullable is sent as an element with
            // xsi:nil when it is null, rather than being left out, so the service still receives
            // all seven elements in order.
            object[] results = this.Invoke("WeFatLine_FaturaCli0_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador});
            // Returns the first reply element as a string. A nil reply gives null, and a fault has
            // already been thrown by Invoke before this line.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli0_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador) {
            // Delegates to the full overload with a null userState, so completions carry no caller
            // tag.
            this.WeFatLine_FaturaCli0_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli0_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, object userState) {
            // Lazy one-time creation of the callback for this operation, shared by all later
            // asynchronous calls of it on this instance.
            if ((this.WeFatLine_FaturaCli0_IniOperationCompleted == null)) {
                this.WeFatLine_FaturaCli0_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli0_IniOperationCompleted);
            }
            // The operation name and argument order must stay identical to the blocking method,
            // because both paths resolve the same attribute metadata by that name.
            this.InvokeAsync("WeFatLine_FaturaCli0_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador}, this.WeFatLine_FaturaCli0_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli0_Ini, run through the context captured at the start of
        /// the asynchronous call.
        /// </summary>
        private void OnWeFatLine_FaturaCli0_IniOperationCompleted(object arg) {
            // Skips raising the event when nothing is attached, which also hides any error.
            if ((this.WeFatLine_FaturaCli0_IniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in the Ini-specific event arguments and raises
                // WeFatLine_FaturaCli0_IniCompleted with this proxy as the sender.
                this.WeFatLine_FaturaCli0_IniCompleted(this, new WeFatLine_FaturaCli0_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_GetDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_GetDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data) {
            // Eleven positional values. Here cliente comes before armazem, the reverse of the
            // FaturaCli0_V1 order, so copying an argument list between the two operations would
            // swap those values without warning. The element names come from the method
            // parameters, and the values come from the array by position.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_GetDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        cliente,
                        armazem,
                        data});
            // The only value read back is the string at index 0. Any further reply elements would
            // be ignored.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_GetDocAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, string armazem, string data) {
            // Overload without userState. It forwards all eleven values in the same order with
            // null appended.
            this.WeFatLine_FaturaCli1_GetDocAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, cliente, armazem, data, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_GetDocAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, string armazem, string data, object userState) {
            // The first asynchronous GetDoc call creates the callback, and later calls reuse it.
            if ((this.WeFatLine_FaturaCli1_GetDocOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_GetDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_GetDocOperationCompleted);
            }
            // Starts the request and returns immediately. With a non-null userState, that object
            // comes back in the completion arguments and can be passed to CancelAsync to abandon
            // this call.
            this.InvokeAsync("WeFatLine_FaturaCli1_GetDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        cliente,
                        armazem,
                        data}, this.WeFatLine_FaturaCli1_GetDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli1_GetDoc.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_GetDocOperationCompleted(object arg) {
            // Without a handler the outcome is lost.
            if ((this.WeFatLine_FaturaCli1_GetDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled call still raises the event, with Cancelled set, so handlers should
                // check Error and Cancelled before reading the result.
                this.WeFatLine_FaturaCli1_GetDocCompleted(this, new WeFatLine_FaturaCli1_GetDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Elimina_Prod", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_Elimina_Prod([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Seven values: the five shared connection arguments, then identifica and utilizador.
            // The serializer maps them to elements by position in this array.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Elimina_Prod", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        identifica,
                        utilizador});
            // The reply string is passed through as received. A nil element becomes null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_Elimina_ProdAsync(string pp, string s, string db, string u, string p, string identifica, string utilizador) {
            // Forwards to the full overload with a null userState.
            this.WeFatLine_FaturaCli1_Elimina_ProdAsync(pp, s, db, u, p, identifica, utilizador, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_Elimina_ProdAsync(string pp, string s, string db, string u, string p, string identifica, string utilizador, object userState) {
            // Creates the completion delegate once per proxy instance for this operation.
            if ((this.WeFatLine_FaturaCli1_Elimina_ProdOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_Elimina_ProdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Elimina_ProdOperationCompleted);
            }
            // Must list the same values in the same order as the blocking method, since both share
            // one metadata entry looked up by the operation name.
            this.InvokeAsync("WeFatLine_FaturaCli1_Elimina_Prod", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        identifica,
                        utilizador}, this.WeFatLine_FaturaCli1_Elimina_ProdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli1_Elimina_Prod.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Elimina_ProdOperationCompleted(object arg) {
            // The event fires only when at least one handler is attached.
            if ((this.WeFatLine_FaturaCli1_Elimina_ProdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four completion values into the operation-specific arguments
                // unchanged.
                this.WeFatLine_FaturaCli1_Elimina_ProdCompleted(this, new WeFatLine_FaturaCli1_Elimina_ProdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Elimina_Doc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_Elimina_Doc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, bool ignoraavisos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoraavisosSpecified) {
            // ignoraavisos is a bool and cannot be null, so it is paired with
            // ignoraavisosSpecified. That flag carries XmlIgnore and is never sent itself. It only
            // decides whether the ignoraavisos element is written. For example, ignoraavisos=true
            // with ignoraavisosSpecified=false sends no ignoraavisos element at all, so the true
            // value never reaches the service. Both values still have to sit in the array, the
            // flag directly after its value.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Elimina_Doc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        ignoraavisos,
                        ignoraavisosSpecified});
            // Reads the single string reply from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_Elimina_DocAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, bool ignoraavisos, bool ignoraavisosSpecified) {
            // Keeps the value and flag pair in place and adds a null userState.
            this.WeFatLine_FaturaCli1_Elimina_DocAsync(pp, s, db, u, p, utilizador, tipo, cliente, ignoraavisos, ignoraavisosSpecified, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_Elimina_DocAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, bool ignoraavisos, bool ignoraavisosSpecified, object userState) {
            // One-time creation of the Elimina_Doc completion delegate.
            if ((this.WeFatLine_FaturaCli1_Elimina_DocOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_Elimina_DocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Elimina_DocOperationCompleted);
            }
            // The flag travels in the array for the serializer's benefit, but it is never emitted
            // as an element of the request.
            this.InvokeAsync("WeFatLine_FaturaCli1_Elimina_Doc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        ignoraavisos,
                        ignoraavisosSpecified}, this.WeFatLine_FaturaCli1_Elimina_DocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli1_Elimina_Doc.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Elimina_DocOperationCompleted(object arg) {
            // The outcome is discarded when there is no subscriber.
            if ((this.WeFatLine_FaturaCli1_Elimina_DocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the Elimina_Doc completed event with the framework's results, error,
                // cancel flag and caller state.
                this.WeFatLine_FaturaCli1_Elimina_DocCompleted(this, new WeFatLine_FaturaCli1_Elimina_DocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_GetBonus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_GetBonus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, int origem, [System.Xml.Serialization.XmlIgnoreAttribute()] bool origemSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numencom, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pdataref) {
            // origem is an int sent only when origemSpecified is true. With origem=2 and
            // origemSpecified=false, the request has no origem element, and the service sees it as
            // absent rather than 2. Leaving the flag at its default, false, therefore drops the
            // value. The remaining six values follow it in the array in signature order: numencom,
            // tipo, numero, ano, cliente, pdataref.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_GetBonus", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        origem,
                        origemSpecified,
                        numencom,
                        tipo,
                        numero,
                        ano,
                        cliente,
                        pdataref});
            // Returns the first reply element. Null is possible because the return is declared
            // nullable.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_GetBonusAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, int origem, bool origemSpecified, string numencom, string tipo, string numero, string ano, string cliente, string pdataref) {
            // Forwards all fifteen values with a null userState, keeping origem and its flag side
            // by side.
            this.WeFatLine_FaturaCli1_GetBonusAsync(pp, s, db, u, p, db3_prefix, utilizador, origem, origemSpecified, numencom, tipo, numero, ano, cliente, pdataref, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_GetBonusAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, int origem, bool origemSpecified, string numencom, string tipo, string numero, string ano, string cliente, string pdataref, object userState) {
            // Creates the GetBonus completion delegate on first use and reuses it afterwards.
            if ((this.WeFatLine_FaturaCli1_GetBonusOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_GetBonusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_GetBonusOperationCompleted);
            }
            // Queues the request and returns. The same origemSpecified rule applies here, so an
            // asynchronous call with the flag false also omits origem.
            this.InvokeAsync("WeFatLine_FaturaCli1_GetBonus", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        origem,
                        origemSpecified,
                        numencom,
                        tipo,
                        numero,
                        ano,
                        cliente,
                        pdataref}, this.WeFatLine_FaturaCli1_GetBonusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli1_GetBonus.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_GetBonusOperationCompleted(object arg) {
            // Nothing is raised and the reply is dropped when no handler is attached.
            if ((this.WeFatLine_FaturaCli1_GetBonusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments carry the reply string at index 0 of Results, or an
                // Error instead.
                this.WeFatLine_FaturaCli1_GetBonusCompleted(this, new WeFatLine_FaturaCli1_GetBonusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_LancaBonus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_LancaBonus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, int origem, [System.Xml.Serialization.XmlIgnoreAttribute()] bool origemSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numenc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listaBonus) {
            // Unlike GetBonus, this operation takes no db3_prefix, and the order code is named
            // numenc here and placed after ano. listaBonus travels as one string element, so any
            // list structure inside it is the caller's to build. The origem and origemSpecified
            // pair works as in GetBonus: origem is dropped when the flag is false.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_LancaBonus", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        origem,
                        origemSpecified,
                        tipo,
                        numero,
                        ano,
                        numenc,
                        cliente,
                        listaBonus});
            // Reads the reply string at index 0. The service's own success or failure text, if
            // any, arrives inside that string rather than as an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_LancaBonusAsync(string pp, string s, string db, string u, string p, string utilizador, int origem, bool origemSpecified, string tipo, string numero, string ano, string numenc, string cliente, string listaBonus) {
            // Overload with a null userState that forwards the fourteen values unchanged.
            this.WeFatLine_FaturaCli1_LancaBonusAsync(pp, s, db, u, p, utilizador, origem, origemSpecified, tipo, numero, ano, numenc, cliente, listaBonus, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_LancaBonusAsync(string pp, string s, string db, string u, string p, string utilizador, int origem, bool origemSpecified, string tipo, string numero, string ano, string numenc, string cliente, string listaBonus, object userState) {
            // Lazily builds the LancaBonus completion delegate, once per proxy instance.
            if ((this.WeFatLine_FaturaCli1_LancaBonusOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_LancaBonusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_LancaBonusOperationCompleted);
            }
            // Must stay in the same order as the blocking method's array, because both resolve the
            // same parameter list by the operation name.
            this.InvokeAsync("WeFatLine_FaturaCli1_LancaBonus", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        origem,
                        origemSpecified,
                        tipo,
                        numero,
                        ano,
                        numenc,
                        cliente,
                        listaBonus}, this.WeFatLine_FaturaCli1_LancaBonusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli1_LancaBonus.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_LancaBonusOperationCompleted(object arg) {
            // Without a handler, errors from this asynchronous call go unnoticed.
            if ((this.WeFatLine_FaturaCli1_LancaBonusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the LancaBonus completed event with this proxy as the sender.
                this.WeFatLine_FaturaCli1_LancaBonusCompleted(this, new WeFatLine_FaturaCli1_LancaBonusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_LancaDescontos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_LancaDescontos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, int origem, [System.Xml.Serialization.XmlIgnoreAttribute()] bool origemSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numenc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d3) {
            // Sixteen values. d1, d2 and d3 are plain nullable strings, so each is sent as its own
            // element, or as xsi:nil when null. origem again depends on origemSpecified being
            // true. Apart from the last three, the order matches LancaBonus, which keeps shared
            // arguments in the same slots across the two operations.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_LancaDescontos", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        origem,
                        origemSpecified,
                        tipo,
                        numero,
                        ano,
                        numenc,
                        cliente,
                        d1,
                        d2,
                        d3});
            // Returns the first reply element, which may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_LancaDescontosAsync(string pp, string s, string db, string u, string p, string utilizador, int origem, bool origemSpecified, string tipo, string numero, string ano, string numenc, string cliente, string d1, string d2, string d3) {
            // Forwards all sixteen values with a null userState.
            this.WeFatLine_FaturaCli1_LancaDescontosAsync(pp, s, db, u, p, utilizador, origem, origemSpecified, tipo, numero, ano, numenc, cliente, d1, d2, d3, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_LancaDescontosAsync(string pp, string s, string db, string u, string p, string utilizador, int origem, bool origemSpecified, string tipo, string numero, string ano, string numenc, string cliente, string d1, string d2, string d3, object userState) {
            // Creates the LancaDescontos completion delegate on the first asynchronous call.
            if ((this.WeFatLine_FaturaCli1_LancaDescontosOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_LancaDescontosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_LancaDescontosOperationCompleted);
            }
            // Starts the request without waiting. The reply, or a fault, arrives through the
            // stored callback.
            this.InvokeAsync("WeFatLine_FaturaCli1_LancaDescontos", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        origem,
                        origemSpecified,
                        tipo,
                        numero,
                        ano,
                        numenc,
                        cliente,
                        d1,
                        d2,
                        d3}, this.WeFatLine_FaturaCli1_LancaDescontosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli1_LancaDescontos.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_LancaDescontosOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.WeFatLine_FaturaCli1_LancaDescontosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation and caller state into the LancaDescontos
                // completed event.
                this.WeFatLine_FaturaCli1_LancaDescontosCompleted(this, new WeFatLine_FaturaCli1_LancaDescontosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_LancaImportDocs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_LancaImportDocs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listaQty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string motivo) {
            // Thirteen string values. In this operation armazem comes right after utilizador, and
            // listaQty and motivo come last. listaQty is a single string element, so quantities
            // must already be encoded in it by the caller. As in every operation here, reordering
            // the array would send values under the wrong element names.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_LancaImportDocs", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        armazem,
                        tipo,
                        numero,
                        data,
                        cliente,
                        listaQty,
                        motivo});
            // Returns the reply string from index 0. A fault is thrown by Invoke before this line
            // is reached.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_LancaImportDocsAsync(string pp, string s, string db, string u, string p, string utilizador, string armazem, string tipo, string numero, string data, string cliente, string listaQty, string motivo) {
            // Forwards all thirteen values with a null userState.
            this.WeFatLine_FaturaCli1_LancaImportDocsAsync(pp, s, db, u, p, utilizador, armazem, tipo, numero, data, cliente, listaQty, motivo, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_LancaImportDocsAsync(string pp, string s, string db, string u, string p, string utilizador, string armazem, string tipo, string numero, string data, string cliente, string listaQty, string motivo, object userState) {
            // One-time creation of the LancaImportDocs completion delegate, reused by later calls
            // on this instance.
            if ((this.WeFatLine_FaturaCli1_LancaImportDocsOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_LancaImportDocsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_LancaImportDocsOperationCompleted);
            }
            // Uses the same operation name as the blocking method so that both share its SOAP
            // action and element layout.
            this.InvokeAsync("WeFatLine_FaturaCli1_LancaImportDocs", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        armazem,
                        tipo,
                        numero,
                        data,
                        cliente,
                        listaQty,
                        motivo}, this.WeFatLine_FaturaCli1_LancaImportDocsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FaturaCli1_LancaImportDocs, run through the synchronization
        /// context captured when the asynchronous call started.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_LancaImportDocsOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are discarded.
            if ((this.WeFatLine_FaturaCli1_LancaImportDocsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the LancaImportDocs completed event. Handlers should check Error and
                // Cancelled before reading the reply.
                this.WeFatLine_FaturaCli1_LancaImportDocsCompleted(this, new WeFatLine_FaturaCli1_LancaImportDocsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
