/*
 * Exposes ten operations of a SOAP service as client methods on the partial AndroidImport proxy,
 * each in a blocking form and an event-based asynchronous form. The blocking method packs its
 * arguments, in declared order, into an object array and hands it with the operation name to
 * Invoke, which serializes a document/literal wrapped request, waits for the reply and returns the
 * deserialized values; element 0 is cast to string and returned. Each asynchronous method hands
 * the same array to InvokeAsync with a SendOrPostCallback that is built on first use and kept in a
 * field for that operation. When a call finishes, the matching private handler wraps the results
 * in an event args type for that operation and raises its Completed event if anyone has
 * subscribed. All ten return one nullable string, so any structure inside the reply is for callers
 * to parse.
 */
namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the first attribute argument is the SOAPAction header
        /// value, and the parameters travel as child elements of one wrapper element in the request
        /// namespace. The reply is read from the matching response wrapper. The string passed to
        /// Invoke below must equal this method's C# name, because Invoke finds these attributes by
        /// that name. The wrapper element name also defaults to that name, so renaming the method
        /// changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_Mov_DelLin_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_Mov_DelLin_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string id, int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault from the
            // server is thrown as SoapException, and HTTP or network failures surface as
            // WebException. The array must list the arguments in exactly the parameter order
            // above, because the serializer maps array positions onto the method's parameters. It
            // includes ppSpecified as well, since that flag decides whether pp is written.
            object[] results = this.Invoke("AUTIL_Obras_Mov_DelLin_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        id,
                        pp,
                        ppSpecified});
            // The wrapped response yields one return value, placed at index 0. If the server
            // replies with a nil element, the cast produces null instead of throwing, so callers
            // must expect a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState, for callers that do not need to
        /// tell concurrent calls apart in the Completed event.
        /// </summary>
        public void AUTIL_Obras_Mov_DelLin_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string id, int pp, bool ppSpecified) {
            this.AUTIL_Obras_Mov_DelLin_OLAsync(s, db, u, p, sl, ul, pl, numobra, utilizador, id, pp, ppSpecified, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome is delivered only through
        /// AUTIL_Obras_Mov_DelLin_OLCompleted, so subscribe before calling or the result is lost.
        /// </summary>
        public void AUTIL_Obras_Mov_DelLin_OLAsync(string s, string db, string u, string p, string sl, string ul, string pl, string numobra, string utilizador, string id, int pp, bool ppSpecified, object userState) {
            // The callback delegate is built on the first asynchronous call and then reused for
            // every later call on this proxy instance.
            if ((this.AUTIL_Obras_Mov_DelLin_OLOperationCompleted == null)) {
                this.AUTIL_Obras_Mov_DelLin_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_Mov_DelLin_OLOperationCompleted);
            }
            // InvokeAsync queues the request and posts the completion through the synchronization
            // context current at this call, for example a UI thread. userState is carried through
            // unchanged and comes back in the event args.
            this.InvokeAsync("AUTIL_Obras_Mov_DelLin_OL", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        numobra,
                        utilizador,
                        id,
                        pp,
                        ppSpecified}, this.AUTIL_Obras_Mov_DelLin_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous AUTIL_Obras_Mov_DelLin_OL call finishes, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnAUTIL_Obras_Mov_DelLin_OLOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any exception held in Error,
            // so failures then go unnoticed.
            if ((this.AUTIL_Obras_Mov_DelLin_OLCompleted != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs as the callback argument,
                // so this cast matches what the base class supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are; the proxy
                // itself is the sender.
                this.AUTIL_Obras_Mov_DelLin_OLCompleted(this, new AUTIL_Obras_Mov_DelLin_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations; the SOAPAction and wrapper name
        /// follow this operation's name, which is spelled with mixed case ("AUtil") and must stay
        /// exactly as the server defines it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_Mov_Ins_OL_Grava", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_Mov_Ins_OL_Grava([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // The byte array goes in sixth, between db_filename and sl. Reordering the array would
            // send the bytes under the wrong element name.
            object[] results = this.Invoke("AUtil_Obras_Mov_Ins_OL_Grava", new object[] {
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
                        identifica});
            // The reply carries one string; whatever status or message it holds is left for the
            // caller to interpret.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void AUtil_Obras_Mov_Ins_OL_GravaAsync(string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, string utilizador, string identifica) {
            this.AUtil_Obras_Mov_Ins_OL_GravaAsync(s, db, u, p, db_filename, db_data, sl, ul, pl, utilizador, identifica, null);
        }
        
        /// <summary>
        /// The whole db_data array is referenced from the argument array until the request has been
        /// serialized. Changing its contents before the call completes can change what is sent.
        /// </summary>
        public void AUtil_Obras_Mov_Ins_OL_GravaAsync(string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, string utilizador, string identifica, object userState) {
            // Lazily built callback shared by all asynchronous AUtil_Obras_Mov_Ins_OL_Grava calls
            // on this instance.
            if ((this.AUtil_Obras_Mov_Ins_OL_GravaOperationCompleted == null)) {
                this.AUtil_Obras_Mov_Ins_OL_GravaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_Mov_Ins_OL_GravaOperationCompleted);
            }
            // Returns without waiting; the result arrives via
            // AUtil_Obras_Mov_Ins_OL_GravaCompleted on the synchronization context captured here.
            this.InvokeAsync("AUtil_Obras_Mov_Ins_OL_Grava", new object[] {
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
                        identifica}, this.AUtil_Obras_Mov_Ins_OL_GravaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AUtil_Obras_Mov_Ins_OL_Grava; it runs only after InvokeAsync has
        /// finished or failed.
        /// </summary>
        private void OnAUtil_Obras_Mov_Ins_OL_GravaOperationCompleted(object arg) {
            // Without a subscriber, nothing is raised and any error is silently dropped.
            if ((this.AUtil_Obras_Mov_Ins_OL_GravaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array together with Error, Cancelled and UserState in the
                // operation's own event args type.
                this.AUtil_Obras_Mov_Ins_OL_GravaCompleted(this, new AUtil_Obras_Mov_Ins_OL_GravaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five-parameter operation with no Specified flags; only strings are sent, and any of them
        /// may be nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_IsEncerrada", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_IsEncerrada([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra) {
            // Arguments go in as s, db, u, p and numobra, matching the parameter list one for one.
            object[] results = this.Invoke("AUtil_Obras_IsEncerrada", new object[] {
                        s,
                        db,
                        u,
                        p,
                        numobra});
            // Returns the server's single string, or null for a nil reply element; an error reply
            // throws from Invoke instead of returning.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void AUtil_Obras_IsEncerradaAsync(string s, string db, string u, string p, string numobra) {
            this.AUtil_Obras_IsEncerradaAsync(s, db, u, p, numobra, null);
        }
        
        /// <summary>
        /// Non-blocking variant; its outcome is reported only through
        /// AUtil_Obras_IsEncerradaCompleted.
        /// </summary>
        public void AUtil_Obras_IsEncerradaAsync(string s, string db, string u, string p, string numobra, object userState) {
            // The callback field is set only once per proxy instance, on the first asynchronous
            // call.
            if ((this.AUtil_Obras_IsEncerradaOperationCompleted == null)) {
                this.AUtil_Obras_IsEncerradaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_IsEncerradaOperationCompleted);
            }
            // The same argument order as the blocking form, passed with the cached callback and
            // the caller's userState.
            this.InvokeAsync("AUtil_Obras_IsEncerrada", new object[] {
                        s,
                        db,
                        u,
                        p,
                        numobra}, this.AUtil_Obras_IsEncerradaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler that InvokeAsync calls back when AUtil_Obras_IsEncerrada completes.
        /// </summary>
        private void OnAUtil_Obras_IsEncerradaOperationCompleted(object arg) {
            // Skips raising when no one listens, so the response and any error are lost in that
            // case.
            if ((this.AUtil_Obras_IsEncerradaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object built here gives subscribers the Results array as well as Error,
                // Cancelled and UserState.
                this.AUtil_Obras_IsEncerradaCompleted(this, new AUtil_Obras_IsEncerradaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another five-string operation; identifica takes the place numobra holds in
        /// AUtil_Obras_IsEncerrada, so the two are not interchangeable even though their signatures
        /// line up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_RegistoExistente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_RegistoExistente([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Positional packing: identifica is the fifth and last element.
            object[] results = this.Invoke("AUtil_Obras_RegistoExistente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        identifica});
            // Single string result; null if the server sends a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void AUtil_Obras_RegistoExistenteAsync(string s, string db, string u, string p, string identifica) {
            this.AUtil_Obras_RegistoExistenteAsync(s, db, u, p, identifica, null);
        }
        
        /// <summary>
        /// Asynchronous form; subscribe to AUtil_Obras_RegistoExistenteCompleted to receive the
        /// result.
        /// </summary>
        public void AUtil_Obras_RegistoExistenteAsync(string s, string db, string u, string p, string identifica, object userState) {
            // The delegate is created once per instance and reused by every later asynchronous
            // call of this operation.
            if ((this.AUtil_Obras_RegistoExistenteOperationCompleted == null)) {
                this.AUtil_Obras_RegistoExistenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_RegistoExistenteOperationCompleted);
            }
            // Queues the request and returns; completion is marshalled to the context captured at
            // this point.
            this.InvokeAsync("AUtil_Obras_RegistoExistente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        identifica}, this.AUtil_Obras_RegistoExistenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for AUtil_Obras_RegistoExistente.
        /// </summary>
        private void OnAUtil_Obras_RegistoExistenteOperationCompleted(object arg) {
            // Raises nothing when the event has no subscribers.
            if ((this.AUtil_Obras_RegistoExistenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the invocation outcome unchanged in the specific event args type.
                this.AUtil_Obras_RegistoExistenteCompleted(this, new AUtil_Obras_RegistoExistenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight string parameters, all nullable, with no value-type flags.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_CheckCliente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_CheckCliente([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente) {
            // The order s, db, u, p, sl, ul, pl, cliente must match the signature, since the
            // serializer pairs them by position.
            object[] results = this.Invoke("AUTIL_CheckCliente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        cliente});
            // Returns element 0 as a string; the cast is null-tolerant.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void AUTIL_CheckClienteAsync(string s, string db, string u, string p, string sl, string ul, string pl, string cliente) {
            this.AUTIL_CheckClienteAsync(s, db, u, p, sl, ul, pl, cliente, null);
        }
        
        /// <summary>
        /// Asynchronous counterpart; the outcome goes to AUTIL_CheckClienteCompleted only.
        /// </summary>
        public void AUTIL_CheckClienteAsync(string s, string db, string u, string p, string sl, string ul, string pl, string cliente, object userState) {
            // First asynchronous call on this instance creates the callback; later calls reuse it.
            if ((this.AUTIL_CheckClienteOperationCompleted == null)) {
                this.AUTIL_CheckClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_CheckClienteOperationCompleted);
            }
            // Sends the same eight values without blocking; userState is returned untouched in the
            // completion args.
            this.InvokeAsync("AUTIL_CheckCliente", new object[] {
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        cliente}, this.AUTIL_CheckClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class once an asynchronous AUTIL_CheckCliente call ends.
        /// </summary>
        private void OnAUTIL_CheckClienteOperationCompleted(object arg) {
            // No subscriber means the result and any error are discarded.
            if ((this.AUTIL_CheckClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the specific args from the generic InvokeCompletedEventArgs and raises
                // the event with this proxy as sender.
                this.AUTIL_CheckClienteCompleted(this, new AUTIL_CheckClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fifteen string parameters, all nullable; the leading five use i_ prefixed names, unlike
        /// the s, db, u, p names of most other operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_ContagemExistencias2Dev", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_ContagemExistencias2Dev([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string grupo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subfam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string situacao) {
            // Fifteen elements in declared order. Inserting or moving one shifts every later value
            // into the wrong wire element without any compile error, since the array is untyped.
            object[] results = this.Invoke("AUTIL_ContagemExistencias2Dev", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        deviceid,
                        fornecedor,
                        grupo,
                        fam,
                        subfam,
                        situacao});
            // The single string reply; it may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState that forwards all fifteen arguments.
        /// </summary>
        public void AUTIL_ContagemExistencias2DevAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string sl, string ul, string pl, string utilizador, string deviceid, string fornecedor, string grupo, string fam, string subfam, string situacao) {
            this.AUTIL_ContagemExistencias2DevAsync(i_pp, i_ser, i_db, i_l, i_p, sl, ul, pl, utilizador, deviceid, fornecedor, grupo, fam, subfam, situacao, null);
        }
        
        /// <summary>
        /// Non-blocking form; results arrive through AUTIL_ContagemExistencias2DevCompleted.
        /// </summary>
        public void AUTIL_ContagemExistencias2DevAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string sl, string ul, string pl, string utilizador, string deviceid, string fornecedor, string grupo, string fam, string subfam, string situacao, object userState) {
            // The callback is created on first use and kept for the life of the proxy instance.
            if ((this.AUTIL_ContagemExistencias2DevOperationCompleted == null)) {
                this.AUTIL_ContagemExistencias2DevOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_ContagemExistencias2DevOperationCompleted);
            }
            // Same fifteen-element array as the blocking call, plus the shared callback and the
            // userState.
            this.InvokeAsync("AUTIL_ContagemExistencias2Dev", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        deviceid,
                        fornecedor,
                        grupo,
                        fam,
                        subfam,
                        situacao}, this.AUTIL_ContagemExistencias2DevOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AUTIL_ContagemExistencias2Dev.
        /// </summary>
        private void OnAUTIL_ContagemExistencias2DevOperationCompleted(object arg) {
            // Returns without raising if the event has no handlers attached.
            if ((this.AUTIL_ContagemExistencias2DevCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through to subscribers.
                this.AUTIL_ContagemExistencias2DevCompleted(this, new AUTIL_ContagemExistencias2DevCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations, pp and its ppSpecified flag come first here, before s, db,
        /// u and p. Callers moving between operations must watch the argument order. With
        /// ppSpecified false, pp is not written at all, whatever its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Autil_ContagemExistencias2SQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Autil_ContagemExistencias2SQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // The array follows this operation's own order, starting with pp and ppSpecified; it
            // must not be aligned with the order used elsewhere in this class.
            object[] results = this.Invoke("Autil_ContagemExistencias2SQL", new object[] {
                        pp,
                        ppSpecified,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador});
            // Returns the reply string, null when the server sends nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState that keeps pp and ppSpecified in front.
        /// </summary>
        public void Autil_ContagemExistencias2SQLAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador) {
            this.Autil_ContagemExistencias2SQLAsync(pp, ppSpecified, s, db, u, p, ls, lu, lp, did, db_filename, utilizador, null);
        }
        
        /// <summary>
        /// Asynchronous variant; its result is reported through
        /// Autil_ContagemExistencias2SQLCompleted.
        /// </summary>
        public void Autil_ContagemExistencias2SQLAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string ls, string lu, string lp, string did, string db_filename, string utilizador, object userState) {
            // Lazily initialized callback reused across calls on this instance.
            if ((this.Autil_ContagemExistencias2SQLOperationCompleted == null)) {
                this.Autil_ContagemExistencias2SQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutil_ContagemExistencias2SQLOperationCompleted);
            }
            // Queues the request with the same leading-pp order and returns immediately.
            this.InvokeAsync("Autil_ContagemExistencias2SQL", new object[] {
                        pp,
                        ppSpecified,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        db_filename,
                        utilizador}, this.Autil_ContagemExistencias2SQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback run when Autil_ContagemExistencias2SQL completes.
        /// </summary>
        private void OnAutil_ContagemExistencias2SQLOperationCompleted(object arg) {
            // Drops the outcome when nothing is subscribed.
            if ((this.Autil_ContagemExistencias2SQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the specific args built from the generic completion data.
                this.Autil_ContagemExistencias2SQLCompleted(this, new Autil_ContagemExistencias2SQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fifteen nullable strings; the connection-style values come first (i_ prefixed) and sl,
        /// ul, pl come last, the reverse of several other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AUtil_Etiquetas_OL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AUtil_Etiquetas_OL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string grupo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string familia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subfamilia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string clientearred, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Position-sensitive packing: armazem through clientearred sit between the i_ values
            // and sl, ul, pl.
            object[] results = this.Invoke("SQLToSQLite_AUtil_Etiquetas_OL", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        armazem,
                        localizacao,
                        grupo,
                        familia,
                        subfamilia,
                        produto,
                        clientearred,
                        sl,
                        ul,
                        pl});
            // The service answers with one string; callers decide how to read it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SQLToSQLite_AUtil_Etiquetas_OLAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string armazem, string localizacao, string grupo, string familia, string subfamilia, string produto, string clientearred, string sl, string ul, string pl) {
            this.SQLToSQLite_AUtil_Etiquetas_OLAsync(i_pp, i_ser, i_db, i_l, i_p, armazem, localizacao, grupo, familia, subfamilia, produto, clientearred, sl, ul, pl, null);
        }
        
        /// <summary>
        /// Non-blocking form; listen on SQLToSQLite_AUtil_Etiquetas_OLCompleted for the reply.
        /// </summary>
        public void SQLToSQLite_AUtil_Etiquetas_OLAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string armazem, string localizacao, string grupo, string familia, string subfamilia, string produto, string clientearred, string sl, string ul, string pl, object userState) {
            // The delegate is built only when the field is still null, so repeated calls share one
            // instance.
            if ((this.SQLToSQLite_AUtil_Etiquetas_OLOperationCompleted == null)) {
                this.SQLToSQLite_AUtil_Etiquetas_OLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AUtil_Etiquetas_OLOperationCompleted);
            }
            // Posts the request and returns; completion runs on the captured synchronization
            // context.
            this.InvokeAsync("SQLToSQLite_AUtil_Etiquetas_OL", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        armazem,
                        localizacao,
                        grupo,
                        familia,
                        subfamilia,
                        produto,
                        clientearred,
                        sl,
                        ul,
                        pl}, this.SQLToSQLite_AUtil_Etiquetas_OLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SQLToSQLite_AUtil_Etiquetas_OL.
        /// </summary>
        private void OnSQLToSQLite_AUtil_Etiquetas_OLOperationCompleted(object arg) {
            // With no handlers attached the result is lost, errors included.
            if ((this.SQLToSQLite_AUtil_Etiquetas_OLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands subscribers the results, error, cancellation flag and userState in the
                // operation's own args type.
                this.SQLToSQLite_AUtil_Etiquetas_OLCompleted(this, new SQLToSQLite_AUtil_Etiquetas_OLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two optional value-type parameters: pp with ppSpecified and quantlancar with
        /// quantlancarSpecified. For example, quantlancar = 0 with quantlancarSpecified = true
        /// sends an element holding 0, while quantlancarSpecified = false sends no quantlancar
        /// element at all. The flags are never sent as elements themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUTIL_Obras_OL_ValidaProdutoProducao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUTIL_Obras_OL_ValidaProdutoProducao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, double quantlancar, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantlancarSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idaltera) {
            // Each Specified flag sits directly after its value, mirroring the signature; both
            // flags must be included so the serializer can decide whether to write pp and
            // quantlancar.
            object[] results = this.Invoke("AUTIL_Obras_OL_ValidaProdutoProducao", new object[] {
                        s,
                        db,
                        u,
                        p,
                        pp,
                        ppSpecified,
                        numobra,
                        produto,
                        quantlancar,
                        quantlancarSpecified,
                        idaltera});
            // Returns the reply string, null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState that keeps both value and flag pairs.
        /// </summary>
        public void AUTIL_Obras_OL_ValidaProdutoProducaoAsync(string s, string db, string u, string p, int pp, bool ppSpecified, string numobra, string produto, double quantlancar, bool quantlancarSpecified, string idaltera) {
            this.AUTIL_Obras_OL_ValidaProdutoProducaoAsync(s, db, u, p, pp, ppSpecified, numobra, produto, quantlancar, quantlancarSpecified, idaltera, null);
        }
        
        /// <summary>
        /// Asynchronous form; the result is delivered through
        /// AUTIL_Obras_OL_ValidaProdutoProducaoCompleted.
        /// </summary>
        public void AUTIL_Obras_OL_ValidaProdutoProducaoAsync(string s, string db, string u, string p, int pp, bool ppSpecified, string numobra, string produto, double quantlancar, bool quantlancarSpecified, string idaltera, object userState) {
            // Creates the callback on the first asynchronous call and caches it.
            if ((this.AUTIL_Obras_OL_ValidaProdutoProducaoOperationCompleted == null)) {
                this.AUTIL_Obras_OL_ValidaProdutoProducaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUTIL_Obras_OL_ValidaProdutoProducaoOperationCompleted);
            }
            // Same eleven-element array as the blocking method, queued without waiting.
            this.InvokeAsync("AUTIL_Obras_OL_ValidaProdutoProducao", new object[] {
                        s,
                        db,
                        u,
                        p,
                        pp,
                        ppSpecified,
                        numobra,
                        produto,
                        quantlancar,
                        quantlancarSpecified,
                        idaltera}, this.AUTIL_Obras_OL_ValidaProdutoProducaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous AUTIL_Obras_OL_ValidaProdutoProducao call finishes.
        /// </summary>
        private void OnAUTIL_Obras_OL_ValidaProdutoProducaoOperationCompleted(object arg) {
            // Skips raising when unsubscribed, discarding the outcome.
            if ((this.AUTIL_Obras_OL_ValidaProdutoProducaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data to subscribers with this proxy as sender.
                this.AUTIL_Obras_OL_ValidaProdutoProducaoCompleted(this, new AUTIL_Obras_OL_ValidaProdutoProducaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fourteen nullable strings; listatab, listatabwhere, listatabinner, listaarm, opname and
        /// zip follow the i_ values and sl, ul, pl. All are sent as text, and null values travel as
        /// nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AUtil_OL_GetTabelasLista", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AUtil_OL_GetTabelasLista([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listatab, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listatabwhere, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listatabinner, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listaarm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string opname, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string zip) {
            // The order must match the signature exactly; zip is the last element.
            object[] results = this.Invoke("SQLToSQLite_AUtil_OL_GetTabelasLista", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        sl,
                        ul,
                        pl,
                        listatab,
                        listatabwhere,
                        listatabinner,
                        listaarm,
                        opname,
                        zip});
            // The whole response comes back as one string; null if the server sends nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState that forwards all fourteen values.
        /// </summary>
        public void SQLToSQLite_AUtil_OL_GetTabelasListaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string sl, string ul, string pl, string listatab, string listatabwhere, string listatabinner, string listaarm, string opname, string zip) {
            this.SQLToSQLite_AUtil_OL_GetTabelasListaAsync(i_pp, i_ser, i_db, i_l, i_p, sl, ul, pl, listatab, listatabwhere, listatabinner, listaarm, opname, zip, null);
        }
        
        /// <summary>
        /// Non-blocking form; its outcome is raised through
        /// SQLToSQLite_AUtil_OL_GetTabelasListaCompleted.
        /// </summary>
        public void SQLToSQLite_AUtil_OL_GetTabelasListaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string sl, string ul, string pl, string listatab, string listatabwhere, string listatabinner, string listaarm, string opname, string zip, object userState) {
            // The callback is built once and reused for later calls on this instance.
            if ((this.SQLToSQLite_AUtil_OL_GetTabelasListaOperationCompleted == null)) {
                this.SQLToSQLite_AUtil_OL_GetTabelasListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AUtil_OL_GetTabelasListaOperationCompleted);
            }
            // Queues the fourteen-element request with the cached callback and returns without
            // waiting.
            this.InvokeAsync("SQLToSQLite_AUtil_OL_GetTabelasLista", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        sl,
                        ul,
                        pl,
                        listatab,
                        listatabwhere,
                        listatabinner,
                        listaarm,
                        opname,
                        zip}, this.SQLToSQLite_AUtil_OL_GetTabelasListaOperationCompleted, userState);
        }
    }
}
