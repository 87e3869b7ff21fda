/*
 * Client-side SOAP calls for ten remote operations, all sent as document/literal wrapped messages
 * and all answering with a single string. Each operation has the same four-member pattern. A
 * blocking method calls Invoke and returns the string. A short async overload forwards to a longer
 * one with a null userState. The longer async overload creates a SendOrPostCallback once, keeps it
 * in a field and hands it to InvokeAsync. A private handler turns the base class's
 * InvokeCompletedEventArgs into a typed Completed event. Callers must subscribe to that event
 * before starting an async call, or the handler finds no subscriber and the result is lost.
 */
namespace NorreZo.AndroidImportSrvRef {

    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_Transferencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_Transferencias(int pp, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Invoke blocks this thread until the reply arrives. It finds the serialization rules
            // by the string name, so the string must match this method's name exactly, and the
            // array must list the fourteen values in this method's parameter order. ppSpecified
            // rides in the array but is XmlIgnore'd. Following the XmlSerializer Specified
            // pattern, it decides whether the pp element is written: pp = 5 with ppSpecified =
            // false sends no pp, while pp = 0 with ppSpecified = true sends 0. A SOAP fault comes
            // back as a thrown SoapException, not as a string.
            object[] results = this.Invoke("VAUtil_Transferencias", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        Utilizador,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl});
            // Index 0 of the results array holds the operation's return value. The return element
            // is nullable, so a nil reply arrives here as null, and callers should check for it
            // before using the text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_TransferenciasAsync(int pp, bool ppSpecified, string Data, string Utilizador, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // Passing null as userState means completions from overlapping calls made through this
            // overload cannot be told apart by their UserState.
            this.VAUtil_TransferenciasAsync(pp, ppSpecified, Data, Utilizador, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void VAUtil_TransferenciasAsync(int pp, bool ppSpecified, string Data, string Utilizador, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // The callback field starts out null and is filled on the first async call. Every
            // later VAUtil_Transferencias async call reuses the same delegate instead of
            // allocating a new one.
            if ((this.VAUtil_TransferenciasOperationCompleted == null)) {
                // The delegate points at the private handler below, which is the only route from
                // the base class back to the typed event.
                this.VAUtil_TransferenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_TransferenciasOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply, a fault or a cancellation arrives, the
            // callback is posted through the synchronization context current at this call, so a UI
            // thread gets the event on itself. The array order must be identical to the blocking
            // method's, because both go through the same metadata lookup by name. Errors are not
            // thrown here; they show up in the event's Error.
            this.InvokeAsync("VAUtil_Transferencias", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        Utilizador,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl}, this.VAUtil_TransferenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync once a VAUtil_Transferencias request ends,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnVAUtil_TransferenciasOperationCompleted(object arg) {
            // With no handler attached, the reply, including any error, is discarded without a
            // trace.
            if ((this.VAUtil_TransferenciasCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still has the string at index 0; Error, Cancelled and UserState are
                // copied unchanged so the subscriber can tell failure from success and match the
                // call.
                this.VAUtil_TransferenciasCompleted(this, new VAUtil_TransferenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_RecolhasInventario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_RecolhasInventario(int pp, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Fourteen values again, but the order differs from VAUtil_Transferencias: Utilizador
            // comes right after ppSpecified and Vendedor takes the slot Data had there. Swapping
            // them in the array would send each value under the wrong element name.
            object[] results = this.Invoke("VAUtil_RecolhasInventario", new object[] {
                        pp,
                        ppSpecified,
                        Utilizador,
                        Vendedor,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl});
            // A nil return element yields null; a SoapException is thrown instead of returning
            // when the service replies with a fault.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_RecolhasInventarioAsync(int pp, bool ppSpecified, string Utilizador, string Vendedor, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // Forwards with a null userState, the shorter overload's only difference from the one
            // below.
            this.VAUtil_RecolhasInventarioAsync(pp, ppSpecified, Utilizador, Vendedor, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void VAUtil_RecolhasInventarioAsync(int pp, bool ppSpecified, string Utilizador, string Vendedor, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // Each operation keeps its own callback field, so this check only concerns
            // VAUtil_RecolhasInventario calls.
            if ((this.VAUtil_RecolhasInventarioOperationCompleted == null)) {
                // Bound once to the inventory handler below and then reused by every later call.
                this.VAUtil_RecolhasInventarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_RecolhasInventarioOperationCompleted);
            }
            // db_data is written as base64 text because the blocking method marks it base64Binary,
            // and a null array goes out as a nil element. The other twelve values keep the
            // blocking method's order.
            this.InvokeAsync("VAUtil_RecolhasInventario", new object[] {
                        pp,
                        ppSpecified,
                        Utilizador,
                        Vendedor,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl}, this.VAUtil_RecolhasInventarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished VAUtil_RecolhasInventario call on the caller's captured context
        /// and passes it on as the typed event.
        /// </summary>
        private void OnVAUtil_RecolhasInventarioOperationCompleted(object arg) {
            // A missing subscriber means the outcome is dropped, so attach the handler before
            // calling the async method.
            if ((this.VAUtil_RecolhasInventarioCompleted != null)) {
                // The base class packs Results, Error, Cancelled and UserState into this argument
                // type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the same four values, letting handlers read the string
                // result or inspect Error.
                this.VAUtil_RecolhasInventarioCompleted(this, new VAUtil_RecolhasInventarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_RecolhasDocFor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_RecolhasDocFor(int pp, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Thirteen values: unlike the first two operations there is no Utilizador or Vendedor,
            // only Data after ppSpecified. The name string must equal this method's name for
            // Invoke to find the matching element rules.
            object[] results = this.Invoke("VAUtil_RecolhasDocFor", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl});
            // Returns the string at index 0, which may be null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_RecolhasDocForAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // Same call with userState left null.
            this.VAUtil_RecolhasDocForAsync(pp, ppSpecified, Data, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void VAUtil_RecolhasDocForAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // Lazily creates the VAUtil_RecolhasDocFor callback on the first async call only.
            if ((this.VAUtil_RecolhasDocForOperationCompleted == null)) {
                // Ties the base class's completion notice to the private handler further down.
                this.VAUtil_RecolhasDocForOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_RecolhasDocForOperationCompleted);
            }
            // The argument list mirrors the blocking VAUtil_RecolhasDocFor signature one for one.
            // Adding or removing a parameter there means changing this array in the same position.
            this.InvokeAsync("VAUtil_RecolhasDocFor", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl}, this.VAUtil_RecolhasDocForOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion notice of a VAUtil_RecolhasDocFor call into its typed
        /// event.
        /// </summary>
        private void OnVAUtil_RecolhasDocForOperationCompleted(object arg) {
            // The event is raised only when someone listens; otherwise nothing happens.
            if ((this.VAUtil_RecolhasDocForCompleted != null)) {
                // The cast cannot meet another type here, since this callback is registered only
                // through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results, error, cancel flag and caller state exactly as received.
                this.VAUtil_RecolhasDocForCompleted(this, new VAUtil_RecolhasDocForCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_RecolhasDocCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_RecolhasDocCli(int pp, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Same thirteen values in the same order as VAUtil_RecolhasDocFor; only the operation
            // name in the string and the SOAP action differ. The signatures match, so an argument
            // list copied between the two stays valid, but the name must not be.
            object[] results = this.Invoke("VAUtil_RecolhasDocCli", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl});
            // Index 0 again holds the lone return value, possibly null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_RecolhasDocCliAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // Shorthand overload that supplies null for userState.
            this.VAUtil_RecolhasDocCliAsync(pp, ppSpecified, Data, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void VAUtil_RecolhasDocCliAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // First async call of VAUtil_RecolhasDocCli creates the callback; later calls skip
            // this block.
            if ((this.VAUtil_RecolhasDocCliOperationCompleted == null)) {
                // Points the shared callback at the handler for this operation, not at the DocFor
                // one.
                this.VAUtil_RecolhasDocCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_RecolhasDocCliOperationCompleted);
            }
            // Queued without waiting. pp is only emitted when ppSpecified is true, as in the
            // blocking path, since both use the same metadata.
            this.InvokeAsync("VAUtil_RecolhasDocCli", new object[] {
                        pp,
                        ppSpecified,
                        Data,
                        AssemblyKeyp,
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl}, this.VAUtil_RecolhasDocCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome of a VAUtil_RecolhasDocCli call to subscribers of its typed event.
        /// </summary>
        private void OnVAUtil_RecolhasDocCliOperationCompleted(object arg) {
            // Nothing is raised, and the result is lost, when no handler is attached.
            if ((this.VAUtil_RecolhasDocCliCompleted != null)) {
                // The argument is always the base class's InvokeCompletedEventArgs for callbacks
                // passed to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the untouched Results array and status fields.
                this.VAUtil_RecolhasDocCliCompleted(this, new VAUtil_RecolhasDocCliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetVAUtilDadosProduto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetVAUtilDadosProduto([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Produto) {
            // Five values, led by sqlServer, dbName, uid and pwd, the same four that open every
            // operation from here to the end of the class; Produto follows as the fifth element.
            object[] results = this.Invoke("GetVAUtilDadosProduto", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Produto});
            // The reply string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVAUtilDadosProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string Produto) {
            // Calls the full overload with null caller state.
            this.GetVAUtilDadosProdutoAsync(sqlServer, dbName, uid, pwd, Produto, null);
        }
        
        /// <remarks/>
        public void GetVAUtilDadosProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string Produto, object userState) {
            // The GetVAUtilDadosProduto callback is built once and stored for reuse.
            if ((this.GetVAUtilDadosProdutoOperationCompleted == null)) {
                // Wraps the product handler so the base class can post completions to it.
                this.GetVAUtilDadosProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVAUtilDadosProdutoOperationCompleted);
            }
            // Argument order must stay sqlServer, dbName, uid, pwd, Produto to line up with the
            // element names taken from the blocking method.
            this.InvokeAsync("GetVAUtilDadosProduto", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Produto}, this.GetVAUtilDadosProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a GetVAUtilDadosProduto request finishes and relays the outcome.
        /// </summary>
        private void OnGetVAUtilDadosProdutoOperationCompleted(object arg) {
            // Skipped entirely if the event has no subscriber.
            if ((this.GetVAUtilDadosProdutoCompleted != null)) {
                // The base class's generic completion data comes in as object and is cast back
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the same results, error, cancellation flag and user state.
                this.GetVAUtilDadosProdutoCompleted(this, new GetVAUtilDadosProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetVAUtilListaProdutos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetVAUtilListaProdutos([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Codigo, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Descricao, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Ten values: the four leading connection-style fields, then Codigo and Descricao,
            // then sl, ul and pl, and utilizador last. The trailing sl, ul, pl trio matches the
            // one that closes the first four operations.
            object[] results = this.Invoke("GetVAUtilListaProdutos", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Codigo,
                        Descricao,
                        sl,
                        ul,
                        pl,
                        utilizador});
            // Returns index 0; a nil reply becomes null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVAUtilListaProdutosAsync(string sqlServer, string dbName, string uid, string pwd, string Codigo, string Descricao, string sl, string ul, string pl, string utilizador) {
            // Delegates to the overload below with userState null.
            this.GetVAUtilListaProdutosAsync(sqlServer, dbName, uid, pwd, Codigo, Descricao, sl, ul, pl, utilizador, null);
        }
        
        /// <remarks/>
        public void GetVAUtilListaProdutosAsync(string sqlServer, string dbName, string uid, string pwd, string Codigo, string Descricao, string sl, string ul, string pl, string utilizador, object userState) {
            // Creates the GetVAUtilListaProdutos callback only when none exists yet.
            if ((this.GetVAUtilListaProdutosOperationCompleted == null)) {
                // The stored delegate targets the list handler below.
                this.GetVAUtilListaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVAUtilListaProdutosOperationCompleted);
            }
            // Ten entries in the blocking method's exact order. Putting Descricao before Codigo
            // would swap which element name each value is sent under.
            this.InvokeAsync("GetVAUtilListaProdutos", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Codigo,
                        Descricao,
                        sl,
                        ul,
                        pl,
                        utilizador}, this.GetVAUtilListaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a completed GetVAUtilListaProdutos request to its typed event.
        /// </summary>
        private void OnGetVAUtilListaProdutosOperationCompleted(object arg) {
            // No listener means the outcome is silently discarded.
            if ((this.GetVAUtilListaProdutosCompleted != null)) {
                // The cast always matches for callbacks registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results and status into the typed args without changing them.
                this.GetVAUtilListaProdutosCompleted(this, new GetVAUtilListaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_PesquisaInit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_PesquisaInit([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cod, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desc, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string gru, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sub, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contrib, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Twelve values: the four leading fields, then tabela, then cod, desc, gru, fam, sub
            // and contrib, and utilizador last. VAUtil_OL_PesquisaResult uses the same list with
            // one extra value.
            object[] results = this.Invoke("VAUtil_OL_PesquisaInit", new object[] {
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
                        utilizador});
            // Yields the service's string, or null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaInitAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador) {
            // Forwards with a null caller state.
            this.VAUtil_OL_PesquisaInitAsync(sqlServer, dbName, uid, pwd, tabela, cod, desc, gru, fam, sub, contrib, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaInitAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, object userState) {
            // The VAUtil_OL_PesquisaInit callback is created on first use and kept afterwards.
            if ((this.VAUtil_OL_PesquisaInitOperationCompleted == null)) {
                // Binds the stored delegate to the Init handler below.
                this.VAUtil_OL_PesquisaInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_PesquisaInitOperationCompleted);
            }
            // Same twelve values in the same order as the blocking call, queued without waiting
            // for the reply.
            this.InvokeAsync("VAUtil_OL_PesquisaInit", new object[] {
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
                        utilizador}, this.VAUtil_OL_PesquisaInitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns a finished VAUtil_OL_PesquisaInit call into the typed event on the captured
        /// context.
        /// </summary>
        private void OnVAUtil_OL_PesquisaInitOperationCompleted(object arg) {
            // Without a subscriber the handler does nothing.
            if ((this.VAUtil_OL_PesquisaInitCompleted != null)) {
                // InvokeAsync always supplies InvokeCompletedEventArgs to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the results, error, cancel flag and user state unchanged.
                this.VAUtil_OL_PesquisaInitCompleted(this, new VAUtil_OL_PesquisaInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_PesquisaResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_PesquisaResult([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string letra, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cod, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desc, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string gru, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sub, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contrib, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Thirteen values: the same list as VAUtil_OL_PesquisaInit, with letra slotted in
            // directly after tabela, so every later value sits one position further along. For
            // example, cod is the seventh entry here but the sixth in Init.
            object[] results = this.Invoke("VAUtil_OL_PesquisaResult", new object[] {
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
                        utilizador});
            // The string result from index 0, possibly null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaResultAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string letra, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador) {
            // Short overload; userState becomes null.
            this.VAUtil_OL_PesquisaResultAsync(sqlServer, dbName, uid, pwd, tabela, letra, cod, desc, gru, fam, sub, contrib, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaResultAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, string letra, string cod, string desc, string gru, string fam, string sub, string contrib, string utilizador, object userState) {
            // The VAUtil_OL_PesquisaResult callback is allocated once and kept in its own field.
            if ((this.VAUtil_OL_PesquisaResultOperationCompleted == null)) {
                // The delegate wraps the Result handler, separate from the Init one.
                this.VAUtil_OL_PesquisaResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_PesquisaResultOperationCompleted);
            }
            // letra must stay sixth in this array, matching the blocking signature, or every
            // following element name shifts by one.
            this.InvokeAsync("VAUtil_OL_PesquisaResult", new object[] {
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
                        utilizador}, this.VAUtil_OL_PesquisaResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers a finished VAUtil_OL_PesquisaResult call to its subscribers.
        /// </summary>
        private void OnVAUtil_OL_PesquisaResultOperationCompleted(object arg) {
            // Only raised when the event has at least one handler.
            if ((this.VAUtil_OL_PesquisaResultCompleted != null)) {
                // The cast matches the args type the base class passes to InvokeAsync callbacks.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go through unchanged.
                this.VAUtil_OL_PesquisaResultCompleted(this, new VAUtil_OL_PesquisaResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_PesquisaFiltros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_PesquisaFiltros([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabela) {
            // Five values: the four leading fields plus tabela, the smallest argument list among
            // the OL_Pesquisa operations.
            object[] results = this.Invoke("VAUtil_OL_PesquisaFiltros", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela});
            // Index 0 carries the returned string; a nil element gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaFiltrosAsync(string sqlServer, string dbName, string uid, string pwd, string tabela) {
            // Calls the full overload with null userState.
            this.VAUtil_OL_PesquisaFiltrosAsync(sqlServer, dbName, uid, pwd, tabela, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_PesquisaFiltrosAsync(string sqlServer, string dbName, string uid, string pwd, string tabela, object userState) {
            // The VAUtil_OL_PesquisaFiltros callback is created on the first async call.
            if ((this.VAUtil_OL_PesquisaFiltrosOperationCompleted == null)) {
                // Bound to the Filtros handler and reused afterwards.
                this.VAUtil_OL_PesquisaFiltrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_PesquisaFiltrosOperationCompleted);
            }
            // Five entries in blocking-method order, queued without blocking the caller.
            this.InvokeAsync("VAUtil_OL_PesquisaFiltros", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tabela}, this.VAUtil_OL_PesquisaFiltrosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes a completed VAUtil_OL_PesquisaFiltros call on to its typed event.
        /// </summary>
        private void OnVAUtil_OL_PesquisaFiltrosOperationCompleted(object arg) {
            // Does nothing when there are no subscribers.
            if ((this.VAUtil_OL_PesquisaFiltrosCompleted != null)) {
                // The callback's argument is always InvokeCompletedEventArgs from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args mirror the four base values.
                this.VAUtil_OL_PesquisaFiltrosCompleted(this, new VAUtil_OL_PesquisaFiltrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Five values: the four leading fields plus utilizador. It shares the DocCli ending
            // with VAUtil_RecolhasDocCli, but its argument list is entirely different, so the two
            // cannot be swapped.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // Returns the string from index 0, null if nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCliAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            // Short overload that passes null as userState.
            this.VAUtil_OL_RecolhaDocCliAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCliAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // Creates the VAUtil_OL_RecolhaDocCli callback on first use only.
            if ((this.VAUtil_OL_RecolhaDocCliOperationCompleted == null)) {
                // Targets the handler for this operation, not the one for VAUtil_RecolhasDocCli.
                this.VAUtil_OL_RecolhaDocCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCliOperationCompleted);
            }
            // Same five values in the same order as the blocking call, sent without waiting for
            // the reply.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_RecolhaDocCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event for a finished VAUtil_OL_RecolhaDocCli call on the captured
        /// context.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCliOperationCompleted(object arg) {
            // When no subscriber is attached, the result and any error are dropped.
            if ((this.VAUtil_OL_RecolhaDocCliCompleted != null)) {
                // The base class always passes this args type to callbacks registered via
                // InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands subscribers the raw Results array along with the error, cancellation and
                // state fields.
                this.VAUtil_OL_RecolhaDocCliCompleted(this, new VAUtil_OL_RecolhaDocCliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
