/*
 * Wraps nine SOAP operations of the AndroidImport service as methods on a SoapHttpClientProtocol
 * subclass, and offers each one as a blocking call and as an event-based asynchronous call. A
 * blocking method packs its arguments into an object array in declared order, passes it to Invoke
 * under the operation name, and casts the first element of the reply to string. Each asynchronous
 * pair forwards to an overload that takes userState. That overload creates a SendOrPostCallback
 * once per operation, starts InvokeAsync, and on completion raises that operation's Completed
 * event with the results, error, cancellation flag and userState. Every operation has its own
 * cached callback field and event, so completions of different operations never go through the
 * same handler.
 */
namespace NorreZo.AndroidImportSrvRef {
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sent as a wrapped document/literal request: the arguments become child elements of one
        /// wrapper element in the request namespace, and the first attribute argument is sent as
        /// the SOAPAction header. All string parameters and the return are marked IsNullable. A
        /// null argument therefore goes out as an element flagged xsi:nil instead of being left
        /// out, and a nil reply comes back as null. db_data is written as base64 text inside its
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_SendObras", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_SendObras(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, 
                    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ultnumobra, 
                    int umasoapenas, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool umasoapenasSpecified) {
            // Invoke matches this array to the method's parameters by position, so the order must
            // stay exactly as declared. umasoapenasSpecified is XmlIgnore'd and named after
            // umasoapenas plus Specified, so XmlSerializer uses it to decide whether the
            // umasoapenas element is written at all. For example, umasoapenas 1 with true sends 1,
            // while the same value with false sends no element.
            object[] results = this.Invoke("AUtil_Obras_SendObras", new object[] {
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        ultnumobra,
                        umasoapenas,
                        umasoapenasSpecified});
            // Invoke blocks until the reply arrives. A SOAP fault surfaces as a SoapException and
            // a transport failure as a WebException, so this line runs only on success. Index 0
            // holds the deserialized return value, which may be null because the return element is
            // nillable.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. Handlers of the completed event then cannot tell
        /// overlapping calls of this operation apart by userState.
        /// </summary>
        public void AUtil_Obras_SendObrasAsync(string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, string utilizador, string ultnumobra, int umasoapenas, bool umasoapenasSpecified) {
            this.AUtil_Obras_SendObrasAsync(s, db, u, p, db_filename, db_data, sl, ul, pl, utilizador, ultnumobra, umasoapenas, umasoapenasSpecified, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the server; the reply string reaches only
        /// subscribers of AUtil_Obras_SendObrasCompleted, never the caller. userState travels
        /// unchanged into the completed event args, which is how a caller matches a reply to the
        /// call that produced it.
        /// </summary>
        public void AUtil_Obras_SendObrasAsync(string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, string utilizador, string ultnumobra, int umasoapenas, bool umasoapenasSpecified, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls reuse the same instance rather than allocating a new one each time.
            if ((this.AUtil_Obras_SendObrasOperationCompleted == null)) {
                this.AUtil_Obras_SendObrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_SendObrasOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the completion
            // callback back to it, for example to the UI thread when the call starts there. The
            // argument array keeps the same positional order and the same Specified flag as the
            // blocking method.
            this.InvokeAsync("AUtil_Obras_SendObras", new object[] {
                        s,
                        db,
                        u,
                        p,
                        db_filename,
                        db_data,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        ultnumobra,
                        umasoapenas,
                        umasoapenasSpecified}, this.AUtil_Obras_SendObrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled. arg
        /// is the InvokeCompletedEventArgs that InvokeAsync hands to the callback.
        /// </summary>
        private void OnAUtil_Obras_SendObrasOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped here, including any error, because nothing
            // else reports a failed asynchronous call.
            if ((this.AUtil_Obras_SendObrasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the raw results array, error, cancellation flag and userState into
                // the operation's own event args type, then raises the event with this proxy as
                // sender.
                this.AUtil_Obras_SendObrasCompleted(this, new AUtil_Obras_SendObrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes nine nullable strings and no value-type parameters, so no Specified flag is
        /// involved: every element is always present in the envelope, with null arguments sent as
        /// nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_OL(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor) {
            // Positional like every Invoke call here: swapping two of these strings still compiles
            // but sends each value under the other's element name.
            object[] results = this.Invoke("AUTIL_Obras_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor});
            // A nil reply element gives null here, so callers must handle a null string as well as
            // an empty one.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so overlapping calls of this operation cannot be told
        /// apart in the completed handler.
        /// </summary>
        public void AUTIL_Obras_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor) {
            this.AUTIL_Obras_OLAsync(s, db, u, p, sl, ul, pl, utilizador, vendedor, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of AUTIL_Obras_OL. The result, or the exception the blocking
        /// form would have thrown, arrives through AUTIL_Obras_OLCompleted.
        /// </summary>
        public void AUTIL_Obras_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor, object userState) {
            // Creates the completion delegate on first use only and keeps it in the field; every
            // later call of this operation reuses that instance.
            if ((this.AUTIL_Obras_OLOperationCompleted == null)) {
                this.AUTIL_Obras_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_OLOperationCompleted);
            }
            // The completion callback is posted to the synchronization context that was current
            // when this call started.
            this.InvokeAsync("AUTIL_Obras_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor}, this.AUTIL_Obras_OLOperationCompleted, userState);
        }
        
        private void OnAUTIL_Obras_OLOperationCompleted(object arg) {
            // Without a subscriber the reply and any error are discarded silently.
            if ((this.AUTIL_Obras_OLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The casted InvokeCompletedEventArgs supplies all four values for the typed event
                // args; Results is the same array the blocking form reads index 0 from.
                this.AUTIL_Obras_OLCompleted(this, new AUTIL_Obras_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same nine parameters, in the same order, as AUTIL_Obras_OL; only the operation
        /// name and SOAPAction differ. Calling one in place of the other compiles cleanly but
        /// reaches a different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_OL1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_OL1(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor) {
            // The operation name string must match the method name exactly, because Invoke uses it
            // to find this method's SOAP metadata and parameter mapping.
            object[] results = this.Invoke("AUTIL_Obras_Mov_OL1", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor});
            // Returns the first result element cast to string, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void AUTIL_Obras_Mov_OL1Async(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor) {
            this.AUTIL_Obras_Mov_OL1Async(s, db, u, p, sl, ul, pl, utilizador, vendedor, null);
        }
        
        /// <summary>
        /// Starts AUTIL_Obras_Mov_OL1 without blocking; the outcome goes to
        /// AUTIL_Obras_Mov_OL1Completed.
        /// </summary>
        public void AUTIL_Obras_Mov_OL1Async(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor, object userState) {
            // The delegate for this operation is created once and kept; its field is separate from
            // those of the other operations.
            if ((this.AUTIL_Obras_Mov_OL1OperationCompleted == null)) {
                this.AUTIL_Obras_Mov_OL1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_OL1OperationCompleted);
            }
            // Same argument order as the blocking method, with the cached callback and userState
            // passed last.
            this.InvokeAsync("AUTIL_Obras_Mov_OL1", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor}, this.AUTIL_Obras_Mov_OL1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured synchronization context once the call finishes.
        /// </summary>
        private void OnAUTIL_Obras_Mov_OL1OperationCompleted(object arg) {
            // Nothing is raised, and no error is surfaced, when the event has no handlers.
            if ((this.AUTIL_Obras_Mov_OL1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation flag and userState in the operation's own
                // event args.
                this.AUTIL_Obras_Mov_OL1Completed(this, new AUTIL_Obras_Mov_OL1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares its nine-string parameter list and order with AUTIL_Obras_OL and
        /// AUTIL_Obras_Mov_OL1, so only the operation name and SOAPAction tell these calls apart on
        /// the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Adicionar_OL0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Adicionar_OL0(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor) {
            // Argument order must match the declared parameters, since Invoke pairs values with
            // element names by position.
            object[] results = this.Invoke("AUTIL_Obras_Adicionar_OL0", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor});
            // Index 0 is the return value; expect null when the server sends a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the asynchronous call.
        /// </summary>
        public void AUTIL_Obras_Adicionar_OL0Async(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor) {
            this.AUTIL_Obras_Adicionar_OL0Async(s, db, u, p, sl, ul, pl, utilizador, vendedor, null);
        }
        
        /// <summary>
        /// Non-blocking form; the reply string reaches handlers of
        /// AUTIL_Obras_Adicionar_OL0Completed.
        /// </summary>
        public void AUTIL_Obras_Adicionar_OL0Async(string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string vendedor, object userState) {
            // Builds the completion delegate on the first asynchronous call only.
            if ((this.AUTIL_Obras_Adicionar_OL0OperationCompleted == null)) {
                this.AUTIL_Obras_Adicionar_OL0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Adicionar_OL0OperationCompleted);
            }
            // Callback and userState follow the argument array; the callback runs later on the
            // captured context.
            this.InvokeAsync("AUTIL_Obras_Adicionar_OL0", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        vendedor}, this.AUTIL_Obras_Adicionar_OL0OperationCompleted, userState);
        }
        
        private void OnAUTIL_Obras_Adicionar_OL0OperationCompleted(object arg) {
            // No handler means the outcome, including any exception, is discarded.
            if ((this.AUTIL_Obras_Adicionar_OL0Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event with this proxy as sender.
                this.AUTIL_Obras_Adicionar_OL0Completed(this, new AUTIL_Obras_Adicionar_OL0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes 27 parameters. The dates and times are plain strings, so no parsing or formatting
        /// happens here, and whatever text the caller supplies is sent unchanged.
        /// aguardarrequisicao is the only value-type parameter, so its element is written only when
        /// aguardarrequisicaoSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Adicionar_OL_Gravar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Adicionar_OL_Gravar(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modo, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descricao, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datainicio, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string horainicio, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataprevista, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string horaprevista, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipoobra, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string maquina, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string maquinaano, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string desccliente, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numrequisicao, 
                    int aguardarrequisicao, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool aguardarrequisicaoSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estadoobra, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string responsavel) {
            // With 27 positional entries, all but one of them strings, a misplaced item still
            // compiles. It would send a value under the wrong element name, for example a date
            // under the element for a description. Keep this list in step with the parameter list.
            object[] results = this.Invoke("AUTIL_Obras_Adicionar_OL_Gravar", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        modo,
                        numobra,
                        descricao,
                        datainicio,
                        horainicio,
                        dataprevista,
                        horaprevista,
                        vendedor,
                        tipoobra,
                        maquina,
                        maquinaano,
                        observacoes,
                        cliente,
                        desccliente,
                        utilizador,
                        numrequisicao,
                        aguardarrequisicao,
                        aguardarrequisicaoSpecified,
                        estadoobra,
                        responsavel});
            // Reads the return value at index 0; a nil reply comes back as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 27 arguments unchanged plus a null userState.
        /// </summary>
        public void AUTIL_Obras_Adicionar_OL_GravarAsync(string s, string db, string u, string p, string sl, string ul, string pl, string modo, string numobra, string descricao, string datainicio, string horainicio, string dataprevista, string horaprevista, string vendedor, string tipoobra, string maquina, string maquinaano, string observacoes, string cliente, string desccliente, string utilizador, string numrequisicao, int aguardarrequisicao, bool aguardarrequisicaoSpecified, string estadoobra, string responsavel) {
            this.AUTIL_Obras_Adicionar_OL_GravarAsync(s, db, u, p, sl, ul, pl, modo, numobra, descricao, datainicio, horainicio, dataprevista, horaprevista, vendedor, tipoobra, maquina, maquinaano, observacoes, cliente, desccliente, utilizador, numrequisicao, aguardarrequisicao, aguardarrequisicaoSpecified, estadoobra, responsavel, null);
        }
        
        /// <summary>
        /// Non-blocking form of the save call; the reply reaches only handlers of
        /// AUTIL_Obras_Adicionar_OL_GravarCompleted.
        /// </summary>
        public void AUTIL_Obras_Adicionar_OL_GravarAsync(string s, string db, string u, string p, string sl, string ul, string pl, string modo, string numobra, string descricao, string datainicio, string horainicio, string dataprevista, string horaprevista, string vendedor, string tipoobra, string maquina, string maquinaano, string observacoes, string cliente, string desccliente, string utilizador, string numrequisicao, int aguardarrequisicao, bool aguardarrequisicaoSpecified, string estadoobra, string responsavel, object userState) {
            // The callback delegate for this operation is created on first use and then reused.
            if ((this.AUTIL_Obras_Adicionar_OL_GravarOperationCompleted == null)) {
                this.AUTIL_Obras_Adicionar_OL_GravarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Adicionar_OL_GravarOperationCompleted);
            }
            // Uses the same order as the blocking method. aguardarrequisicaoSpecified still
            // decides whether aguardarrequisicao is serialized, exactly as in the blocking path.
            this.InvokeAsync("AUTIL_Obras_Adicionar_OL_Gravar", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        modo,
                        numobra,
                        descricao,
                        datainicio,
                        horainicio,
                        dataprevista,
                        horaprevista,
                        vendedor,
                        tipoobra,
                        maquina,
                        maquinaano,
                        observacoes,
                        cliente,
                        desccliente,
                        utilizador,
                        numrequisicao,
                        aguardarrequisicao,
                        aguardarrequisicaoSpecified,
                        estadoobra,
                        responsavel}, this.AUTIL_Obras_Adicionar_OL_GravarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when the save call completes or fails.
        /// </summary>
        private void OnAUTIL_Obras_Adicionar_OL_GravarOperationCompleted(object arg) {
            // An unhandled completion is dropped, so a failed asynchronous save goes unreported
            // without a subscriber.
            if ((this.AUTIL_Obras_Adicionar_OL_GravarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in the typed event args and raises the event.
                this.AUTIL_Obras_Adicionar_OL_GravarCompleted(this, new AUTIL_Obras_Adicionar_OL_GravarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pp is the only value-type parameter; with ppSpecified false its element is left out of
        /// the request entirely instead of being sent as 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_OL_Del", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_OL_Del(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    int pp, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // pp and ppSpecified sit in the seventh and eighth slots to match the declared order.
            // For example, pp 0 with ppSpecified true sends an explicit 0, while ppSpecified false
            // sends no pp element.
            object[] results = this.Invoke("AUTIL_Obras_OL_Del", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        pp,
                        ppSpecified,
                        numobra,
                        utilizador});
            // A SOAP fault is thrown from Invoke before this line. On success the reply string, or
            // null, is returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies null userState to the full overload.
        /// </summary>
        public void AUTIL_Obras_OL_DelAsync(string s, string db, string u, string p, string sl, string ul, string pl, int pp, bool ppSpecified, string numobra, string utilizador) {
            this.AUTIL_Obras_OL_DelAsync(s, db, u, p, sl, ul, pl, pp, ppSpecified, numobra, utilizador, null);
        }
        
        /// <summary>
        /// Non-blocking form; results go to AUTIL_Obras_OL_DelCompleted.
        /// </summary>
        public void AUTIL_Obras_OL_DelAsync(string s, string db, string u, string p, string sl, string ul, string pl, int pp, bool ppSpecified, string numobra, string utilizador, object userState) {
            // Creates the delegate once per proxy instance for this operation.
            if ((this.AUTIL_Obras_OL_DelOperationCompleted == null)) {
                this.AUTIL_Obras_OL_DelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_OL_DelOperationCompleted);
            }
            // The same positional order as the blocking call, including the ppSpecified slot.
            this.InvokeAsync("AUTIL_Obras_OL_Del", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        pp,
                        ppSpecified,
                        numobra,
                        utilizador}, this.AUTIL_Obras_OL_DelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured context once the call ends.
        /// </summary>
        private void OnAUTIL_Obras_OL_DelOperationCompleted(object arg) {
            // Without a subscriber the outcome and any error are lost.
            if ((this.AUTIL_Obras_OL_DelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs results, error, cancellation flag and userState into the operation's event
                // args.
                this.AUTIL_Obras_OL_DelCompleted(this, new AUTIL_Obras_OL_DelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same leading seven strings as the other calls, followed by numobra, utilizador and
        /// vendedor. numobra therefore comes before utilizador here, unlike AUTIL_Obras_OL_Del,
        /// which ends with numobra then utilizador.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_OL(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor) {
            // Positional mapping: numobra must stay in the eighth slot to be sent under its own
            // element name.
            object[] results = this.Invoke("AUTIL_Obras_Mov_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        vendedor});
            // Returns index 0 of the deserialized results, possibly null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void AUTIL_Obras_Mov_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string vendedor) {
            this.AUTIL_Obras_Mov_OLAsync(s, db, u, p, sl, ul, pl, numobra, utilizador, vendedor, null);
        }
        
        /// <summary>
        /// Non-blocking form; the reply is delivered through AUTIL_Obras_Mov_OLCompleted.
        /// </summary>
        public void AUTIL_Obras_Mov_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string vendedor, object userState) {
            // Creates the completion delegate on first use only.
            if ((this.AUTIL_Obras_Mov_OLOperationCompleted == null)) {
                this.AUTIL_Obras_Mov_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_OLOperationCompleted);
            }
            // The argument order matches the blocking method; callback and userState follow.
            this.InvokeAsync("AUTIL_Obras_Mov_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        vendedor}, this.AUTIL_Obras_Mov_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after completion.
        /// </summary>
        private void OnAUTIL_Obras_Mov_OLOperationCompleted(object arg) {
            // Outcomes with no listener are discarded, errors included.
            if ((this.AUTIL_Obras_Mov_OLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this proxy as sender.
                this.AUTIL_Obras_Mov_OLCompleted(this, new AUTIL_Obras_Mov_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same ten parameters as AUTIL_Obras_Mov_OL, in the same order, plus identifica
        /// appended last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_Ins_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_Ins_OL(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // identifica must stay the eleventh entry so it is paired with its own element.
            object[] results = this.Invoke("AUTIL_Obras_Mov_Ins_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        vendedor,
                        identifica});
            // A nil reply gives null; a fault has already been thrown by Invoke.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AUTIL_Obras_Mov_Ins_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string vendedor, string identifica) {
            this.AUTIL_Obras_Mov_Ins_OLAsync(s, db, u, p, sl, ul, pl, numobra, utilizador, vendedor, identifica, null);
        }
        
        /// <summary>
        /// Non-blocking form; the reply goes to AUTIL_Obras_Mov_Ins_OLCompleted.
        /// </summary>
        public void AUTIL_Obras_Mov_Ins_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string vendedor, string identifica, object userState) {
            // The delegate is built once and cached in this operation's own field.
            if ((this.AUTIL_Obras_Mov_Ins_OLOperationCompleted == null)) {
                this.AUTIL_Obras_Mov_Ins_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_Ins_OLOperationCompleted);
            }
            // Same positional order as the blocking call.
            this.InvokeAsync("AUTIL_Obras_Mov_Ins_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        vendedor,
                        identifica}, this.AUTIL_Obras_Mov_Ins_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback, posted to the caller's captured context.
        /// </summary>
        private void OnAUTIL_Obras_Mov_Ins_OLOperationCompleted(object arg) {
            // Dropped silently if nothing is subscribed.
            if ((this.AUTIL_Obras_Mov_Ins_OLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in typed event args and raises the event.
                this.AUTIL_Obras_Mov_Ins_OLCompleted(this, new AUTIL_Obras_Mov_Ins_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Puts produto before numobra and adds data and armazem, with identifica last. The order
        /// differs from AUTIL_Obras_Mov_Ins_OL, so arguments cannot simply be carried over by
        /// position. data is a string and is sent exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_Ins1_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_Ins1_OL(
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, 
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Fourteen positional entries; produto in the eighth slot and identifica in the last
            // must match the declared parameters.
            object[] results = this.Invoke("AUTIL_Obras_Mov_Ins1_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        produto,
                        numobra,
                        utilizador,
                        vendedor,
                        data,
                        armazem,
                        identifica});
            // Returns the first result as string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void AUTIL_Obras_Mov_Ins1_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string produto, string numobra, string utilizador, string vendedor, string data, string armazem, string identifica) {
            this.AUTIL_Obras_Mov_Ins1_OLAsync(s, db, u, p, sl, ul, pl, produto, numobra, utilizador, vendedor, data, armazem, identifica, null);
        }
        
        /// <summary>
        /// Non-blocking form; the reply reaches handlers of AUTIL_Obras_Mov_Ins1_OLCompleted.
        /// </summary>
        public void AUTIL_Obras_Mov_Ins1_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string produto, string numobra, string utilizador, string vendedor, string data, string armazem, string identifica, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.AUTIL_Obras_Mov_Ins1_OLOperationCompleted == null)) {
                this.AUTIL_Obras_Mov_Ins1_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_Ins1_OLOperationCompleted);
            }
            // Mirrors the blocking argument order, then passes the cached callback and userState.
            this.InvokeAsync("AUTIL_Obras_Mov_Ins1_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        produto,
                        numobra,
                        utilizador,
                        vendedor,
                        data,
                        armazem,
                        identifica}, this.AUTIL_Obras_Mov_Ins1_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when this last operation's call completes.
        /// </summary>
        private void OnAUTIL_Obras_Mov_Ins1_OLOperationCompleted(object arg) {
            // With no subscriber the reply and any error are discarded.
            if ((this.AUTIL_Obras_Mov_Ins1_OLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event carrying results, error, cancellation flag and
                // userState.
                this.AUTIL_Obras_Mov_Ins1_OLCompleted(this, new AUTIL_Obras_Mov_Ins1_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
