/*
 * Calls nine remote SOAP operations, each offered as a blocking method and as an event-based
 * asynchronous pair. The blocking method packs its arguments, in signature order, into an object
 * array and passes them to Invoke. Invoke sends them as a wrapped literal document request to the
 * action URI named in the method's attribute and returns the reply's values; element 0 is the
 * string result. The short asynchronous overload forwards to the one taking userState. That
 * overload lazily creates a per-operation SendOrPostCallback, starts InvokeAsync with it, and on
 * completion raises the operation's Completed event with typed args. Every operation begins with
 * the same seven string arguments, pp through utilizador.
 */
namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_TaxFree_Lanca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_TaxFree_Lanca([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strTipo, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strNumero, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPData, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strCommCodeAnterior, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strIdentificacao, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strIdentificacaoTipo, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strCliente, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strDescricao, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPais, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPaisEmissor, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strContribuintePT, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPDataNascimento, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string scurIncidencia, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string scurIVA, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string scurCaucao, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string scurReembolso) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // match the method name exactly. The array is matched to the parameters by position,
            // so its 23 entries must keep the signature's order or values land in the wrong
            // request elements. Every value is a string, including those named as dates and
            // amounts, so the caller must format them. The call blocks until the reply arrives and
            // throws on a SOAP fault or transport error.
            object[] results = this.Invoke("WeFatLine_TaxFree_Lanca", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        strTipo,
                        strNumero,
                        strPData,
                        strCommCodeAnterior,
                        strIdentificacao,
                        strIdentificacaoTipo,
                        strCliente,
                        strDescricao,
                        strPais,
                        strPaisEmissor,
                        strContribuintePT,
                        strPDataNascimento,
                        scurIncidencia,
                        scurIVA,
                        scurCaucao,
                        scurReembolso});
            // Element 0 of the reply array holds the return value. The return element is nullable,
            // so a nil reply comes back as null and the cast passes null on rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_TaxFree_LancaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string strTipo, string strNumero, string strPData, string strCommCodeAnterior, string strIdentificacao, string strIdentificacaoTipo, string strCliente, string strDescricao, string strPais, string strPaisEmissor, string strContribuintePT, string strPDataNascimento, string scurIncidencia, string scurIVA, string scurCaucao, string scurReembolso) {
            // Supplies null as userState, so a handler sees UserState as null and cannot tell
            // concurrent calls of this overload apart.
            this.WeFatLine_TaxFree_LancaAsync(pp, s, db, u, p, db3_prefix, utilizador, strTipo, strNumero, strPData, strCommCodeAnterior, strIdentificacao, strIdentificacaoTipo, strCliente, strDescricao, strPais, strPaisEmissor, strContribuintePT, strPDataNascimento, scurIncidencia, scurIVA, scurCaucao, scurReembolso, null);
        }
        
        /// <remarks/>
        public void WeFatLine_TaxFree_LancaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string strTipo, string strNumero, string strPData, string strCommCodeAnterior, string strIdentificacao, string strIdentificacaoTipo, string strCliente, string strDescricao, string strPais, string strPaisEmissor, string strContribuintePT, string strPDataNascimento, string scurIncidencia, string scurIVA, string scurCaucao, string scurReembolso, object userState) {
            // The callback delegate is built only on the first asynchronous call of this operation
            // and reused from the field on later calls.
            if ((this.WeFatLine_TaxFree_LancaOperationCompleted == null)) {
                // Binds the callback to the private handler below, which turns the raw completion
                // into the typed WeFatLine_TaxFree_LancaCompleted event.
                this.WeFatLine_TaxFree_LancaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_TaxFree_LancaOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the reply. The array keeps the same
            // positional order as the blocking call, and userState travels with the call to come
            // back in the event args.
            this.InvokeAsync("WeFatLine_TaxFree_Lanca", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        strTipo,
                        strNumero,
                        strPData,
                        strCommCodeAnterior,
                        strIdentificacao,
                        strIdentificacaoTipo,
                        strCliente,
                        strDescricao,
                        strPais,
                        strPaisEmissor,
                        strContribuintePT,
                        strPDataNascimento,
                        scurIncidencia,
                        scurIVA,
                        scurCaucao,
                        scurReembolso}, this.WeFatLine_TaxFree_LancaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous call ends, whether it succeeded, failed or was cancelled. arg
        /// is the InvokeCompletedEventArgs that InvokeAsync passes to the callback.
        /// </summary>
        private void OnWeFatLine_TaxFree_LancaOperationCompleted(object arg) {
            // With no subscriber attached, the outcome, including any error, is dropped without
            // notice.
            if ((this.WeFatLine_TaxFree_LancaCompleted != null)) {
                // The cast relies on InvokeAsync always delivering InvokeCompletedEventArgs to
                // this callback; any other object would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args. A failed
                // call therefore reaches subscribers through Error rather than as a thrown
                // exception.
                this.WeFatLine_TaxFree_LancaCompleted(this, new WeFatLine_TaxFree_LancaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_TaxFreeUltDados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_TaxFreeUltDados([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string commcode, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identificacao) {
            // Ten positional entries: the seven shared leading values, then cliente, commcode and
            // identificacao, in the same order as the signature.
            object[] results = this.Invoke("WeFatLine_TaxFreeUltDados", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        commcode,
                        identificacao});
            // Returns the reply's first value as a string; a nil reply yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_TaxFreeUltDadosAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string commcode, string identificacao) {
            // Delegates with a null userState, so the completed event carries no caller state for
            // this call.
            this.WeFatLine_TaxFreeUltDadosAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, commcode, identificacao, null);
        }
        
        /// <remarks/>
        public void WeFatLine_TaxFreeUltDadosAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string commcode, string identificacao, object userState) {
            // Reuses the cached callback after the first call, so repeated calls allocate no new
            // delegate.
            if ((this.WeFatLine_TaxFreeUltDadosOperationCompleted == null)) {
                // Wires completion to OnWeFatLine_TaxFreeUltDadosOperationCompleted, the only
                // place this operation's Completed event is raised.
                this.WeFatLine_TaxFreeUltDadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_TaxFreeUltDadosOperationCompleted);
            }
            // Starts the request without blocking. The caller learns the outcome only through
            // WeFatLine_TaxFreeUltDadosCompleted, never from a return value.
            this.InvokeAsync("WeFatLine_TaxFreeUltDados", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        commcode,
                        identificacao}, this.WeFatLine_TaxFreeUltDadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous form of WeFatLine_TaxFreeUltDados.
        /// </summary>
        private void OnWeFatLine_TaxFreeUltDadosOperationCompleted(object arg) {
            // Skips raising when no handler is subscribed, so an unobserved failure leaves no
            // trace.
            if ((this.WeFatLine_TaxFreeUltDadosCompleted != null)) {
                // Unwraps the base class completion object to reach the reply values and status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes this proxy as sender, so a handler shared by several proxies can tell
                // which one finished.
                this.WeFatLine_TaxFreeUltDadosCompleted(this, new WeFatLine_TaxFreeUltDadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_ConsultaPrecosConcorrencia", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_ConsultaPrecosConcorrencia([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataini, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datafim, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string concorrente) {
            // The eleven entries end with dataini, datafim, produto and concorrente. The two range
            // values are plain strings, so the service receives whatever text format the caller
            // chose.
            object[] results = this.Invoke("WeFatLine_ConsultaPrecosConcorrencia", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        dataini,
                        datafim,
                        produto,
                        concorrente});
            // Takes the single string result. The method has no out or ref parameters, so index 0
            // is the only value the reply array carries.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_ConsultaPrecosConcorrenciaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string dataini, string datafim, string produto, string concorrente) {
            // Convenience overload; calls the userState variant with null.
            this.WeFatLine_ConsultaPrecosConcorrenciaAsync(pp, s, db, u, p, db3_prefix, utilizador, dataini, datafim, produto, concorrente, null);
        }
        
        /// <remarks/>
        public void WeFatLine_ConsultaPrecosConcorrenciaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string dataini, string datafim, string produto, string concorrente, object userState) {
            // Only a null field triggers construction, so the first asynchronous call fixes the
            // delegate for the proxy's lifetime.
            if ((this.WeFatLine_ConsultaPrecosConcorrenciaOperationCompleted == null)) {
                // The handler it wraps maps the completion into
                // WeFatLine_ConsultaPrecosConcorrenciaCompletedEventArgs.
                this.WeFatLine_ConsultaPrecosConcorrenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_ConsultaPrecosConcorrenciaOperationCompleted);
            }
            // Returns immediately. userState is echoed back in the event args so the handler can
            // match this reply to its request.
            this.InvokeAsync("WeFatLine_ConsultaPrecosConcorrencia", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        dataini,
                        datafim,
                        produto,
                        concorrente}, this.WeFatLine_ConsultaPrecosConcorrenciaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when the WeFatLine_ConsultaPrecosConcorrencia call finishes or
        /// is cancelled.
        /// </summary>
        private void OnWeFatLine_ConsultaPrecosConcorrenciaOperationCompleted(object arg) {
            // No subscriber means nothing is raised and the reply is discarded.
            if ((this.WeFatLine_ConsultaPrecosConcorrenciaCompleted != null)) {
                // arg always arrives as InvokeCompletedEventArgs from InvokeAsync, so the cast
                // holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the operation's typed event args and raises the event on
                // the proxy.
                this.WeFatLine_ConsultaPrecosConcorrenciaCompleted(this, new WeFatLine_ConsultaPrecosConcorrenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Visitas_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Visitas_Ini([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataini, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datafim) {
            // Nine entries: the shared seven plus dataini and datafim, in signature order. Invoke
            // throws on a fault instead of returning.
            object[] results = this.Invoke("WeFatLine_Visitas_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        dataini,
                        datafim});
            // The result string is returned as received, or null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_Visitas_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string dataini, string datafim) {
            // Forwards with null userState.
            this.WeFatLine_Visitas_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, dataini, datafim, null);
        }
        
        /// <remarks/>
        public void WeFatLine_Visitas_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string dataini, string datafim, object userState) {
            // Creates the callback lazily; after the first asynchronous call this check always
            // finds it set.
            if ((this.WeFatLine_Visitas_IniOperationCompleted == null)) {
                // Points completion at OnWeFatLine_Visitas_IniOperationCompleted.
                this.WeFatLine_Visitas_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Visitas_IniOperationCompleted);
            }
            // Non-blocking start; the outcome arrives only through WeFatLine_Visitas_IniCompleted.
            this.InvokeAsync("WeFatLine_Visitas_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        dataini,
                        datafim}, this.WeFatLine_Visitas_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished asynchronous WeFatLine_Visitas_Ini call and raises its event.
        /// </summary>
        private void OnWeFatLine_Visitas_IniOperationCompleted(object arg) {
            // Guards against an unsubscribed event; without a handler, errors from this call go
            // unseen.
            if ((this.WeFatLine_Visitas_IniCompleted != null)) {
                // Casts the callback argument to the base class completion type to read its
                // fields.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion fields into WeFatLine_Visitas_IniCompletedEventArgs
                // before raising.
                this.WeFatLine_Visitas_IniCompleted(this, new WeFatLine_Visitas_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Objectivos_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Objectivos_Ini([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Carries only the seven leading values shared by every operation in this proxy; no
            // operation-specific argument is sent.
            object[] results = this.Invoke("WeFatLine_Objectivos_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador});
            // Returns element 0 of the reply as a string; a nil reply gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_Objectivos_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador) {
            // Short form; forwards with a null userState.
            this.WeFatLine_Objectivos_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, null);
        }
        
        /// <remarks/>
        public void WeFatLine_Objectivos_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, object userState) {
            // The delegate is allocated once per proxy instance on first use.
            if ((this.WeFatLine_Objectivos_IniOperationCompleted == null)) {
                // Targets the handler that raises WeFatLine_Objectivos_IniCompleted.
                this.WeFatLine_Objectivos_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Objectivos_IniOperationCompleted);
            }
            // Seven entries in signature order; the call proceeds in the background and returns at
            // once.
            this.InvokeAsync("WeFatLine_Objectivos_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador}, this.WeFatLine_Objectivos_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous WeFatLine_Objectivos_Ini call.
        /// </summary>
        private void OnWeFatLine_Objectivos_IniOperationCompleted(object arg) {
            // Raises nothing when no handler is attached.
            if ((this.WeFatLine_Objectivos_IniCompleted != null)) {
                // Obtains Results, Error, Cancelled and UserState from the base class completion
                // object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages them as WeFatLine_Objectivos_IniCompletedEventArgs and raises the
                // event with this proxy as sender.
                this.WeFatLine_Objectivos_IniCompleted(this, new WeFatLine_Objectivos_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Concorrencia_Grava", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Concorrencia_Grava([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string preco, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string concorrente, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observa) {
            // Twelve positional entries; after the shared seven come produto, data, preco,
            // concorrente and observa. preco is a string, so its decimal format is whatever the
            // caller produced.
            object[] results = this.Invoke("WeFatLine_Concorrencia_Grava", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        produto,
                        data,
                        preco,
                        concorrente,
                        observa});
            // Hands back the service's string reply unchanged, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_Concorrencia_GravaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string produto, string data, string preco, string concorrente, string observa) {
            // Defaults userState to null.
            this.WeFatLine_Concorrencia_GravaAsync(pp, s, db, u, p, db3_prefix, utilizador, produto, data, preco, concorrente, observa, null);
        }
        
        /// <remarks/>
        public void WeFatLine_Concorrencia_GravaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string produto, string data, string preco, string concorrente, string observa, object userState) {
            // Builds the callback only when the field is still null, then reuses it.
            if ((this.WeFatLine_Concorrencia_GravaOperationCompleted == null)) {
                // Binds it to OnWeFatLine_Concorrencia_GravaOperationCompleted.
                this.WeFatLine_Concorrencia_GravaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Concorrencia_GravaOperationCompleted);
            }
            // Starts the request without waiting. Errors surface in the event's Error, not as
            // exceptions from this call.
            this.InvokeAsync("WeFatLine_Concorrencia_Grava", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        produto,
                        data,
                        preco,
                        concorrente,
                        observa}, this.WeFatLine_Concorrencia_GravaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished WeFatLine_Concorrencia_Grava request into its Completed event.
        /// </summary>
        private void OnWeFatLine_Concorrencia_GravaOperationCompleted(object arg) {
            // Skips everything when no handler is subscribed.
            if ((this.WeFatLine_Concorrencia_GravaCompleted != null)) {
                // The argument comes from InvokeAsync as InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises WeFatLine_Concorrencia_GravaCompleted with the reply, error, cancel flag
                // and caller state.
                this.WeFatLine_Concorrencia_GravaCompleted(this, new WeFatLine_Concorrencia_GravaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Visitas_Grava", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Visitas_Grava([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string hora) {
            // Ten entries; cliente, data and hora follow the shared seven, and the date and time
            // go out as caller-formatted strings.
            object[] results = this.Invoke("WeFatLine_Visitas_Grava", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        data,
                        hora});
            // Returns the reply's first value as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_Visitas_GravaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string data, string hora) {
            // Forwards with null userState.
            this.WeFatLine_Visitas_GravaAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, data, hora, null);
        }
        
        /// <remarks/>
        public void WeFatLine_Visitas_GravaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string data, string hora, object userState) {
            // Lazily creates the completion callback for this operation.
            if ((this.WeFatLine_Visitas_GravaOperationCompleted == null)) {
                // Routes completion to OnWeFatLine_Visitas_GravaOperationCompleted.
                this.WeFatLine_Visitas_GravaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Visitas_GravaOperationCompleted);
            }
            // Begins the request in the background; userState returns unchanged in the event args.
            this.InvokeAsync("WeFatLine_Visitas_Grava", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        data,
                        hora}, this.WeFatLine_Visitas_GravaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an asynchronous WeFatLine_Visitas_Grava call.
        /// </summary>
        private void OnWeFatLine_Visitas_GravaOperationCompleted(object arg) {
            // An unsubscribed event means the outcome is ignored.
            if ((this.WeFatLine_Visitas_GravaCompleted != null)) {
                // Reads the base class completion data from the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises WeFatLine_Visitas_GravaCompleted carrying that data in typed form.
                this.WeFatLine_Visitas_GravaCompleted(this, new WeFatLine_Visitas_GravaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_CP_DadosProduto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_CP_DadosProduto([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente) {
            // Nine entries, with produto before cliente, matching the signature's parameter order.
            object[] results = this.Invoke("WeFatLine_CP_DadosProduto", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        produto,
                        cliente});
            // Gives back the string at index 0 of the reply array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_CP_DadosProdutoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string produto, string cliente) {
            // Calls the full overload with null as userState.
            this.WeFatLine_CP_DadosProdutoAsync(pp, s, db, u, p, db3_prefix, utilizador, produto, cliente, null);
        }
        
        /// <remarks/>
        public void WeFatLine_CP_DadosProdutoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string produto, string cliente, object userState) {
            // The callback field is filled on first use and then left as is.
            if ((this.WeFatLine_CP_DadosProdutoOperationCompleted == null)) {
                // Wraps OnWeFatLine_CP_DadosProdutoOperationCompleted as the completion delegate.
                this.WeFatLine_CP_DadosProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_CP_DadosProdutoOperationCompleted);
            }
            // Non-blocking start. The result is available only via
            // WeFatLine_CP_DadosProdutoCompleted.
            this.InvokeAsync("WeFatLine_CP_DadosProduto", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        produto,
                        cliente}, this.WeFatLine_CP_DadosProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked when the asynchronous WeFatLine_CP_DadosProduto request completes, fails or is
        /// cancelled.
        /// </summary>
        private void OnWeFatLine_CP_DadosProdutoOperationCompleted(object arg) {
            // Does nothing if no handler is attached.
            if ((this.WeFatLine_CP_DadosProdutoCompleted != null)) {
                // Casts to the base class completion args to reach the outcome.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed Completed event, forwarding errors through Error rather than
                // throwing.
                this.WeFatLine_CP_DadosProdutoCompleted(this, new WeFatLine_CP_DadosProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_CP_ListaProdutos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_CP_ListaProdutos([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descricao, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listaarmazens, int codigoexato, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool codigoexatoSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string grupo, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string familia, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subfamilia) {
            // Fifteen entries, one per method parameter, so codigoexatoSpecified must stay in the
            // array even though XmlIgnore keeps it from being written as an element. Under the
            // XmlSerializer Specified convention, false omits codigoexato from the request. For
            // example, codigoexato 1 with codigoexatoSpecified false sends no codigoexato element;
            // with true it sends 1.
            object[] results = this.Invoke("WeFatLine_CP_ListaProdutos", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        produto,
                        descricao,
                        listaarmazens,
                        codigoexato,
                        codigoexatoSpecified,
                        grupo,
                        familia,
                        subfamilia});
            // The string result is at index 0, or null when the service replies with nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_CP_ListaProdutosAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string produto, string descricao, string listaarmazens, int codigoexato, bool codigoexatoSpecified, string grupo, string familia, string subfamilia) {
            // Forwards every argument, including the codigoexato pair, with a null userState.
            this.WeFatLine_CP_ListaProdutosAsync(pp, s, db, u, p, db3_prefix, utilizador, produto, descricao, listaarmazens, codigoexato, codigoexatoSpecified, grupo, familia, subfamilia, null);
        }
        
        /// <remarks/>
        public void WeFatLine_CP_ListaProdutosAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string produto, string descricao, string listaarmazens, int codigoexato, bool codigoexatoSpecified, string grupo, string familia, string subfamilia, object userState) {
            // Creates the callback once per proxy instance.
            if ((this.WeFatLine_CP_ListaProdutosOperationCompleted == null)) {
                // Binds completion to OnWeFatLine_CP_ListaProdutosOperationCompleted.
                this.WeFatLine_CP_ListaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_CP_ListaProdutosOperationCompleted);
            }
            // Keeps the same fifteen-entry order as the blocking call, so the codigoexatoSpecified
            // flag applies here too. The call returns at once.
            this.InvokeAsync("WeFatLine_CP_ListaProdutos", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        produto,
                        descricao,
                        listaarmazens,
                        codigoexato,
                        codigoexatoSpecified,
                        grupo,
                        familia,
                        subfamilia}, this.WeFatLine_CP_ListaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that raises WeFatLine_CP_ListaProdutosCompleted.
        /// </summary>
        private void OnWeFatLine_CP_ListaProdutosOperationCompleted(object arg) {
            // Without a subscriber, the reply and any error are discarded.
            if ((this.WeFatLine_CP_ListaProdutosCompleted != null)) {
                // Unwraps the InvokeCompletedEventArgs that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the outcome into WeFatLine_CP_ListaProdutosCompletedEventArgs and raises
                // the event with this proxy as sender.
                this.WeFatLine_CP_ListaProdutosCompleted(this, new WeFatLine_CP_ListaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
