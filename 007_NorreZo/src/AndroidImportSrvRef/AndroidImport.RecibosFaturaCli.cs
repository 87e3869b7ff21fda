/*
 * Client-side calls to a SOAP web service for receipts and customer invoices: each remote
 * operation has a blocking method and a pair of asynchronous overloads. The blocking method packs
 * its arguments into an object array, calls Invoke with the operation name and returns the first
 * result as a string. The asynchronous overloads hand the same array to InvokeAsync with a lazily
 * created callback. That callback later turns the framework's completion data into an
 * operation-specific event. Every call passes the same leading group of connection and user
 * arguments (pp, s, db, u, p, then utilizador), most of them with db3_prefix, ahead of the
 * operation's own values.
 */
namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void WeFatLine_Recibos_FechoDocAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string data, string tipo, string numero, string pagacomo, string totaldocumento, string valdescpp, string cobrador, string vendedor, string armazem, string obsextrato, string obsgerais, string contribuinte, string cliente, string defere, string nome, string morada, string local, string codpostal, string pais, string carga_armazem, string carga_armazemdescricao, string carga_localizacao, string carga_codpostal, string carga_rua, string carga_policia, string carga_morada, string carga_localidade, string carga_distrito, string carga_pais, string carga_expedicao, string carga_matricula, string descarga_armazem, string descarga_armazemdescricao, string descarga_localizacao, string descarga_codpostal, string descarga_rua, string descarga_policia, string descarga_morada, string descarga_localidade, string descarga_distrito, string descarga_pais, string descarga_entregaID, string data_inicio, string hora_inicio, string data_fim, string hora_fim, string data_recepcao, string data_entrega, string motivo_ise, string codigomorada, string sujeitopassivo, string tipo_descpp, int calculasemiva, bool calculasemivaSpecified, string banco, string conta_banco, string tipo_banco, string pagacomo_banco, string aordem_banco, string emissao_banco, string obsgerais_banco, string listadocumentos, string valeid, object userState) {
            // The callback delegate is built only on the first asynchronous call and then kept in
            // the field, so later calls reuse one delegate instead of allocating a new one each
            // time.
            if ((this.WeFatLine_Recibos_FechoDocOperationCompleted == null)) {
                this.WeFatLine_Recibos_FechoDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Recibos_FechoDocOperationCompleted);
            }
            // InvokeAsync returns at once, and the answer arrives later through the callback. The
            // array is matched by position against the parameters of the method named
            // WeFatLine_Recibos_FechoDoc, so adding, removing or reordering an element shifts
            // every later value into the wrong SOAP element. calculasemiva and its
            // calculasemivaSpecified flag must stay adjacent, because the flag governs whether the
            // integer is sent.
            this.InvokeAsync("WeFatLine_Recibos_FechoDoc", new object[] {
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
                        valeid}, this.WeFatLine_Recibos_FechoDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous request ends, whether by success, failure or cancellation.
        /// The framework posts it back through the synchronization context captured when
        /// InvokeAsync was called, so in a UI application subscribers run on the thread that
        /// started the call.
        /// </summary>
        private void OnWeFatLine_Recibos_FechoDocOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error. A caller that needs
            // to know about failures must attach a handler to WeFatLine_Recibos_FechoDocCompleted
            // before starting the call.
            if ((this.WeFatLine_Recibos_FechoDocCompleted != null)) {
                // The framework always hands the callback an InvokeCompletedEventArgs, so this
                // cast holds for every callback that InvokeAsync schedules.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array travels with Error, Cancelled and the caller's userState,
                // so one handler can serve several overlapping calls and tell them apart by that
                // state object.
                this.WeFatLine_Recibos_FechoDocCompleted(this, new WeFatLine_Recibos_FechoDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Recibos_PreparaDadosTransporte", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Recibos_PreparaDadosTransporte([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data) {
            // Blocks the calling thread until the server replies. A SOAP fault or a transport
            // failure surfaces as an exception from Invoke rather than as a returned value. The
            // array order follows the parameter list exactly: pp, s, db, u, p, db3_prefix,
            // utilizador, tipo, cliente, armazem, data.
            object[] results = this.Invoke("WeFatLine_Recibos_PreparaDadosTransporte", new object[] {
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
            // Element 0 holds the operation's return value. Because the return element is
            // nullable, a nil reply from the server reaches the caller as null rather than as an
            // empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_Recibos_PreparaDadosTransporteAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, string armazem, string data) {
            // Convenience overload that passes a null userState, which leaves nothing in the
            // completed event to distinguish this call from another one started the same way.
            this.WeFatLine_Recibos_PreparaDadosTransporteAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, cliente, armazem, data, null);
        }
        
        /// <remarks/>
        public void WeFatLine_Recibos_PreparaDadosTransporteAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, string armazem, string data, object userState) {
            // Same lazy, one-time creation of the completion delegate, stored for reuse by later
            // asynchronous calls to this operation.
            if ((this.WeFatLine_Recibos_PreparaDadosTransporteOperationCompleted == null)) {
                this.WeFatLine_Recibos_PreparaDadosTransporteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Recibos_PreparaDadosTransporteOperationCompleted);
            }
            // The eleven values must keep the order used by the blocking method. All are strings,
            // so a swapped pair such as cliente and armazem compiles cleanly yet sends each value
            // under the other's element name.
            this.InvokeAsync("WeFatLine_Recibos_PreparaDadosTransporte", new object[] {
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
                        data}, this.WeFatLine_Recibos_PreparaDadosTransporteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into WeFatLine_Recibos_PreparaDadosTransporteCompleted. If
        /// nothing is subscribed, the reply or error is discarded silently.
        /// </summary>
        private void OnWeFatLine_Recibos_PreparaDadosTransporteOperationCompleted(object arg) {
            if ((this.WeFatLine_Recibos_PreparaDadosTransporteCompleted != null)) {
                // Cast is valid because InvokeAsync always reports completion through
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the string reply at index 0, and the typed event args built here
                // expose it together with the error, cancellation flag and user state.
                this.WeFatLine_Recibos_PreparaDadosTransporteCompleted(this, new WeFatLine_Recibos_PreparaDadosTransporteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Recibos_Fecho_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Recibos_Fecho_Ini([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, decimal totaldoc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool totaldocSpecified, decimal valdescpp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool valdescppSpecified) {
            // Each decimal is followed by its Specified flag. Under the XmlSerializer convention,
            // the flag decides whether the matching decimal is written at all. The flags
            // themselves carry XmlIgnore, so they never appear as elements. For example, totaldoc
            // 150.00 with totaldocSpecified false leaves the total out of the request, while true
            // sends 150.00.
            object[] results = this.Invoke("WeFatLine_Recibos_Fecho_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        cliente,
                        totaldoc,
                        totaldocSpecified,
                        valdescpp,
                        valdescppSpecified});
            // Returns the server's string reply as is. Its content is interpreted by callers and
            // is not checked here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_Recibos_Fecho_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, decimal totaldoc, bool totaldocSpecified, decimal valdescpp, bool valdescppSpecified) {
            // Forwards to the full overload with a null userState. Both decimal and flag pairs are
            // passed through unchanged in their original positions.
            this.WeFatLine_Recibos_Fecho_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, cliente, totaldoc, totaldocSpecified, valdescpp, valdescppSpecified, null);
        }
        
        /// <remarks/>
        public void WeFatLine_Recibos_Fecho_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, decimal totaldoc, bool totaldocSpecified, decimal valdescpp, bool valdescppSpecified, object userState) {
            // The completion delegate is created once per instance and reused for every later
            // asynchronous call to this operation.
            if ((this.WeFatLine_Recibos_Fecho_IniOperationCompleted == null)) {
                this.WeFatLine_Recibos_Fecho_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Recibos_Fecho_IniOperationCompleted);
            }
            // Positions must mirror the blocking method: nine strings, then totaldoc,
            // totaldocSpecified, valdescpp, valdescppSpecified. Swapping a decimal with its
            // neighbour's flag would not compile, but swapping the two decimals would silently
            // exchange the total and the discount value.
            this.InvokeAsync("WeFatLine_Recibos_Fecho_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        tipo,
                        cliente,
                        totaldoc,
                        totaldocSpecified,
                        valdescpp,
                        valdescppSpecified}, this.WeFatLine_Recibos_Fecho_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises WeFatLine_Recibos_Fecho_IniCompleted only when a handler is attached. Otherwise a
        /// failure of the asynchronous call goes unnoticed.
        /// </summary>
        private void OnWeFatLine_Recibos_Fecho_IniOperationCompleted(object arg) {
            if ((this.WeFatLine_Recibos_Fecho_IniCompleted != null)) {
                // Framework-supplied completion data always has this type for callbacks registered
                // through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the operation's own event args type, so the handler reads
                // the string reply and the failure state from one object.
                this.WeFatLine_Recibos_Fecho_IniCompleted(this, new WeFatLine_Recibos_Fecho_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Recibos_Documentos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Recibos_Documentos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente) {
            // Shortest request in this group: the connection arguments, db3_prefix, utilizador and
            // the customer code cliente, in that order.
            object[] results = this.Invoke("WeFatLine_Recibos_Documentos", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente});
            // Index 0 is the single return value, cast to string. A nil reply comes back as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_Recibos_DocumentosAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente) {
            // Passes a null userState to the full overload, so overlapping calls made through this
            // overload cannot be told apart in the completed event.
            this.WeFatLine_Recibos_DocumentosAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, null);
        }
        
        /// <remarks/>
        public void WeFatLine_Recibos_DocumentosAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, object userState) {
            // One-time creation of the callback, kept in its field for reuse by later calls.
            if ((this.WeFatLine_Recibos_DocumentosOperationCompleted == null)) {
                this.WeFatLine_Recibos_DocumentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Recibos_DocumentosOperationCompleted);
            }
            // Eight values in the same order as the blocking method. The completion callback and
            // userState travel separately from the SOAP arguments and are not serialized.
            this.InvokeAsync("WeFatLine_Recibos_Documentos", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente}, this.WeFatLine_Recibos_DocumentosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to WeFatLine_Recibos_DocumentosCompleted if anyone is subscribed,
        /// and otherwise drops it.
        /// </summary>
        private void OnWeFatLine_Recibos_DocumentosOperationCompleted(object arg) {
            if ((this.WeFatLine_Recibos_DocumentosCompleted != null)) {
                // Cast is safe for the argument InvokeAsync supplies to its callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are carried over one-to-one into the
                // typed event args.
                this.WeFatLine_Recibos_DocumentosCompleted(this, new WeFatLine_Recibos_DocumentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_LancaAtribs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_LancaAtribs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listaAtrib) {
            // Unlike the receipt calls, this operation takes no db3_prefix, and utilizador follows
            // p directly. The order continues with cliente, tipo, numero, data and then
            // listaAtrib, the list of attributes to post, sent as one string.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_LancaAtribs", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        cliente,
                        tipo,
                        numero,
                        data,
                        listaAtrib});
            // The reply is returned unparsed as element 0 of the result array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_LancaAtribsAsync(string pp, string s, string db, string u, string p, string utilizador, string cliente, string tipo, string numero, string data, string listaAtrib) {
            // Null userState overload. Every other argument keeps the position it has in the
            // blocking method.
            this.WeFatLine_FaturaCli1_LancaAtribsAsync(pp, s, db, u, p, utilizador, cliente, tipo, numero, data, listaAtrib, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_LancaAtribsAsync(string pp, string s, string db, string u, string p, string utilizador, string cliente, string tipo, string numero, string data, string listaAtrib, object userState) {
            // Creates the completion delegate once and stores it so repeated asynchronous calls
            // share it.
            if ((this.WeFatLine_FaturaCli1_LancaAtribsOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_LancaAtribsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_LancaAtribsOperationCompleted);
            }
            // Eleven string values, with cliente ahead of tipo here, whereas MudaCliente_Doc puts
            // tipo first. Copying an argument list between these two calls without reordering
            // sends mismatched values.
            this.InvokeAsync("WeFatLine_FaturaCli1_LancaAtribs", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        cliente,
                        tipo,
                        numero,
                        data,
                        listaAtrib}, this.WeFatLine_FaturaCli1_LancaAtribsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises WeFatLine_FaturaCli1_LancaAtribsCompleted when subscribed. Without a subscriber,
        /// both the reply and any exception are lost.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_LancaAtribsOperationCompleted(object arg) {
            if ((this.WeFatLine_FaturaCli1_LancaAtribsCompleted != null)) {
                // The framework always passes InvokeCompletedEventArgs to callbacks it schedules
                // through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the raw results and completion status into the operation's typed event
                // args for the handler.
                this.WeFatLine_FaturaCli1_LancaAtribsCompleted(this, new WeFatLine_FaturaCli1_LancaAtribsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_MudaCliente_Doc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_MudaCliente_Doc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string newcliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string formcaption) {
            // cliente and newcliente are both strings and sit next to each other. Reversing them
            // still compiles, but it asks the server to move documents in the opposite direction.
            // With cliente "A" and newcliente "B", the request sends A as the current customer and
            // B as the new one.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_MudaCliente_Doc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        newcliente,
                        ano,
                        formcaption});
            // The server's string reply is returned unchanged, or as null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_MudaCliente_DocAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, string newcliente, string ano, string formcaption) {
            // Forwards with a null userState, keeping tipo before cliente and newcliente as the
            // blocking method expects.
            this.WeFatLine_FaturaCli1_MudaCliente_DocAsync(pp, s, db, u, p, utilizador, tipo, cliente, newcliente, ano, formcaption, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_MudaCliente_DocAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, string newcliente, string ano, string formcaption, object userState) {
            // Lazy one-time delegate creation, shared by every later asynchronous call to this
            // operation on this instance.
            if ((this.WeFatLine_FaturaCli1_MudaCliente_DocOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_MudaCliente_DocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_MudaCliente_DocOperationCompleted);
            }
            // Same eleven values in the same order as the blocking call. The callback and
            // userState are not part of the SOAP body.
            this.InvokeAsync("WeFatLine_FaturaCli1_MudaCliente_Doc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        newcliente,
                        ano,
                        formcaption}, this.WeFatLine_FaturaCli1_MudaCliente_DocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises WeFatLine_FaturaCli1_MudaCliente_DocCompleted only if a handler is attached, so
        /// unhandled completions leave no trace.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_MudaCliente_DocOperationCompleted(object arg) {
            if ((this.WeFatLine_FaturaCli1_MudaCliente_DocCompleted != null)) {
                // Cast holds for the completion data that InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args expose the string result along with error, cancellation and
                // user state taken from invokeArgs.
                this.WeFatLine_FaturaCli1_MudaCliente_DocCompleted(this, new WeFatLine_FaturaCli1_MudaCliente_DocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_GetTotais_Descontos_Fim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_GetTotais_Descontos_Fim([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lista_selfecha, decimal descfinalperc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool descfinalpercSpecified, decimal descfinalval, [System.Xml.Serialization.XmlIgnoreAttribute()] bool descfinalvalSpecified, decimal totaldocumento, [System.Xml.Serialization.XmlIgnoreAttribute()] bool totaldocumentoSpecified) {
            // Three decimal and flag pairs follow the string arguments: descfinalperc,
            // descfinalval and totaldocumento, each followed by its Specified flag. A false flag
            // leaves that decimal out of the request, so sending only a percentage means setting
            // descfinalpercSpecified true and the other two flags false. Element order is fixed by
            // the blocking method's parameters.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_GetTotais_Descontos_Fim", new object[] {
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
                        lista_selfecha,
                        descfinalperc,
                        descfinalpercSpecified,
                        descfinalval,
                        descfinalvalSpecified,
                        totaldocumento,
                        totaldocumentoSpecified});
            // Returns element 0 of the result array as a string. Any totals in it are not parsed
            // here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_GetTotais_Descontos_FimAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, string armazem, string data, string lista_selfecha, decimal descfinalperc, bool descfinalpercSpecified, decimal descfinalval, bool descfinalvalSpecified, decimal totaldocumento, bool totaldocumentoSpecified) {
            // Forwards all eighteen values with a null userState. Each decimal keeps its flag
            // right after it.
            this.WeFatLine_FaturaCli1_GetTotais_Descontos_FimAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, cliente, armazem, data, lista_selfecha, descfinalperc, descfinalpercSpecified, descfinalval, descfinalvalSpecified, totaldocumento, totaldocumentoSpecified, null);
        }
        
        /// <remarks/>
        public void WeFatLine_FaturaCli1_GetTotais_Descontos_FimAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string cliente, string armazem, string data, string lista_selfecha, decimal descfinalperc, bool descfinalpercSpecified, decimal descfinalval, bool descfinalvalSpecified, decimal totaldocumento, bool totaldocumentoSpecified, object userState) {
            // Creates the completion delegate on first use and keeps it in its field afterwards.
            if ((this.WeFatLine_FaturaCli1_GetTotais_Descontos_FimOperationCompleted == null)) {
                this.WeFatLine_FaturaCli1_GetTotais_Descontos_FimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_GetTotais_Descontos_FimOperationCompleted);
            }
            // Eighteen values in the blocking method's order. The three decimals are all decimal,
            // so exchanging descfinalperc and descfinalval compiles but sends a percentage as an
            // amount.
            this.InvokeAsync("WeFatLine_FaturaCli1_GetTotais_Descontos_Fim", new object[] {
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
                        lista_selfecha,
                        descfinalperc,
                        descfinalpercSpecified,
                        descfinalval,
                        descfinalvalSpecified,
                        totaldocumento,
                        totaldocumentoSpecified}, this.WeFatLine_FaturaCli1_GetTotais_Descontos_FimOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of the asynchronous totals request. Without a subscriber to
        /// WeFatLine_FaturaCli1_GetTotais_Descontos_FimCompleted, nothing observes the result or
        /// the error.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_GetTotais_Descontos_FimOperationCompleted(object arg) {
            if ((this.WeFatLine_FaturaCli1_GetTotais_Descontos_FimCompleted != null)) {
                // InvokeAsync always supplies an InvokeCompletedEventArgs here, so the cast does
                // not fail for framework-scheduled callbacks.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed event args from the raw results and status, and raises the
                // event with this client as the sender.
                this.WeFatLine_FaturaCli1_GetTotais_Descontos_FimCompleted(this, new WeFatLine_FaturaCli1_GetTotais_Descontos_FimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
