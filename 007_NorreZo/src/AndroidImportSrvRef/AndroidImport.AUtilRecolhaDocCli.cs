#pragma warning disable 1591

namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_PesquisaInit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_PesquisaInit([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string gru, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contrib, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obrascli) {
            // Invoke finds this method's SOAP settings by the name string, so the string must
            // match the C# method name exactly, not the action. Each array value is then written,
            // by position, as a child element of one wrapper element named after the call. The
            // array order must therefore follow the parameter list. IsNullable=true sends a null
            // string as a nil element instead of leaving it out.
            object[] results = this.Invoke("AUtil_OL_PesquisaInit", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela,
                        cod,
                        desc,
                        gru,
                        fam,
                        sub,
                        contrib,
                        utilizador,
                        obrascli});
            // Invoke returns the return value in slot 0, followed by any out values. This call has
            // none, so the array holds one item. A nil result element comes back as null, so
            // callers must expect a null string as well as text. A SOAP fault is thrown as an
            // exception from Invoke and never reaches this cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaInitAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, string obrascli) {
            // Null as userState suits a caller that keeps only one call in flight. All the real
            // work happens in the overload below.
            this.AUtil_OL_PesquisaInitAsync(sqlServer, dbName, uid, pwd, tabela, cod, desc, gru, fam, sub, contrib, utilizador, obrascli, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaInitAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, string obrascli, object userState) {
            // The callback delegate is built only on the first async PesquisaInit call and kept in
            // the field. Later calls on this instance reuse it instead of allocating a new
            // delegate each time.
            if ((this.AUtil_OL_PesquisaInitOperationCompleted == null)) {
                // The delegate targets the private handler further down, which turns the raw
                // completion data into the typed event.
                this.AUtil_OL_PesquisaInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_PesquisaInitOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The callback is
            // posted through the synchronization context captured when this call began, so a UI
            // caller receives the event on its own thread. The thirteen values go in the same
            // order as in the synchronous version, and userState travels beside them rather than
            // inside the SOAP message.
            this.InvokeAsync("AUtil_OL_PesquisaInit", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela,
                        cod,
                        desc,
                        gru,
                        fam,
                        sub,
                        contrib,
                        utilizador,
                        obrascli}, this.AUtil_OL_PesquisaInitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished PesquisaInit request, whether it succeeded, failed or was
        /// cancelled. arg is the InvokeCompletedEventArgs object the base class posts for the
        /// operation.
        /// </summary>
        private void OnAUtil_OL_PesquisaInitOperationCompleted(object arg) {
            // With no handler attached, the result, any error and the cancel flag are all
            // discarded and nothing is reported.
            if ((this.AUtil_OL_PesquisaInitCompleted != null)) {
                // The cast depends on the base class posting InvokeCompletedEventArgs; any other
                // type would raise InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on unchanged, so a handler has to check them
                // before using the result. UserState comes back exactly as given to the Async
                // call, which lets one handler tell overlapping requests apart. The sender is this
                // client instance.
                this.AUtil_OL_PesquisaInitCompleted(this, new AUtil_OL_PesquisaInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_PesquisaResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_PesquisaResult([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string letra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string gru, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contrib, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obrascli) {
            // Follows the same path as PesquisaInit, with one extra string, letra, placed between
            // tabela and cod. Every parameter is a string, so the compiler cannot catch a slot
            // that is out of order. A value moved in this array would reach the server under
            // another parameter's element name.
            object[] results = this.Invoke("AUtil_OL_PesquisaResult", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela,
                        letra,
                        cod,
                        desc,
                        gru,
                        fam,
                        sub,
                        contrib,
                        utilizador,
                        obrascli});
            // Slot 0 is the only entry, since there are no out values. A nil reply element yields
            // null here, not an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaResultAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string letra, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, string obrascli) {
            // Forwards with null state. A caller that starts several result searches at once
            // should use the overload below with distinct state objects, so CancelAsync and the
            // completed handler can tell the calls apart.
            this.AUtil_OL_PesquisaResultAsync(sqlServer, dbName, uid, pwd, tabela, letra, cod, desc, gru, fam, sub, contrib, utilizador, obrascli, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaResultAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string letra, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, string obrascli, object userState) {
            // The field is filled on first use and then reused for every later PesquisaResult call
            // on this instance.
            if ((this.AUtil_OL_PesquisaResultOperationCompleted == null)) {
                // Binding to an instance method ties the callback, and so the event, to this
                // client object.
                this.AUtil_OL_PesquisaResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_PesquisaResultOperationCompleted);
            }
            // Fourteen values, with letra in sixth place, matching the synchronous call. userState
            // is given to InvokeAsync as a separate argument and is returned untouched in the
            // completion args.
            this.InvokeAsync("AUtil_OL_PesquisaResult", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela,
                        letra,
                        cod,
                        desc,
                        gru,
                        fam,
                        sub,
                        contrib,
                        utilizador,
                        obrascli}, this.AUtil_OL_PesquisaResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion data into the PesquisaResult-specific event args, using the
        /// same steps as the PesquisaInit handler.
        /// </summary>
        private void OnAUtil_OL_PesquisaResultOperationCompleted(object arg) {
            // A null event means no subscriber, so the outcome of the request is dropped.
            if ((this.AUtil_OL_PesquisaResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the reply array; the typed args object receives it as is, along
                // with the error, cancel flag and state.
                this.AUtil_OL_PesquisaResultCompleted(this, new AUtil_OL_PesquisaResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_PesquisaFiltros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_PesquisaFiltros([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela) {
            // Only the four connection strings and tabela are sent. The returned string is passed
            // back without any parsing or checking here.
            object[] results = this.Invoke("AUtil_OL_PesquisaFiltros", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela});
            // Returns slot 0 of the reply, which is null when the server sends a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaFiltrosAsync(string sqlServer, string dbName, string uid, string pwd, string tabela) {
            // Supplies null as userState and otherwise changes nothing.
            this.AUtil_OL_PesquisaFiltrosAsync(sqlServer, dbName, uid, pwd, tabela, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_PesquisaFiltrosAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, object userState) {
            // Builds the Filtros callback only when the field is still empty, then keeps it for
            // later calls.
            if ((this.AUtil_OL_PesquisaFiltrosOperationCompleted == null)) {
                this.AUtil_OL_PesquisaFiltrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_PesquisaFiltrosOperationCompleted);
            }
            // Five values in signature order. tabela is the only one beyond the connection
            // strings, and it keeps the fifth slot so that it lines up with the fifth parameter.
            this.InvokeAsync("AUtil_OL_PesquisaFiltros", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela}, this.AUtil_OL_PesquisaFiltrosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the posted callback once the Filtros request has finished in any way.
        /// </summary>
        private void OnAUtil_OL_PesquisaFiltrosOperationCompleted(object arg) {
            // With no handler, the reply string is never read.
            if ((this.AUtil_OL_PesquisaFiltrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Success, failure and cancellation all travel in one args object. Handlers
                // distinguish them through Error and Cancelled rather than through separate
                // events.
                this.AUtil_OL_PesquisaFiltrosCompleted(this, new AUtil_OL_PesquisaFiltrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Has the same five-string shape as Filtros, but utilizador takes the place that
            // tabela has there. The server therefore receives an element named utilizador in that
            // position.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Hands the raw reply to the caller; making sense of its content is left to the
            // calling code.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCliAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            // Defaults the state object to null for a single outstanding RecolhaDocCli call.
            this.AUtil_OL_RecolhaDocCliAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCliAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // Lazily creates and stores the RecolhaDocCli completion delegate so that repeated
            // calls share it.
            if ((this.AUtil_OL_RecolhaDocCliOperationCompleted == null)) {
                this.AUtil_OL_RecolhaDocCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCliOperationCompleted);
            }
            // Values go as sqlServer, dbName, uid, pwd, utilizador. Swapping two of them would
            // still compile, because all are strings, but the server would then read each under
            // the wrong name.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_RecolhaDocCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the generic completion data to the RecolhaDocCli event.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCliOperationCompleted(object arg) {
            // Raising the event only when a handler exists avoids a NullReferenceException on an
            // empty delegate.
            if ((this.AUtil_OL_RecolhaDocCliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object carries the reply array, the error, the cancel flag and
                // the caller's state, in that order.
                this.AUtil_OL_RecolhaDocCliCompleted(this, new AUtil_OL_RecolhaDocCliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Ins_0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_Ins_0([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Takes the same five strings as RecolhaDocCli but targets a separate server
            // operation. Only the method name string and the SOAP action attribute tell the two
            // requests apart.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Slot 0 of the reply is returned, or null for a nil element. A fault has already been
            // thrown by Invoke before this line runs.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            // Forwards with null state to the full Ins_0 overload.
            this.AUtil_OL_RecolhaDocCli_Ins_0Async(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // Creates the Ins_0 callback on first use only.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_0OperationCompleted == null)) {
                this.AUtil_OL_RecolhaDocCli_Ins_0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted);
            }
            // The five values are sent in the same order as in the synchronous Ins_0. The
            // completion delegate and userState follow them as separate arguments.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_RecolhaDocCli_Ins_0OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the Ins_0 request ends, on the thread chosen by the captured synchronization
        /// context.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted(object arg) {
            // Without a subscriber, Ins_0 results and errors are ignored.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_0Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base completion data is passed unchanged into the Ins_0 event args.
                this.AUtil_OL_RecolhaDocCli_Ins_0Completed(this, new AUtil_OL_RecolhaDocCli_Ins_0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Ins_1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_Ins_1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor_pda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Ins_1 sends eleven strings: the four connection values, then tipomov, cliente,
            // produto, armazem, utilizador, vendedor_pda and identifica, in that order. Every one
            // may be null and is then sent as a nil element.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        cliente,
                        produto,
                        armazem,
                        utilizador,
                        vendedor_pda,
                        identifica});
            // As in the other calls, the single reply string is returned without interpretation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string cliente, string produto, string armazem, string utilizador, string vendedor_pda, string identifica) {
            // Adds null as the twelfth argument, the state object, and delegates to the full
            // overload.
            this.AUtil_OL_RecolhaDocCli_Ins_1Async(sqlServer, dbName, uid, pwd, tipomov, cliente, produto, armazem, utilizador, vendedor_pda, identifica, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string cliente, string produto, string armazem, string utilizador, string vendedor_pda, string identifica, object userState) {
            // Builds the Ins_1 completion delegate once per client instance.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_1OperationCompleted == null)) {
                this.AUtil_OL_RecolhaDocCli_Ins_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted);
            }
            // The eleven values mirror the synchronous Ins_1 order exactly, since position decides
            // which element name each value is sent under.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        cliente,
                        produto,
                        armazem,
                        utilizador,
                        vendedor_pda,
                        identifica}, this.AUtil_OL_RecolhaDocCli_Ins_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted completion for an Ins_1 request.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted(object arg) {
            // Skips all work when nothing listens for Ins_1 completion.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so Ins_1 handlers must
                // check them before reading the result.
                this.AUtil_OL_RecolhaDocCli_Ins_1Completed(this, new AUtil_OL_RecolhaDocCli_Ins_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Ins_1_Composicao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_Ins_1_Composicao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo) {
            // Composicao is the first call here with a non-string value. quantidade is a decimal,
            // and quantidadeSpecified, marked XmlIgnore, is not sent itself but decides whether
            // quantidade is. For example, quantidade 3.5 with quantidadeSpecified false leaves the
            // quantidade element out of the request; setting the flag to true sends 3.5.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Ins_1_Composicao", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        armazem,
                        cliente,
                        tipo});
            // Returns slot 0, the server's reply string, or null if that element was nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string produto, decimal quantidade, bool quantidadeSpecified, string armazem, string cliente, string tipo) {
            // Forwards all eleven values plus a null state object. The flag must be passed as true
            // for the quantity to reach the server.
            this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(sqlServer, dbName, uid, pwd, utilizador, produto, quantidade, quantidadeSpecified, armazem, cliente, tipo, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string produto, decimal quantidade, bool quantidadeSpecified, string armazem, string cliente, string tipo, object userState) {
            // Creates the Composicao callback only on the first async call and reuses it
            // afterwards.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted == null)) {
                this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted);
            }
            // The Specified flag still takes its own slot right after quantidade. Array positions
            // must line up with every parameter, ignored ones included, or each later value would
            // shift onto the wrong name.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Ins_1_Composicao", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        armazem,
                        cliente,
                        tipo}, this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into the Composicao event once the request finishes.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted(object arg) {
            // With no handler attached, the Composicao outcome is dropped.
            if ((this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply array, error, cancel flag and state into the typed args without
                // change.
                this.AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted(this, new AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Ins_GravaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_RecolhaDocCli_Ins_GravaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, decimal preco, [System.Xml.Serialization.XmlIgnoreAttribute()] bool precoSpecified, decimal d1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d1Specified, decimal d2, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d2Specified, decimal d3, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d3Specified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataValidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataFabrico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sexo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modelo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tamanho, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comprimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva, decimal taxaiva, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taxaivaSpecified, int ivaincluido, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ivaincluidoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unidadevenda, int produtoservicos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtoservicosSpecified, int produtodiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtodiversosSpecified, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified, decimal clienteirstaxa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirstaxaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outunicod, decimal outuniquant, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outuniquantSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPvp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produtoempromocao, decimal pcusto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pcustoSpecified, decimal pcompra, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pcompraSpecified, int atualizacustospdiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool descontopromocaovalorSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string saft_serialnumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udi, decimal mc_arm_perc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_arm_percSpecified, decimal mc_arm_valor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_arm_valorSpecified, decimal mc_farm_perc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_farm_percSpecified, decimal mc_farm_valor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_farm_valorSpecified, decimal mc_farm_fee, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_farm_feeSpecified, decimal mc_farm_inf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_farm_infSpecified, decimal mc_port1041, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_port1041Specified, decimal mc_precobase, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_precobaseSpecified, decimal mc_valormargem, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_valormargemSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string mc_escalao, decimal mc_pvp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mc_pvpSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numserie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_datavalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numeronacional, bool cliproval_fixapreco, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cliproval_fixaprecoSpecified, bool cliproval_fixadesc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cliproval_fixadescSpecified) {
            // The array holds 98 values: 40 strings, 29 numeric or bool values and 29 Specified
            // flags, each flag directly after its value. A false flag keeps its value out of the
            // request, so a default 0 or false is sent only when its flag is true. Strings have no
            // flag, and a null string goes as a nil element. pp and its flag come first, ahead of
            // the connection strings. Any insertion here must match the signature position
            // exactly.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Ins_GravaLinha", new object[] {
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
                        cliente,
                        produto,
                        armazem,
                        quantidade,
                        quantidadeSpecified,
                        preco,
                        precoSpecified,
                        d1,
                        d1Specified,
                        d2,
                        d2Specified,
                        d3,
                        d3Specified,
                        observacoes,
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
                        fornecedor,
                        utilizador,
                        vendedor,
                        tabiva,
                        taxaiva,
                        taxaivaSpecified,
                        ivaincluido,
                        ivaincluidoSpecified,
                        unidadevenda,
                        produtoservicos,
                        produtoservicosSpecified,
                        produtodiversos,
                        produtodiversosSpecified,
                        clienteirs,
                        clienteirsSpecified,
                        clienteirstaxa,
                        clienteirstaxaSpecified,
                        outunicod,
                        outuniquant,
                        outuniquantSpecified,
                        strPvp,
                        produtoempromocao,
                        pcusto,
                        pcustoSpecified,
                        pcompra,
                        pcompraSpecified,
                        atualizacustospdiversos,
                        atualizacustospdiversosSpecified,
                        descontopromocaovalor,
                        descontopromocaovalorSpecified,
                        saft_serialnumber,
                        udi,
                        mc_arm_perc,
                        mc_arm_percSpecified,
                        mc_arm_valor,
                        mc_arm_valorSpecified,
                        mc_farm_perc,
                        mc_farm_percSpecified,
                        mc_farm_valor,
                        mc_farm_valorSpecified,
                        mc_farm_fee,
                        mc_farm_feeSpecified,
                        mc_farm_inf,
                        mc_farm_infSpecified,
                        mc_port1041,
                        mc_port1041Specified,
                        mc_precobase,
                        mc_precobaseSpecified,
                        mc_valormargem,
                        mc_valormargemSpecified,
                        mc_escalao,
                        mc_pvp,
                        mc_pvpSpecified,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional,
                        cliproval_fixapreco,
                        cliproval_fixaprecoSpecified,
                        cliproval_fixadesc,
                        cliproval_fixadescSpecified});
            // With no out parameters, the reply array has one entry, even though 98 values were
            // sent. Slot 0 is that reply string, or null when its element was nil.
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
