/*
 * Exposes remote SOAP operations on customer invoices as client-side proxy methods. Each operation
 * comes as four members: a blocking call, two asynchronous start overloads and a private
 * completion relay. The blocking call packs its arguments, in signature order, into an object
 * array and passes it to Invoke, which sends a document/literal wrapped request and returns the
 * response values, with the string result at element 0. The async overloads all go through the
 * overload that takes userState, which creates a per-operation SendOrPostCallback field on first
 * use and calls InvokeAsync. When the call finishes, the relay wraps the outcome in the
 * operation's own event args and raises its Completed event. All results are strings, and all
 * arguments are strings except numregisto and its numregistoSpecified flag.
 */
namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The first string is sent as the SOAPAction header and the namespaces qualify the wrapper
        /// elements. Wrapped style means the arguments travel as child elements of one element
        /// named after the operation, and Literal means no SOAP encoding type information is added.
        /// Each of these values has to match the service contract. If one does not, the server
        /// cannot dispatch the request, or the reply fails to deserialize into the string return
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_GetDocumentos_Guias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_GetDocumentos_Guias([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataini, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datafim) {
            // Invoke finds this method's metadata by the name given and serializes the array
            // against the parameter list by position, so the 13 entries must stay in signature
            // order. Because of IsNullable=true, a null argument is sent as an explicit nil
            // element rather than being left out. A server fault surfaces as a SoapException, and
            // a transport failure surfaces as a WebException, both thrown from this call.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_GetDocumentos_Guias", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        numero,
                        ano,
                        cliente,
                        dataini,
                        datafim});
            // Element 0 of the returned array is the operation's return value. A nil response
            // element becomes null here. The string is handed back unparsed, so any structure
            // inside it is for the caller to read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Completions started this way all report UserState as null, so a
        /// caller with several of these requests in flight cannot tell them apart from the event
        /// args.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetDocumentos_GuiasAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string numero, string ano, string cliente, string dataini, string datafim) {
            this.WeFatLine_FaturaCli1_GetDocumentos_GuiasAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, numero, ano, cliente, dataini, datafim, null);
        }
        
        /// <summary>
        /// This is the overload that actually starts the request. userState is carried through to
        /// the completion event, and it is also the key that CancelAsync uses to cancel this
        /// particular request.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetDocumentos_GuiasAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string numero, string ano, string cliente, string dataini, string datafim, object userState) {
            // The callback delegate is built on the first asynchronous call and reused for every
            // later call of this operation, rather than allocated per request.
            if ((this.WeFatLine_FaturaCli1_GetDocumentos_GuiasOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_GetDocumentos_GuiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_GetDocumentos_GuiasOperationCompleted);
            }
            // Returns at once without waiting for the reply. InvokeAsync captures the caller's
            // synchronization context, so the callback runs on that context; for example, a start
            // from a UI thread completes on the UI thread. The argument order rule of the blocking
            // call applies here as well.
            this.InvokeAsync("WeFatLine_FaturaCli1_GetDocumentos_Guias", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        numero,
                        ano,
                        cliente,
                        dataini,
                        datafim}, this.WeFatLine_FaturaCli1_GetDocumentos_GuiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object that InvokeAsync posts through the callback field, once
        /// per finished, failed or cancelled request.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_GetDocumentos_GuiasOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped here, including any Error, so a
            // failed background call goes unnoticed.
            if ((this.WeFatLine_FaturaCli1_GetDocumentos_GuiasCompleted != null)) {
                // The cast holds because InvokeAsync always posts InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. The typed args
                // read the string result out of the Results array forwarded here.
                this.WeFatLine_FaturaCli1_GetDocumentos_GuiasCompleted(this, new WeFatLine_FaturaCli1_GetDocumentos_GuiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate SOAPAction and wrapper element, with the same namespaces and literal wrapped
        /// binding as the documents query above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_GetMovPro_Guias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_GetMovPro_Guias([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente) {
            // There are nine positional entries here. Compared with the documents call, numero,
            // ano, dataini and datafim are absent, and cliente follows tipo directly. An argument
            // list copied from the documents call would therefore shift values into the wrong
            // elements.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_GetMovPro_Guias", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        cliente});
            // Returns element 0 as a string, or null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the request with a null userState, so its completion cannot be matched to a
        /// specific caller.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetMovPro_GuiasAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente) {
            this.WeFatLine_FaturaCli1_GetMovPro_GuiasAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, cliente, null);
        }
        
        /// <summary>
        /// userState must identify this request if the caller needs to cancel it or recognize it
        /// when the Completed event fires.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetMovPro_GuiasAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, object userState) {
            // The callback delegate is created lazily, once per proxy instance, and reused by
            // every later request for movements.
            if ((this.WeFatLine_FaturaCli1_GetMovPro_GuiasOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_GetMovPro_GuiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_GetMovPro_GuiasOperationCompleted);
            }
            // Same nine arguments in the same order as the blocking call. The method returns
            // before the server answers.
            this.InvokeAsync("WeFatLine_FaturaCli1_GetMovPro_Guias", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        cliente}, this.WeFatLine_FaturaCli1_GetMovPro_GuiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the request started.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_GetMovPro_GuiasOperationCompleted(object arg) {
            // Without a subscriber, both the result string and any exception are dropped.
            if ((this.WeFatLine_FaturaCli1_GetMovPro_GuiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four fields of the incoming args are copied unchanged into the operation's
                // typed event args.
                this.WeFatLine_FaturaCli1_GetMovPro_GuiasCompleted(this, new WeFatLine_FaturaCli1_GetMovPro_GuiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the withholding-tax cancel operation, using the same literal wrapped
        /// binding as the queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_AnulaRetencaoFonte", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_AnulaRetencaoFonte([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tiporetencao) {
            // There are eleven arguments, and unlike most operations here there is no db3_prefix,
            // so utilizador sits directly after p. The rest follow in order: armazem, tipo, data,
            // cliente and tiporetencao. Inserting a prefix argument here would move every later
            // value one element along.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_AnulaRetencaoFonte", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        armazem,
                        tipo,
                        data,
                        cliente,
                        tiporetencao});
            // The reply string is returned as it arrives. Any success or failure indicator carried
            // inside it is left for the caller to check.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant. Since its completions share a null UserState, it suits callers
        /// that run one request of this operation at a time.
        /// </summary>
        public void WeFatLine_FaturaCli1_AnulaRetencaoFonteAsync(string pp, string s, string db, string u, string p, string utilizador, string armazem, string tipo, string data, string cliente, string tiporetencao) {
            this.WeFatLine_FaturaCli1_AnulaRetencaoFonteAsync(pp, s, db, u, p, utilizador, armazem, tipo, data, cliente, tiporetencao, null);
        }
        
        /// <summary>
        /// Same argument list without db3_prefix, plus the userState that is carried to the
        /// Completed event.
        /// </summary>
        public void WeFatLine_FaturaCli1_AnulaRetencaoFonteAsync(string pp, string s, string db, string u, string p, string utilizador, string armazem, string tipo, string data, string cliente, string tiporetencao, object userState) {
            // Creates the callback once and keeps it in the field for every later call.
            if ((this.WeFatLine_FaturaCli1_AnulaRetencaoFonteOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_AnulaRetencaoFonteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_AnulaRetencaoFonteOperationCompleted);
            }
            // The positional order matches the blocking call exactly, and the request is handed
            // off without waiting.
            this.InvokeAsync("WeFatLine_FaturaCli1_AnulaRetencaoFonte", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        armazem,
                        tipo,
                        data,
                        cliente,
                        tiporetencao}, this.WeFatLine_FaturaCli1_AnulaRetencaoFonteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked after the asynchronous request ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_AnulaRetencaoFonteOperationCompleted(object arg) {
            // A missing subscriber means the outcome, including any error, is discarded.
            if ((this.WeFatLine_FaturaCli1_AnulaRetencaoFonteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome unchanged in this operation's own event args type.
                this.WeFatLine_FaturaCli1_AnulaRetencaoFonteCompleted(this, new WeFatLine_FaturaCli1_AnulaRetencaoFonteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Separate SOAPAction, same namespaces and wrapped literal style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Fecho_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_Fecho_Ini([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lstParamsControlaLimitsFS) {
            // There are twelve arguments. Note the tail order armazem, tipo, data, cliente, which
            // differs from GetTotais, where the same names appear as tipo, cliente, armazem, data.
            // lstParamsControlaLimitsFS goes out as a single string, so any list inside it must
            // already be encoded by the caller.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Fecho_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        armazem,
                        tipo,
                        data,
                        cliente,
                        lstParamsControlaLimitsFS});
            // Element 0 is the reply string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void WeFatLine_FaturaCli1_Fecho_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string armazem, string tipo, string data, string cliente, string lstParamsControlaLimitsFS) {
            this.WeFatLine_FaturaCli1_Fecho_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, armazem, tipo, data, cliente, lstParamsControlaLimitsFS, null);
        }
        
        /// <summary>
        /// This overload keeps the twelve-argument order and adds userState for matching the
        /// completion to its request.
        /// </summary>
        public void WeFatLine_FaturaCli1_Fecho_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string armazem, string tipo, string data, string cliente, string lstParamsControlaLimitsFS, object userState) {
            // Builds the delegate only on the first async call of this operation, then reuses it.
            if ((this.WeFatLine_FaturaCli1_Fecho_IniOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_Fecho_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Fecho_IniOperationCompleted);
            }
            // Starts the request and returns immediately, with the same array order as the
            // synchronous version.
            this.InvokeAsync("WeFatLine_FaturaCli1_Fecho_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        armazem,
                        tipo,
                        data,
                        cliente,
                        lstParamsControlaLimitsFS}, this.WeFatLine_FaturaCli1_Fecho_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for this operation, posted on the captured synchronization
        /// context.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Fecho_IniOperationCompleted(object arg) {
            // Returns silently when no handler is attached, so errors from this request are then
            // never seen.
            if ((this.WeFatLine_FaturaCli1_Fecho_IniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results, error, cancel flag and user state into the typed args
                // unchanged.
                this.WeFatLine_FaturaCli1_Fecho_IniCompleted(this, new WeFatLine_FaturaCli1_Fecho_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same binding settings as the other operations. This is the only one here with
        /// non-string parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Ins_AlteraProduto", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string WeFatLine_FaturaCli1_Ins_AlteraProduto([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string utilizador, int numregisto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numregistoSpecified)
        {
            // The specified flag still takes a slot in the array, right after numregisto. For
            // example, (7, true) sends a numregisto element with 7, while (7, false) sends no
            // numregisto element at all.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Ins_AlteraProduto", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        numregisto,
                        numregistoSpecified});
            // Returns the string reply from element 0.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null userState variant. Callers still have to pass numregistoSpecified as true for the
        /// number to be sent.
        /// </summary>
        public void WeFatLine_FaturaCli1_Ins_AlteraProdutoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, int numregisto, bool numregistoSpecified)
        {
            // Forwards all arguments unchanged, adding null as userState.
            this.WeFatLine_FaturaCli1_Ins_AlteraProdutoAsync(pp, s, db, u, p, db3_prefix, utilizador, numregisto, numregistoSpecified, null);
        }

        /// <summary>
        /// This overload adds userState after the numeric argument and its flag, keeping them as
        /// the eighth and ninth values.
        /// </summary>
        public void WeFatLine_FaturaCli1_Ins_AlteraProdutoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, int numregisto, bool numregistoSpecified, object userState)
        {
            // The delegate is created only when the field is still null, so one instance serves
            // all calls.
            if ((this.WeFatLine_FaturaCli1_Ins_AlteraProdutoOperationCompleted == null))
            {
                // Binds the relay method below as the completion target for this operation.
                this.WeFatLine_FaturaCli1_Ins_AlteraProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Ins_AlteraProdutoOperationCompleted);
            }
            // Starts the request without waiting. The int and the bool are boxed into the object
            // array in the same positions as in the blocking call.
            this.InvokeAsync("WeFatLine_FaturaCli1_Ins_AlteraProduto", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        numregisto,
                        numregistoSpecified}, this.WeFatLine_FaturaCli1_Ins_AlteraProdutoOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the posted completion for this operation.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Ins_AlteraProdutoOperationCompleted(object arg)
        {
            // Exits early when no subscriber is attached, so the reply and any error are lost.
            if ((this.WeFatLine_FaturaCli1_Ins_AlteraProdutoCompleted != null))
            {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // succeeds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the operation's event with the forwarded results and status.
                this.WeFatLine_FaturaCli1_Ins_AlteraProdutoCompleted(this, new WeFatLine_FaturaCli1_Ins_AlteraProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Separate SOAPAction and the same namespaces, following the pattern of the other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_GetTotais", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_GetTotais([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lista_selfecha) {
            // There are twelve arguments, ordered tipo, cliente, armazem, data, then
            // lista_selfecha. The same names appear in a different order in Fecho_Ini, so the two
            // lists cannot be reused for each other. lista_selfecha is sent as one string.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_GetTotais", new object[] {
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
                        data,
                        lista_selfecha});
            // Element 0 holds the reply string, or null if the element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetTotaisAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, string armazem, string data, string lista_selfecha) {
            this.WeFatLine_FaturaCli1_GetTotaisAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, cliente, armazem, data, lista_selfecha, null);
        }
        
        /// <summary>
        /// This overload supplies userState, which the completion event reports back and
        /// CancelAsync can target.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetTotaisAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, string armazem, string data, string lista_selfecha, object userState) {
            // Lazily creates and stores the completion callback for this operation.
            if ((this.WeFatLine_FaturaCli1_GetTotaisOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_GetTotaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_GetTotaisOperationCompleted);
            }
            // Sends the twelve arguments in the blocking call's order and returns before the reply
            // arrives.
            this.InvokeAsync("WeFatLine_FaturaCli1_GetTotais", new object[] {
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
                        data,
                        lista_selfecha}, this.WeFatLine_FaturaCli1_GetTotaisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for this operation.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_GetTotaisOperationCompleted(object arg) {
            // The outcome is ignored when nothing is subscribed.
            if ((this.WeFatLine_FaturaCli1_GetTotaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four status fields on in this operation's typed event args.
                this.WeFatLine_FaturaCli1_GetTotaisCompleted(this, new WeFatLine_FaturaCli1_GetTotaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the line-level calculation, with the same literal wrapped binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_TotaisLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_TotaisLinha([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quant, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string preco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva) {
            // This is the longest argument list here, with fifteen arguments, and like
            // AnulaRetencaoFonte it has no db3_prefix. quant, preco, d1, d2 and d3 are strings,
            // and the proxy sends them exactly as given without any number formatting. The caller
            // therefore decides how decimals and separators appear.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_TotaisLinha", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        produto,
                        quant,
                        preco,
                        d1,
                        d2,
                        d3,
                        tabiva});
            // Returns the reply string from element 0 without interpreting it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant, forwarding all fifteen values.
        /// </summary>
        public void WeFatLine_FaturaCli1_TotaisLinhaAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, string produto, string quant, string preco, string d1, string d2, string d3, string tabiva) {
            this.WeFatLine_FaturaCli1_TotaisLinhaAsync(pp, s, db, u, p, utilizador, tipo, cliente, produto, quant, preco, d1, d2, d3, tabiva, null);
        }
        
        /// <summary>
        /// This overload takes the same fifteen values plus userState for identifying the
        /// completion.
        /// </summary>
        public void WeFatLine_FaturaCli1_TotaisLinhaAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, string produto, string quant, string preco, string d1, string d2, string d3, string tabiva, object userState) {
            // The delegate is built on first use and then reused.
            if ((this.WeFatLine_FaturaCli1_TotaisLinhaOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_TotaisLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_TotaisLinhaOperationCompleted);
            }
            // The array order must match the blocking call's parameter order, because
            // serialization is by position.
            this.InvokeAsync("WeFatLine_FaturaCli1_TotaisLinha", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        produto,
                        quant,
                        preco,
                        d1,
                        d2,
                        d3,
                        tabiva}, this.WeFatLine_FaturaCli1_TotaisLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once the asynchronous line calculation finishes or fails.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_TotaisLinhaOperationCompleted(object arg) {
            // With no handler, the result and any error are dropped.
            if ((this.WeFatLine_FaturaCli1_TotaisLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion fields unchanged.
                this.WeFatLine_FaturaCli1_TotaisLinhaCompleted(this, new WeFatLine_FaturaCli1_TotaisLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction for the referenced-documents query, with the same namespaces and wrapped
        /// literal style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_GetDocsRefDev", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string WeFatLine_FaturaCli1_GetDocsRefDev([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string dataini, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string datafim, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string produto) {
            // There are eleven arguments, ending with the date range dataini, datafim and then
            // produto. A null entry goes out as a nil element rather than being omitted.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_GetDocsRefDev", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        dataini,
                        datafim,
                        produto});
            // Element 0 is the reply string, or null when the element is nil.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetDocsRefDevAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string dataini, string datafim, string produto)
        {
            // Forwards all arguments unchanged, adding null as userState.
            this.WeFatLine_FaturaCli1_GetDocsRefDevAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, dataini, datafim, produto, null);
        }

        /// <summary>
        /// This overload carries userState through to the Completed event.
        /// </summary>
        public void WeFatLine_FaturaCli1_GetDocsRefDevAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string dataini, string datafim, string produto, object userState)
        {
            // Creates the callback only if none is stored yet.
            if ((this.WeFatLine_FaturaCli1_GetDocsRefDevOperationCompleted == null))
            {
                // Points the callback at this operation's relay method below.
                this.WeFatLine_FaturaCli1_GetDocsRefDevOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_GetDocsRefDevOperationCompleted);
            }
            // Starts the request and returns at once, using the same positional order as the
            // blocking call.
            this.InvokeAsync("WeFatLine_FaturaCli1_GetDocsRefDev", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        dataini,
                        datafim,
                        produto}, this.WeFatLine_FaturaCli1_GetDocsRefDevOperationCompleted, userState);
        }

        /// <summary>
        /// Relay for this operation's completion, running on the captured context.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_GetDocsRefDevOperationCompleted(object arg)
        {
            // Skips raising the event when nothing is subscribed, so the reply and any error are
            // lost.
            if ((this.WeFatLine_FaturaCli1_GetDocsRefDevCompleted != null))
            {
                // The cast relies on InvokeAsync always posting this args type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the results, error, cancel flag and user state as
                // received.
                this.WeFatLine_FaturaCli1_GetDocsRefDevCompleted(this, new WeFatLine_FaturaCli1_GetDocsRefDevCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
