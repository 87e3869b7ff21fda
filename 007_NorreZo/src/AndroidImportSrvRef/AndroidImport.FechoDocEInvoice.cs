/*
 * Client-side proxy members that forward calls to remote SOAP operations, each offered as a
 * blocking method and as an event-based asynchronous pair. A blocking call packs its arguments
 * into an object array in signature order and hands it to the base class's Invoke, which
 * serializes them according to the method's SOAP and XML attributes, waits for the response and
 * returns the first result as a string. An asynchronous call creates its operation's
 * SendOrPostCallback field on first use, starts InvokeAsync, and when the response arrives the
 * matching On…OperationCompleted method wraps the outcome in a typed event-args object and raises
 * the operation's Completed event. The cached callback fields and Completed events are the only
 * state shared between calls on one proxy instance, so a handler must be attached to the Completed
 * event by the time the call finishes, or its result is never seen.
 */
namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The action string in this attribute is what the server uses to pick the operation.
        /// Wrapped places all eleven parameters as child elements inside one element named after
        /// the operation, in the request namespace. Literal means plain XML schema types with no
        /// SOAP encoding, so element names and order come straight from the parameter list below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_eInvoice_Grava", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_eInvoice_Grava([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numprocesso, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data) {
            // Invoke finds the operation's serialization metadata by the method name given here,
            // so this string must match the C# method name exactly. It maps the array positionally
            // onto the declared parameters, so the array must list them in signature order:
            // swapping tipo and numero in the array would send numero's value inside the tipo
            // element. The call blocks the calling thread until the response or a failure arrives.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_eInvoice_Grava", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        numprocesso,
                        tipo,
                        numero,
                        data});
            // The wrapped response holds a single return value, so results[0] is the whole answer.
            // A nil response element becomes null here, because casting a null object to string
            // yields null rather than throwing. A SOAP fault or transport failure is thrown by
            // Invoke and never reaches this line.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Every completion started this way
        /// reports null in UserState, so a single Completed handler cannot tell overlapping calls
        /// of this operation apart.
        /// </summary>
        public void WeFatLine_FaturaCli1_eInvoice_GravaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string numprocesso, string tipo, string numero, string data) {
            this.WeFatLine_FaturaCli1_eInvoice_GravaAsync(pp, s, db, u, p, db3_prefix, utilizador, numprocesso, tipo, numero, data, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The outcome arrives later through
        /// WeFatLine_FaturaCli1_eInvoice_GravaCompleted, never as a return value.
        /// </summary>
        public void WeFatLine_FaturaCli1_eInvoice_GravaAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string numprocesso, string tipo, string numero, string data, object userState) {
            // The delegate is built only on the first asynchronous call of this operation on this
            // proxy instance. Later calls reuse the same field, so every completion of this
            // operation goes through the one On…OperationCompleted method.
            if ((this.WeFatLine_FaturaCli1_eInvoice_GravaOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_eInvoice_GravaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_eInvoice_GravaOperationCompleted);
            }
            // InvokeAsync receives the same positional array as the blocking form and so follows
            // the same ordering rule. The userState is returned unchanged in the completion args
            // and is the key the base class's CancelAsync uses to find this call. The base class
            // rejects a non-null userState that is still in use by another pending call, so
            // distinct states are needed for overlapping calls that must be told apart.
            this.InvokeAsync("WeFatLine_FaturaCli1_eInvoice_Grava", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        numprocesso,
                        tipo,
                        numero,
                        data}, this.WeFatLine_FaturaCli1_eInvoice_GravaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, whether it succeeded, failed or was cancelled. The base
        /// class always passes an InvokeCompletedEventArgs, which is why the cast below is
        /// unconditional.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_eInvoice_GravaOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a failed
            // asynchronous call with no handler goes unnoticed.
            if ((this.WeFatLine_FaturaCli1_eInvoice_GravaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on whole, together with the Error, Cancelled and
                // UserState values, so the typed args class reads the string result from the
                // array's first slot in the same way the blocking method does.
                this.WeFatLine_FaturaCli1_eInvoice_GravaCompleted(this, new WeFatLine_FaturaCli1_eInvoice_GravaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations, here with twelve parameters, the
        /// last two being cliente and totaldoc.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_eInvoice_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_eInvoice_Ini([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string totaldoc) {
            // Entry order must stay aligned with the twelve parameters above. Adding a parameter
            // to the signature without adding it to this array, or the other way round, makes the
            // positional mapping in Invoke fail or shift values into the wrong elements.
            object[] results = this.Invoke("WeFatLine_eInvoice_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        numero,
                        data,
                        cliente,
                        totaldoc});
            // The single string result is returned unparsed; any structure inside it is left for
            // the caller to interpret.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so completions cannot be matched to individual calls.
        /// </summary>
        public void WeFatLine_eInvoice_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string numero, string data, string cliente, string totaldoc) {
            this.WeFatLine_eInvoice_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, numero, data, cliente, totaldoc, null);
        }
        
        /// <summary>
        /// Non-blocking form of WeFatLine_eInvoice_Ini; the result is delivered only through
        /// WeFatLine_eInvoice_IniCompleted.
        /// </summary>
        public void WeFatLine_eInvoice_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string numero, string data, string cliente, string totaldoc, object userState) {
            // Lazily creates the callback once per proxy instance; after the first call this check
            // is always false and the stored delegate is reused.
            if ((this.WeFatLine_eInvoice_IniOperationCompleted == null)) {
                this.WeFatLine_eInvoice_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_eInvoice_IniOperationCompleted);
            }
            // Same twelve values in the same order as the blocking call, plus the shared callback
            // and the caller's userState.
            this.InvokeAsync("WeFatLine_eInvoice_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        numero,
                        data,
                        cliente,
                        totaldoc}, this.WeFatLine_eInvoice_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for WeFatLine_eInvoice_Ini; it converts the base class's generic
        /// args into the operation-specific type before raising the event.
        /// </summary>
        private void OnWeFatLine_eInvoice_IniOperationCompleted(object arg) {
            // The handler list is read at completion time, not when the call started, so a handler
            // added after calling the Async method but before the response arrives still receives
            // the result.
            if ((this.WeFatLine_eInvoice_IniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are forwarded as they are; the handler has to check them
                // before trusting the result in the Results array.
                this.WeFatLine_eInvoice_IniCompleted(this, new WeFatLine_eInvoice_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Thirteen string parameters for this operation; price and amount values such as preco,
        /// totaldigitado and promocao_preco_valor travel as text, so decimal separators and
        /// rounding are whatever the caller puts in the strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Calcula_Valor_Combustiveis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_Calcula_Valor_Combustiveis([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string preco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string totaldigitado, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string promocao_preco_valor) {
            // The array repeats the thirteen parameters in declaration order. The proxy validates
            // none of them, so an empty string is sent as an empty element and a null as a nil
            // element, and the server receives both.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Calcula_Valor_Combustiveis", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        produto,
                        tabiva,
                        preco,
                        totaldigitado,
                        promocao_preco_valor});
            // Returns the server's answer as a string with no parsing; a caller expecting a number
            // must convert it and handle null itself.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it delegates to the full overload with null.
        /// </summary>
        public void WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string produto, string tabiva, string preco, string totaldigitado, string promocao_preco_valor) {
            this.WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, produto, tabiva, preco, totaldigitado, promocao_preco_valor, null);
        }
        
        /// <summary>
        /// Event-based asynchronous counterpart of WeFatLine_FaturaCli1_Calcula_Valor_Combustiveis;
        /// completion is signalled by WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisCompleted.
        /// </summary>
        public void WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string produto, string tabiva, string preco, string totaldigitado, string promocao_preco_valor, object userState) {
            // The callback field is shared by all asynchronous calls of this operation on the
            // instance and is created only when still null.
            if ((this.WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Calcula_Valor_CombustiveisOperationCompleted);
            }
            // Passes the thirteen values in signature order; the base class serializes them on the
            // asynchronous path with the same attribute metadata as the blocking Invoke.
            this.InvokeAsync("WeFatLine_FaturaCli1_Calcula_Valor_Combustiveis", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        produto,
                        tabiva,
                        preco,
                        totaldigitado,
                        promocao_preco_valor}, this.WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished call and rebuilds its outcome as the operation-specific event args
        /// type.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Calcula_Valor_CombustiveisOperationCompleted(object arg) {
            // Skips all work when nothing is subscribed, so the result and any error are
            // discarded.
            if ((this.WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy instance, so a handler shared across
                // several proxies can use it to tell which client finished.
                this.WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisCompleted(this, new WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest order operation here: thirty-five parameters, one of which is the int
        /// deixaencomendaemaberto paired with a bool deixaencomendaemabertoSpecified flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_EncCli1_FechoDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_EncCli1_FechoDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numeroencomenda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string maquina, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string refinterna, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obsgeral, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contribuinte, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string defere, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nome, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string morada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string local, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codpostal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave_motivo_ise_6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codigo_morada, int deixaencomendaemaberto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool deixaencomendaemabertoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string refnumeroencomenda_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codigofornecedor_edi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ean_facturar_edi) {
            // The flag still has its own slot in the array because Invoke expects one entry per
            // declared parameter, ignored ones included. It must stay directly after
            // deixaencomendaemaberto, in the same position as in the signature, for the positional
            // mapping to line up.
            object[] results = this.Invoke("WeFatLine_EncCli1_FechoDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        lic_s,
                        lic_u,
                        lic_p,
                        db3_prefix,
                        utilizador,
                        data,
                        numeroencomenda,
                        maquina,
                        refinterna,
                        obsgeral,
                        contribuinte,
                        cliente,
                        defere,
                        nome,
                        morada,
                        local,
                        codpostal,
                        pais,
                        chave_motivo_ise_1,
                        chave_motivo_ise_2,
                        chave_motivo_ise_3,
                        chave_motivo_ise_4,
                        chave_motivo_ise_5,
                        chave_motivo_ise_6,
                        codigo_morada,
                        deixaencomendaemaberto,
                        deixaencomendaemabertoSpecified,
                        refnumeroencomenda_edi,
                        codigofornecedor_edi,
                        ean_facturar_edi});
            // Returns the single string answer of the order operation; a fault is raised by Invoke
            // as an exception instead of reaching this return.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short async overload; it forwards all thirty-five arguments unchanged and adds a null
        /// userState.
        /// </summary>
        public void WeFatLine_EncCli1_FechoDocAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string data, string numeroencomenda, string maquina, string refinterna, string obsgeral, string contribuinte, string cliente, string defere, string nome, string morada, string local, string codpostal, string pais, string chave_motivo_ise_1, string chave_motivo_ise_2, string chave_motivo_ise_3, string chave_motivo_ise_4, string chave_motivo_ise_5, string chave_motivo_ise_6, string codigo_morada, int deixaencomendaemaberto, bool deixaencomendaemabertoSpecified, string refnumeroencomenda_edi, string codigofornecedor_edi, string ean_facturar_edi) {
            this.WeFatLine_EncCli1_FechoDocAsync(pp, s, db, u, p, lic_s, lic_u, lic_p, db3_prefix, utilizador, data, numeroencomenda, maquina, refinterna, obsgeral, contribuinte, cliente, defere, nome, morada, local, codpostal, pais, chave_motivo_ise_1, chave_motivo_ise_2, chave_motivo_ise_3, chave_motivo_ise_4, chave_motivo_ise_5, chave_motivo_ise_6, codigo_morada, deixaencomendaemaberto, deixaencomendaemabertoSpecified, refnumeroencomenda_edi, codigofornecedor_edi, ean_facturar_edi, null);
        }
        
        /// <summary>
        /// Non-blocking version of WeFatLine_EncCli1_FechoDoc; the deixaencomendaemabertoSpecified
        /// flag works the same way here as in the blocking call.
        /// </summary>
        public void WeFatLine_EncCli1_FechoDocAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string data, string numeroencomenda, string maquina, string refinterna, string obsgeral, string contribuinte, string cliente, string defere, string nome, string morada, string local, string codpostal, string pais, string chave_motivo_ise_1, string chave_motivo_ise_2, string chave_motivo_ise_3, string chave_motivo_ise_4, string chave_motivo_ise_5, string chave_motivo_ise_6, string codigo_morada, int deixaencomendaemaberto, bool deixaencomendaemabertoSpecified, string refnumeroencomenda_edi, string codigofornecedor_edi, string ean_facturar_edi, object userState) {
            // Creates the completion delegate only once; the stored delegate serves every later
            // asynchronous call of this operation.
            if ((this.WeFatLine_EncCli1_FechoDocOperationCompleted == null)) {
                this.WeFatLine_EncCli1_FechoDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_EncCli1_FechoDocOperationCompleted);
            }
            // The thirty-five entries keep the signature order, including the Specified flag in
            // its slot, so the asynchronous request matches the blocking one element for element.
            this.InvokeAsync("WeFatLine_EncCli1_FechoDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        lic_s,
                        lic_u,
                        lic_p,
                        db3_prefix,
                        utilizador,
                        data,
                        numeroencomenda,
                        maquina,
                        refinterna,
                        obsgeral,
                        contribuinte,
                        cliente,
                        defere,
                        nome,
                        morada,
                        local,
                        codpostal,
                        pais,
                        chave_motivo_ise_1,
                        chave_motivo_ise_2,
                        chave_motivo_ise_3,
                        chave_motivo_ise_4,
                        chave_motivo_ise_5,
                        chave_motivo_ise_6,
                        codigo_morada,
                        deixaencomendaemaberto,
                        deixaencomendaemabertoSpecified,
                        refnumeroencomenda_edi,
                        codigofornecedor_edi,
                        ean_facturar_edi}, this.WeFatLine_EncCli1_FechoDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the order call ends; it forwards the outcome to
        /// WeFatLine_EncCli1_FechoDocCompleted subscribers.
        /// </summary>
        private void OnWeFatLine_EncCli1_FechoDocOperationCompleted(object arg) {
            // The event is read once here; if it has no handlers the completion is dropped without
            // any error being raised.
            if ((this.WeFatLine_EncCli1_FechoDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState move into the typed args unchanged, so
                // the handler sees exactly what the base class reported.
                this.WeFatLine_EncCli1_FechoDocCompleted(this, new WeFatLine_EncCli1_FechoDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine-parameter operation: the same first seven values as the other short calls, followed
        /// by cliente and numencomenda.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_EncCli1_Fecho_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_EncCli1_Fecho_Ini([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numencomenda) {
            // Positional array for the nine parameters; keeping cliente before numencomenda
            // matters because the server receives them as separately named elements built from
            // this order.
            object[] results = this.Invoke("WeFatLine_EncCli1_Fecho_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        numencomenda});
            // The single string result is returned as received, null when the response element is
            // nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void WeFatLine_EncCli1_Fecho_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string numencomenda) {
            this.WeFatLine_EncCli1_Fecho_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, numencomenda, null);
        }
        
        /// <summary>
        /// Starts WeFatLine_EncCli1_Fecho_Ini without blocking; completion arrives through
        /// WeFatLine_EncCli1_Fecho_IniCompleted.
        /// </summary>
        public void WeFatLine_EncCli1_Fecho_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string numencomenda, object userState) {
            // The callback is created lazily and then reused by every later asynchronous call of
            // this operation on the same proxy.
            if ((this.WeFatLine_EncCli1_Fecho_IniOperationCompleted == null)) {
                this.WeFatLine_EncCli1_Fecho_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_EncCli1_Fecho_IniOperationCompleted);
            }
            // Same nine values in signature order, handed to InvokeAsync together with the cached
            // callback and userState.
            this.InvokeAsync("WeFatLine_EncCli1_Fecho_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        numencomenda}, this.WeFatLine_EncCli1_Fecho_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for WeFatLine_EncCli1_Fecho_Ini; it turns the generic completion into
        /// the operation's own args type.
        /// </summary>
        private void OnWeFatLine_EncCli1_Fecho_IniOperationCompleted(object arg) {
            // With no subscriber, neither the result nor an error is reported anywhere.
            if ((this.WeFatLine_EncCli1_Fecho_IniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The userState given to the Async call comes back here unchanged, so a handler
                // can match the answer to its request.
                this.WeFatLine_EncCli1_Fecho_IniCompleted(this, new WeFatLine_EncCli1_Fecho_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The largest operation in this group, with seventy-three parameters: connection and user
        /// values, document header fields, two address blocks prefixed carga_ and descarga_, date
        /// and time strings, bank fields, and listadocumentos and valeid at the end.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Recibos_FechoDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Recibos_FechoDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pagacomo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string totaldocumento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string valdescpp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cobrador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obsextrato, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obsgerais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contribuinte, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string defere, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nome, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string morada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string local, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codpostal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_armazemdescricao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_codpostal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_rua, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_policia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_morada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_localidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_distrito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_pais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_expedicao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string carga_matricula, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_armazemdescricao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_codpostal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_rua, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_policia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_morada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_localidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_distrito, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_pais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descarga_entregaID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_inicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string hora_inicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_fim, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string hora_fim, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_recepcao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_entrega, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string motivo_ise, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codigomorada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sujeitopassivo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo_descpp, int calculasemiva, [System.Xml.Serialization.XmlIgnoreAttribute()] bool calculasemivaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string conta_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pagacomo_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string aordem_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string emissao_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obsgerais_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listadocumentos, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string valeid) {
            // Seventy-three entries in exact signature order, with calculasemivaSpecified in its
            // own slot right after calculasemiva. Because the carga_ and descarga_ groups share
            // field names after the prefix, moving one entry silently puts that value into the
            // other group's element.
            object[] results = this.Invoke("WeFatLine_Recibos_FechoDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        lic_s,
                        lic_u,
                        lic_p,
                        db3_prefix,
                        utilizador,
                        data,
                        tipo,
                        numero,
                        pagacomo,
                        totaldocumento,
                        valdescpp,
                        cobrador,
                        vendedor,
                        armazem,
                        obsextrato,
                        obsgerais,
                        contribuinte,
                        cliente,
                        defere,
                        nome,
                        morada,
                        local,
                        codpostal,
                        pais,
                        carga_armazem,
                        carga_armazemdescricao,
                        carga_localizacao,
                        carga_codpostal,
                        carga_rua,
                        carga_policia,
                        carga_morada,
                        carga_localidade,
                        carga_distrito,
                        carga_pais,
                        carga_expedicao,
                        carga_matricula,
                        descarga_armazem,
                        descarga_armazemdescricao,
                        descarga_localizacao,
                        descarga_codpostal,
                        descarga_rua,
                        descarga_policia,
                        descarga_morada,
                        descarga_localidade,
                        descarga_distrito,
                        descarga_pais,
                        descarga_entregaID,
                        data_inicio,
                        hora_inicio,
                        data_fim,
                        hora_fim,
                        data_recepcao,
                        data_entrega,
                        motivo_ise,
                        codigomorada,
                        sujeitopassivo,
                        tipo_descpp,
                        calculasemiva,
                        calculasemivaSpecified,
                        banco,
                        conta_banco,
                        tipo_banco,
                        pagacomo_banco,
                        aordem_banco,
                        emissao_banco,
                        obsgerais_banco,
                        listadocumentos,
                        valeid});
            // The wrapped response again holds one string, returned as received.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience form with the full seventy-three-parameter list and no userState.
        /// </summary>
        public void WeFatLine_Recibos_FechoDocAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string data, string tipo, string numero, string pagacomo, string totaldocumento, string valdescpp, string cobrador, string vendedor, string armazem, string obsextrato, string obsgerais, string contribuinte, string cliente, string defere, string nome, string morada, string local, string codpostal, string pais, string carga_armazem, string carga_armazemdescricao, string carga_localizacao, string carga_codpostal, string carga_rua, string carga_policia, string carga_morada, string carga_localidade, string carga_distrito, string carga_pais, string carga_expedicao, string carga_matricula, string descarga_armazem, string descarga_armazemdescricao, string descarga_localizacao, string descarga_codpostal, string descarga_rua, string descarga_policia, string descarga_morada, string descarga_localidade, string descarga_distrito, string descarga_pais, string descarga_entregaID, string data_inicio, string hora_inicio, string data_fim, string hora_fim, string data_recepcao, string data_entrega, string motivo_ise, string codigomorada, string sujeitopassivo, string tipo_descpp, int calculasemiva, bool calculasemivaSpecified, string banco, string conta_banco, string tipo_banco, string pagacomo_banco, string aordem_banco, string emissao_banco, string obsgerais_banco, string listadocumentos, string valeid) {
            // Forwards every argument in order and adds null as the userState; the overload that
            // takes userState does the actual asynchronous start.
            this.WeFatLine_Recibos_FechoDocAsync(pp, s, db, u, p, lic_s, lic_u, lic_p, db3_prefix, utilizador, data, tipo, numero, pagacomo, totaldocumento, valdescpp, cobrador, vendedor, armazem, obsextrato, obsgerais, contribuinte, cliente, defere, nome, morada, local, codpostal, pais, carga_armazem, carga_armazemdescricao, carga_localizacao, carga_codpostal, carga_rua, carga_policia, carga_morada, carga_localidade, carga_distrito, carga_pais, carga_expedicao, carga_matricula, descarga_armazem, descarga_armazemdescricao, descarga_localizacao, descarga_codpostal, descarga_rua, descarga_policia, descarga_morada, descarga_localidade, descarga_distrito, descarga_pais, descarga_entregaID, data_inicio, hora_inicio, data_fim, hora_fim, data_recepcao, data_entrega, motivo_ise, codigomorada, sujeitopassivo, tipo_descpp, calculasemiva, calculasemivaSpecified, banco, conta_banco, tipo_banco, pagacomo_banco, aordem_banco, emissao_banco, obsgerais_banco, listadocumentos, valeid, null);
        }
    }
}
