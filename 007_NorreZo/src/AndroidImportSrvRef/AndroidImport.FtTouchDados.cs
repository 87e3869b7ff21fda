/*
 * Calls a set of remote SOAP operations through a client that derives from SoapHttpClientProtocol,
 * exposing each operation as a blocking method, an event-based asynchronous pair, or both. A
 * blocking method packs its arguments into an object array in declaration order, passes it to
 * Invoke with the operation name, and casts element 0 of the reply to a string or a DataSet. The
 * asynchronous methods pass the same array to InvokeAsync along with a per-operation
 * SendOrPostCallback field, which is created on first use and then reused. When a call ends, that
 * callback wraps the raw results in an operation-specific event-args object and raises the
 * matching Completed event, but only if a handler is attached. Every int or bool value argument is
 * followed by a bool partner with a Specified suffix, marked XmlIgnore, which decides whether the
 * value is written into the request at all.
 */
namespace NorreZo.AndroidImportSrvRef {
    using System.Data;
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts WeFatLine_GetPrinters without blocking the caller, and the outcome arrives
        /// through WeFatLine_GetPrintersCompleted. userState comes back in the event args, so a
        /// caller with several calls outstanding can tell their results apart. InvokeAsync finds
        /// serialization details by operation name, so the string passed below must match the name
        /// of a method in this class that carries the SOAP method attribute.
        /// </summary>
        public void WeFatLine_GetPrintersAsync(string pp, object userState) {
            // The null test makes the delegate creation lazy: the first asynchronous call builds
            // it, and every later call on this client reuses the same instance.
            if ((this.WeFatLine_GetPrintersOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the base class's
                // raw completion data into the typed event.
                this.WeFatLine_GetPrintersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetPrintersOperationCompleted);
            }
            // Only pp is sent. InvokeAsync returns at once, and a failure of the call itself is
            // reported later through the Error property of the completion args rather than thrown
            // here.
            this.InvokeAsync("WeFatLine_GetPrinters", new object[] {
                        pp}, this.WeFatLine_GetPrintersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the callback field when the call ends. The base class posts it through the
        /// AsyncOperation captured when the call started, so on a thread with a synchronization
        /// context, such as a UI thread, handlers run back on that context.
        /// </summary>
        private void OnWeFatLine_GetPrintersOperationCompleted(object arg) {
            // With no handler attached, the outcome, including any error, is dropped without
            // notice.
            if ((this.WeFatLine_GetPrintersCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is what makes
                // this cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts are copied across. Results keeps the raw object array with the
                // return value at index 0, and Error, Cancelled and UserState pass through
                // unchanged.
                this.WeFatLine_GetPrintersCompleted(this, new WeFatLine_GetPrintersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute sets the SOAP action and the request and response namespaces. Literal with
        /// Wrapped means the arguments are written as child elements of a single element named
        /// after the operation, in parameter order. IsNullable on the strings and on the return
        /// value makes a null travel as an explicit nil element instead of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetDadosDiario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetDadosDiario([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, bool createpdf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createpdfSpecified, bool filltables, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filltablesSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataini, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datafim, bool somovsutil, [System.Xml.Serialization.XmlIgnoreAttribute()] bool somovsutilSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string printername, bool directprinter, [System.Xml.Serialization.XmlIgnoreAttribute()] bool directprinterSpecified) {
            // Blocks until the reply arrives. Invoke raises a SoapException for a fault returned
            // by the service and a WebException for transport failures. The array holds 19 values
            // whose order must match the parameter list, since the serializer maps values to
            // elements by position. For example, with createpdfSpecified false, createpdf is not
            // written whatever its value; the same rule applies to filltables, somovsutil and
            // directprinter.
            object[] results = this.Invoke("WeFatLine_GetDadosDiario", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        createpdf,
                        createpdfSpecified,
                        filltables,
                        filltablesSpecified,
                        tipo,
                        dataini,
                        datafim,
                        somovsutil,
                        somovsutilSpecified,
                        printername,
                        directprinter,
                        directprinterSpecified});
            // Element 0 is the deserialized return element. A nil element comes back as null, so
            // callers must handle null as well as an empty string. The date range and every other
            // input were sent as plain strings, so any formatting rules are left to the caller.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Passes null as userState, so the completion event carries no token that ties it to this
        /// particular request.
        /// </summary>
        public void WeFatLine_GetDadosDiarioAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, bool createpdf, bool createpdfSpecified, bool filltables, bool filltablesSpecified, string tipo, string dataini, string datafim, bool somovsutil, bool somovsutilSpecified, string printername, bool directprinter, bool directprinterSpecified) {
            this.WeFatLine_GetDadosDiarioAsync(pp, s, db, u, p, db3_prefix, utilizador, createpdf, createpdfSpecified, filltables, filltablesSpecified, tipo, dataini, datafim, somovsutil, somovsutilSpecified, printername, directprinter, directprinterSpecified, null);
        }
        
        /// <summary>
        /// Takes the same 19 arguments in the same order as the blocking WeFatLine_GetDadosDiario,
        /// plus userState, which is handed back unchanged in the completion args.
        /// </summary>
        public void WeFatLine_GetDadosDiarioAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, bool createpdf, bool createpdfSpecified, bool filltables, bool filltablesSpecified, string tipo, string dataini, string datafim, bool somovsutil, bool somovsutilSpecified, string printername, bool directprinter, bool directprinterSpecified, object userState) {
            // Same lazy, build-once pattern as the other operations; the field belongs to this
            // operation alone, so completions of different operations never share a handler.
            if ((this.WeFatLine_GetDadosDiarioOperationCompleted == null)) {
                this.WeFatLine_GetDadosDiarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetDadosDiarioOperationCompleted);
            }
            // The array repeats the blocking call's list value for value. If the two lists fall
            // out of step, values are sent under the wrong element names, and the mistake may not
            // be reported as an error.
            this.InvokeAsync("WeFatLine_GetDadosDiario", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        createpdf,
                        createpdfSpecified,
                        filltables,
                        filltablesSpecified,
                        tipo,
                        dataini,
                        datafim,
                        somovsutil,
                        somovsutilSpecified,
                        printername,
                        directprinter,
                        directprinterSpecified}, this.WeFatLine_GetDadosDiarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for WeFatLine_GetDadosDiario. Because it is posted through the
        /// captured AsyncOperation, it may run on a different thread from the one that issued the
        /// request.
        /// </summary>
        private void OnWeFatLine_GetDadosDiarioOperationCompleted(object arg) {
            // Without a subscriber, the string result and any error are discarded.
            if ((this.WeFatLine_GetDadosDiarioCompleted != null)) {
                // The cast relies on InvokeAsync handing its callback an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the typed args along with Error, Cancelled and
                // UserState, so a subscriber sees a failed or cancelled call through those
                // properties.
                this.WeFatLine_GetDadosDiarioCompleted(this, new WeFatLine_GetDadosDiarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations. This one takes 21 parameters, with grupo, familia
        /// and subfamilia placed between the filltables pair and the date range.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetDadosPrestaContas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetDadosPrestaContas([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, bool createpdf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createpdfSpecified, bool filltables, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filltablesSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string grupo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string familia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subfamilia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataini, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datafim, bool somovsutil, [System.Xml.Serialization.XmlIgnoreAttribute()] bool somovsutilSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string printername, bool directprinter, [System.Xml.Serialization.XmlIgnoreAttribute()] bool directprinterSpecified) {
            // Blocks on the remote call. For example, passing somovsutil true with
            // somovsutilSpecified false sends no somovsutil element at all, so the true never
            // reaches the service. All four value flags need their partner set to true to be
            // transmitted.
            object[] results = this.Invoke("WeFatLine_GetDadosPrestaContas", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        createpdf,
                        createpdfSpecified,
                        filltables,
                        filltablesSpecified,
                        grupo,
                        familia,
                        subfamilia,
                        dataini,
                        datafim,
                        somovsutil,
                        somovsutilSpecified,
                        printername,
                        directprinter,
                        directprinterSpecified});
            // Returns the reply string from element 0, which is null if the service answered with
            // a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies null for userState and otherwise forwards all 21 arguments
        /// unchanged.
        /// </summary>
        public void WeFatLine_GetDadosPrestaContasAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, bool createpdf, bool createpdfSpecified, bool filltables, bool filltablesSpecified, string grupo, string familia, string subfamilia, string dataini, string datafim, bool somovsutil, bool somovsutilSpecified, string printername, bool directprinter, bool directprinterSpecified) {
            // Delegates to the full overload, so the lazy callback setup happens in one place.
            this.WeFatLine_GetDadosPrestaContasAsync(pp, s, db, u, p, db3_prefix, utilizador, createpdf, createpdfSpecified, filltables, filltablesSpecified, grupo, familia, subfamilia, dataini, datafim, somovsutil, somovsutilSpecified, printername, directprinter, directprinterSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous form of WeFatLine_GetDadosPrestaContas. The result comes through
        /// WeFatLine_GetDadosPrestaContasCompleted, with userState returned alongside it.
        /// </summary>
        public void WeFatLine_GetDadosPrestaContasAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, bool createpdf, bool createpdfSpecified, bool filltables, bool filltablesSpecified, string grupo, string familia, string subfamilia, string dataini, string datafim, bool somovsutil, bool somovsutilSpecified, string printername, bool directprinter, bool directprinterSpecified, object userState) {
            // Creates this operation's completion delegate on the first call only.
            if ((this.WeFatLine_GetDadosPrestaContasOperationCompleted == null)) {
                // Binds the delegate to the handler below, which raises the typed event.
                this.WeFatLine_GetDadosPrestaContasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetDadosPrestaContasOperationCompleted);
            }
            // Sends the same 21-element array as the blocking method. The four Specified flags
            // still govern which bool values are written.
            this.InvokeAsync("WeFatLine_GetDadosPrestaContas", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        createpdf,
                        createpdfSpecified,
                        filltables,
                        filltablesSpecified,
                        grupo,
                        familia,
                        subfamilia,
                        dataini,
                        datafim,
                        somovsutil,
                        somovsutilSpecified,
                        printername,
                        directprinter,
                        directprinterSpecified}, this.WeFatLine_GetDadosPrestaContasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the WeFatLine_GetDadosPrestaContas call finishes, on the context captured at
        /// start when one exists.
        /// </summary>
        private void OnWeFatLine_GetDadosPrestaContasOperationCompleted(object arg) {
            // Nothing is raised, and the result is lost, if no handler is subscribed.
            if ((this.WeFatLine_GetDadosPrestaContasCompleted != null)) {
                // Unwraps the base class's completion data, which InvokeAsync passes as an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation reach the subscriber only through the Error and
                // Cancelled values copied here.
                this.WeFatLine_GetDadosPrestaContasCompleted(this, new WeFatLine_GetDadosPrestaContasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The simplest request shape in this class: seven string parameters and no value types, so
        /// no Specified flags are involved and every null string is sent as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetDadosTouchBase", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetDadosTouchBase([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Blocks until the reply arrives. The seven values go out in declaration order under
            // the operation's wrapper element.
            object[] results = this.Invoke("WeFatLine_GetDadosTouchBase", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador});
            // Element 0 holds the returned string, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void WeFatLine_GetDadosTouchBaseAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador) {
            this.WeFatLine_GetDadosTouchBaseAsync(pp, s, db, u, p, db3_prefix, utilizador, null);
        }
        
        /// <summary>
        /// Asynchronous form of WeFatLine_GetDadosTouchBase. The reply comes through
        /// WeFatLine_GetDadosTouchBaseCompleted.
        /// </summary>
        public void WeFatLine_GetDadosTouchBaseAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, object userState) {
            // The delegate is made on the first call and kept in its field afterwards.
            if ((this.WeFatLine_GetDadosTouchBaseOperationCompleted == null)) {
                this.WeFatLine_GetDadosTouchBaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetDadosTouchBaseOperationCompleted);
            }
            // Same seven values as the blocking call. InvokeAsync returns immediately and
            // completion is signalled through the callback.
            this.InvokeAsync("WeFatLine_GetDadosTouchBase", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador}, this.WeFatLine_GetDadosTouchBaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for WeFatLine_GetDadosTouchBase, posted through the AsyncOperation
        /// created when the call began.
        /// </summary>
        private void OnWeFatLine_GetDadosTouchBaseOperationCompleted(object arg) {
            // Skips all work when nobody listens, which silently drops any error.
            if ((this.WeFatLine_GetDadosTouchBaseCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs, so this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results array, error, cancellation flag and user state into the typed
                // args for subscribers.
                this.WeFatLine_GetDadosTouchBaseCompleted(this, new WeFatLine_GetDadosTouchBaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six string parameters. Unlike most operations here, db3_prefix is not among them, so it
        /// must not be added to the arrays below without changing the signature too.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetEstadoCliDiv", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetEstadoCliDiv([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Blocking call; the array order must match the six parameters exactly.
            object[] results = this.Invoke("WeFatLine_GetEstadoCliDiv", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador});
            // Returns element 0 as a string, which is null if the reply element was nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload that forwards to the full version.
        /// </summary>
        public void WeFatLine_GetEstadoCliDivAsync(string pp, string s, string db, string u, string p, string utilizador) {
            this.WeFatLine_GetEstadoCliDivAsync(pp, s, db, u, p, utilizador, null);
        }
        
        /// <summary>
        /// Asynchronous form of WeFatLine_GetEstadoCliDiv; the reply arrives through
        /// WeFatLine_GetEstadoCliDivCompleted.
        /// </summary>
        public void WeFatLine_GetEstadoCliDivAsync(string pp, string s, string db, string u, string p, string utilizador, object userState) {
            // Lazily builds the callback once and keeps it in its field for reuse.
            if ((this.WeFatLine_GetEstadoCliDivOperationCompleted == null)) {
                this.WeFatLine_GetEstadoCliDivOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetEstadoCliDivOperationCompleted);
            }
            // Sends the same six values as the blocking method, with userState kept by the base
            // class until completion.
            this.InvokeAsync("WeFatLine_GetEstadoCliDiv", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador}, this.WeFatLine_GetEstadoCliDivOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of WeFatLine_GetEstadoCliDiv on the captured context.
        /// </summary>
        private void OnWeFatLine_GetEstadoCliDivOperationCompleted(object arg) {
            // No handler means the result and any error vanish.
            if ((this.WeFatLine_GetEstadoCliDivCompleted != null)) {
                // Cast follows from InvokeAsync's callback contract.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results and status to subscribers through the operation's own
                // args type.
                this.WeFatLine_GetEstadoCliDivCompleted(this, new WeFatLine_GetEstadoCliDivCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a DataSet rather than a string. DataSet's XML serialization support carries the
        /// schema along with the rows, so the reply arrives as typed tables. clisel and tiposel
        /// travel between p and utilizador.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Touch_TpEntTpMov", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DataSet WeFatLine_Touch_TpEntTpMov([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string clisel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tiposel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Blocks until the DataSet has been received and deserialized. The eight values are
            // sent in declaration order.
            object[] results = this.Invoke("WeFatLine_Touch_TpEntTpMov", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        clisel,
                        tiposel,
                        utilizador});
            // Element 0 is the deserialized DataSet; a nil reply yields null, which callers must
            // check before reading Tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void WeFatLine_Touch_TpEntTpMovAsync(string pp, string s, string db, string u, string p, string clisel, string tiposel, string utilizador) {
            this.WeFatLine_Touch_TpEntTpMovAsync(pp, s, db, u, p, clisel, tiposel, utilizador, null);
        }
        
        /// <summary>
        /// Asynchronous form of WeFatLine_Touch_TpEntTpMov; the DataSet result comes through
        /// WeFatLine_Touch_TpEntTpMovCompleted.
        /// </summary>
        public void WeFatLine_Touch_TpEntTpMovAsync(string pp, string s, string db, string u, string p, string clisel, string tiposel, string utilizador, object userState) {
            // Delegate created once on first use.
            if ((this.WeFatLine_Touch_TpEntTpMovOperationCompleted == null)) {
                this.WeFatLine_Touch_TpEntTpMovOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Touch_TpEntTpMovOperationCompleted);
            }
            // Same eight values as the blocking call.
            this.InvokeAsync("WeFatLine_Touch_TpEntTpMov", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        clisel,
                        tiposel,
                        utilizador}, this.WeFatLine_Touch_TpEntTpMovOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for WeFatLine_Touch_TpEntTpMov.
        /// </summary>
        private void OnWeFatLine_Touch_TpEntTpMovOperationCompleted(object arg) {
            // Only raises the event when a subscriber exists.
            if ((this.WeFatLine_Touch_TpEntTpMovCompleted != null)) {
                // Unwraps the completion data the base class supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet stays inside the raw Results array until the subscriber reads it
                // from the typed args.
                this.WeFatLine_Touch_TpEntTpMovCompleted(this, new WeFatLine_Touch_TpEntTpMovCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fifteen string parameters. Two of them, tabpatamarsel and tabsubpatamarsel, sit right
        /// after their paired names, so a swap in the arrays below would send each value under the
        /// other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FtTouch_GetDadosProdutos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FtTouch_GetDadosProdutos([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabpatamar, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabpatamarsel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabsubpatamar, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabsubpatamarsel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ziplistaprodimg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo) {
            // Blocking call; the 15 values must keep exactly this order.
            object[] results = this.Invoke("WeFatLine_FtTouch_GetDadosProdutos", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        tabpatamar,
                        tabpatamarsel,
                        tabsubpatamar,
                        tabsubpatamarsel,
                        ziplistaprodimg,
                        armazem,
                        tipo});
            // Returns the reply string from element 0, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload forwarding all 15 arguments.
        /// </summary>
        public void WeFatLine_FtTouch_GetDadosProdutosAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string tabpatamar, string tabpatamarsel, string tabsubpatamar, string tabsubpatamarsel, string ziplistaprodimg, string armazem, string tipo) {
            this.WeFatLine_FtTouch_GetDadosProdutosAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, tabpatamar, tabpatamarsel, tabsubpatamar, tabsubpatamarsel, ziplistaprodimg, armazem, tipo, null);
        }
        
        /// <summary>
        /// Asynchronous form of WeFatLine_FtTouch_GetDadosProdutos; the result comes through
        /// WeFatLine_FtTouch_GetDadosProdutosCompleted.
        /// </summary>
        public void WeFatLine_FtTouch_GetDadosProdutosAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string tabpatamar, string tabpatamarsel, string tabsubpatamar, string tabsubpatamarsel, string ziplistaprodimg, string armazem, string tipo, object userState) {
            // The callback is built lazily, once per client instance.
            if ((this.WeFatLine_FtTouch_GetDadosProdutosOperationCompleted == null)) {
                this.WeFatLine_FtTouch_GetDadosProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FtTouch_GetDadosProdutosOperationCompleted);
            }
            // Repeats the blocking call's 15 values in the same order.
            this.InvokeAsync("WeFatLine_FtTouch_GetDadosProdutos", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        tabpatamar,
                        tabpatamarsel,
                        tabsubpatamar,
                        tabsubpatamarsel,
                        ziplistaprodimg,
                        armazem,
                        tipo}, this.WeFatLine_FtTouch_GetDadosProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for WeFatLine_FtTouch_GetDadosProdutos, run on the captured context
        /// when one exists.
        /// </summary>
        private void OnWeFatLine_FtTouch_GetDadosProdutosOperationCompleted(object arg) {
            // Drops the outcome when no handler is attached.
            if ((this.WeFatLine_FtTouch_GetDadosProdutosCompleted != null)) {
                // Cast relies on InvokeAsync passing InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands results, error, cancellation and user state to subscribers.
                this.WeFatLine_FtTouch_GetDadosProdutosCompleted(this, new WeFatLine_FtTouch_GetDadosProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten string parameters. Here tipo comes before ziplistaprodimg, the reverse of their
        /// order in WeFatLine_FtTouch_GetDadosProdutos, so lists copied between the two operations
        /// must be reordered.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FtTouch_GetDocAberto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FtTouch_GetDocAberto([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ziplistaprodimg) {
            // Blocks for the reply; the ten values go out in declaration order.
            object[] results = this.Invoke("WeFatLine_FtTouch_GetDocAberto", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        tipo,
                        ziplistaprodimg});
            // Returns element 0 as a string, which may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void WeFatLine_FtTouch_GetDocAbertoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string tipo, string ziplistaprodimg) {
            this.WeFatLine_FtTouch_GetDocAbertoAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, tipo, ziplistaprodimg, null);
        }
        
        /// <summary>
        /// Asynchronous form of WeFatLine_FtTouch_GetDocAberto; the reply arrives through
        /// WeFatLine_FtTouch_GetDocAbertoCompleted.
        /// </summary>
        public void WeFatLine_FtTouch_GetDocAbertoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string tipo, string ziplistaprodimg, object userState) {
            // Builds this operation's delegate on the first call only.
            if ((this.WeFatLine_FtTouch_GetDocAbertoOperationCompleted == null)) {
                this.WeFatLine_FtTouch_GetDocAbertoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FtTouch_GetDocAbertoOperationCompleted);
            }
            // Same ten values as the blocking method, in the same order.
            this.InvokeAsync("WeFatLine_FtTouch_GetDocAberto", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        tipo,
                        ziplistaprodimg}, this.WeFatLine_FtTouch_GetDocAbertoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for WeFatLine_FtTouch_GetDocAberto.
        /// </summary>
        private void OnWeFatLine_FtTouch_GetDocAbertoOperationCompleted(object arg) {
            // With no subscriber, nothing is raised and any error is lost.
            if ((this.WeFatLine_FtTouch_GetDocAbertoCompleted != null)) {
                // Unwraps the base class's completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw outcome into the operation's typed args.
                this.WeFatLine_FtTouch_GetDocAbertoCompleted(this, new WeFatLine_FtTouch_GetDocAbertoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet. The int quant_inc travels with quant_incSpecified: with the flag
        /// true, a value such as -1 is written as -1; with the flag false, no element is written
        /// even for a nonzero value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/We_FatLine_FtTouch_IncrementaQuant", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DataSet We_FatLine_FtTouch_IncrementaQuant([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica, int quant_inc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quant_incSpecified) {
            // Blocks until the DataSet reply has been deserialized. The eleven values include the
            // quant_inc pair as two adjacent entries.
            object[] results = this.Invoke("We_FatLine_FtTouch_IncrementaQuant", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        identifica,
                        quant_inc,
                        quant_incSpecified});
            // Element 0 is the DataSet, or null if the reply element was nil.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void We_FatLine_FtTouch_IncrementaQuantAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, string identifica, int quant_inc, bool quant_incSpecified) {
            this.We_FatLine_FtTouch_IncrementaQuantAsync(pp, s, db, u, p, utilizador, tipo, cliente, identifica, quant_inc, quant_incSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous form of We_FatLine_FtTouch_IncrementaQuant; the result comes through
        /// We_FatLine_FtTouch_IncrementaQuantCompleted.
        /// </summary>
        public void We_FatLine_FtTouch_IncrementaQuantAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, string identifica, int quant_inc, bool quant_incSpecified, object userState) {
            // Lazily creates the delegate and reuses it afterwards.
            if ((this.We_FatLine_FtTouch_IncrementaQuantOperationCompleted == null)) {
                this.We_FatLine_FtTouch_IncrementaQuantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWe_FatLine_FtTouch_IncrementaQuantOperationCompleted);
            }
            // Same eleven values as the blocking call; the Specified flag still decides whether
            // quant_inc is sent.
            this.InvokeAsync("We_FatLine_FtTouch_IncrementaQuant", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        identifica,
                        quant_inc,
                        quant_incSpecified}, this.We_FatLine_FtTouch_IncrementaQuantOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for We_FatLine_FtTouch_IncrementaQuant.
        /// </summary>
        private void OnWe_FatLine_FtTouch_IncrementaQuantOperationCompleted(object arg) {
            // Raises nothing if no handler is attached.
            if ((this.We_FatLine_FtTouch_IncrementaQuantCompleted != null)) {
                // Cast follows from InvokeAsync's callback contract.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet reaches subscribers inside the copied Results array.
                this.We_FatLine_FtTouch_IncrementaQuantCompleted(this, new We_FatLine_FtTouch_IncrementaQuantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet and takes two ints, nrSelFecha and selFecha, each followed by its own
        /// Specified flag. The flags are independent, so a call can send one value and leave out
        /// the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/We_FatLine_FtTouch_SelecFecha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DataSet We_FatLine_FtTouch_SelecFecha([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, int nrSelFecha, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nrSelFechaSpecified, int selFecha, [System.Xml.Serialization.XmlIgnoreAttribute()] bool selFechaSpecified) {
            // Blocks for the reply. The twelve values put each int directly before its flag, and
            // that order must match the parameter list.
            object[] results = this.Invoke("We_FatLine_FtTouch_SelecFecha", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        nrSelFecha,
                        nrSelFechaSpecified,
                        selFecha,
                        selFechaSpecified});
            // Element 0 is the deserialized DataSet, or null for a nil reply.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void We_FatLine_FtTouch_SelecFechaAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, int nrSelFecha, bool nrSelFechaSpecified, int selFecha, bool selFechaSpecified) {
            this.We_FatLine_FtTouch_SelecFechaAsync(pp, s, db, u, p, utilizador, tipo, cliente, nrSelFecha, nrSelFechaSpecified, selFecha, selFechaSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous form of We_FatLine_FtTouch_SelecFecha. The callback field is filled lazily,
        /// as for the other operations, and userState comes back with the result.
        /// </summary>
        public void We_FatLine_FtTouch_SelecFechaAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string cliente, int nrSelFecha, bool nrSelFechaSpecified, int selFecha, bool selFechaSpecified, object userState) {
            // The delegate is created only when the field is still null, so later calls reuse it.
            if ((this.We_FatLine_FtTouch_SelecFechaOperationCompleted == null)) {
                this.We_FatLine_FtTouch_SelecFechaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWe_FatLine_FtTouch_SelecFechaOperationCompleted);
            }
            // Same twelve values as the blocking method. InvokeAsync returns immediately and
            // signals completion through the callback field.
            this.InvokeAsync("We_FatLine_FtTouch_SelecFecha", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        cliente,
                        nrSelFecha,
                        nrSelFechaSpecified,
                        selFecha,
                        selFechaSpecified}, this.We_FatLine_FtTouch_SelecFechaOperationCompleted, userState);
        }
    }
}
