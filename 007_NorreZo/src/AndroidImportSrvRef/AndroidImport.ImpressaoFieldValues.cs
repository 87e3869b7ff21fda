/*
 * Exposes a set of remote SOAP operations as typed C# calls, each usable as a blocking method or
 * through an event-based asynchronous pattern. A blocking method packs its arguments into an
 * object array in declared order and passes it to the base protocol's Invoke, which serializes a
 * document/literal wrapped request, sends it and returns the reply values as an array. The method
 * then casts those values back to its declared types. Each Async pair funnels into an overload
 * taking userState, which builds a completion callback once, caches it in a per-operation field
 * and hands it to InvokeAsync; when the reply arrives, the matching On…Completed handler wraps the
 * outcome in typed event arguments and raises that operation's Completed event. Every operation
 * except WeFatLine_GetPrinters takes pp, s, db, u and p first, ahead of its own arguments.
 */
namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute supplies the SOAP action and the wrapper namespaces, and the base class
        /// finds it through the name string passed to Invoke, so that string must stay equal to
        /// this method's name. Because each string parameter has IsNullable set, a null argument is
        /// sent as an element marked nil rather than being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Login([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pre_chave_locks, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string device_id, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string androidversion) {
            // The array order must match the parameter order exactly, since the serializer maps
            // array slots to request elements by position; swapping two entries sends each value
            // under the other's element name.
            object[] results = this.Invoke("WeFatLine_Login", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        password,
                        pre_chave_locks,
                        s_l,
                        u_l,
                        p_l,
                        device_id,
                        appversion,
                        androidversion});
            // The first slot holds the return element; a reply that marks it nil comes back as
            // null, and the cast passes that null straight through to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the same call with a null userState, so completion
        /// handlers cannot tell concurrent calls apart by state.
        /// </summary>
        public void WeFatLine_LoginAsync(string pp, string s, string db, string u, string p, string utilizador, string password, string pre_chave_locks, string s_l, string u_l, string p_l, string device_id, string appversion, string androidversion) {
            this.WeFatLine_LoginAsync(pp, s, db, u, p, utilizador, password, pre_chave_locks, s_l, u_l, p_l, device_id, appversion, androidversion, null);
        }
        
        /// <summary>
        /// userState travels with the pending call and comes back in the completion event
        /// arguments, which lets one handler match replies to the calls that started them.
        /// </summary>
        public void WeFatLine_LoginAsync(string pp, string s, string db, string u, string p, string utilizador, string password, string pre_chave_locks, string s_l, string u_l, string p_l, string device_id, string appversion, string androidversion, object userState) {
            // The callback delegate is created on the first asynchronous call and reused by every
            // later one, so repeated calls do not allocate a new delegate each time.
            if ((this.WeFatLine_LoginOperationCompleted == null)) {
                this.WeFatLine_LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_LoginOperationCompleted);
            }
            // InvokeAsync returns at once; the reply is delivered later through the cached
            // callback, on the synchronization context that was current when this call was made.
            this.InvokeAsync("WeFatLine_Login", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        password,
                        pre_chave_locks,
                        s_l,
                        u_l,
                        p_l,
                        device_id,
                        appversion,
                        androidversion}, this.WeFatLine_LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the completion object built by the base class, carrying the reply values, any
        /// error, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnWeFatLine_LoginOperationCompleted(object arg) {
            // With no subscriber to the Completed event the outcome is dropped, errors included,
            // so a caller that needs the result or the failure must subscribe before starting the
            // call.
            if ((this.WeFatLine_LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on unchanged; the typed event arguments read the
                // reply from it, alongside Error, Cancelled and UserState.
                this.WeFatLine_LoginCompleted(this, new WeFatLine_LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as the login call, but the response element is deserialized into a
        /// DataSet instead of a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Get_SQL_Data_XML", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataSet Get_SQL_Data_XML([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sql_cmds) {
            // sql_cmds goes to the service as the sixth element, after the five shared leading
            // arguments.
            object[] results = this.Invoke("Get_SQL_Data_XML", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        sql_cmds});
            // The DataSet is built by the XML serializer from the response element; a nil response
            // yields null rather than an empty DataSet, so callers should check for null before
            // touching its tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it passes null and relies on the full overload below to
        /// create the callback.
        /// </summary>
        public void Get_SQL_Data_XMLAsync(string pp, string s, string db, string u, string p, string sql_cmds) {
            this.Get_SQL_Data_XMLAsync(pp, s, db, u, p, sql_cmds, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the login call, using this operation's own cached delegate
        /// field so completions of different operations never cross.
        /// </summary>
        public void Get_SQL_Data_XMLAsync(string pp, string s, string db, string u, string p, string sql_cmds, object userState) {
            if ((this.Get_SQL_Data_XMLOperationCompleted == null)) {
                this.Get_SQL_Data_XMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_SQL_Data_XMLOperationCompleted);
            }
            this.InvokeAsync("Get_SQL_Data_XML", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        sql_cmds}, this.Get_SQL_Data_XMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Get_SQL_Data_XMLCompleted only when a handler is attached; the DataSet, if any,
        /// is carried inside Results.
        /// </summary>
        private void OnGet_SQL_Data_XMLOperationCompleted(object arg) {
            if ((this.Get_SQL_Data_XMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_SQL_Data_XMLCompleted(this, new Get_SQL_Data_XMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes db3_prefix between the shared arguments and sql_cmds, and returns a string rather
        /// than a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Get_SQL_Data_DB3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Get_SQL_Data_DB3([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sql_cmds) {
            // db3_prefix must stay in the sixth slot and sql_cmds in the seventh, matching the
            // parameter list above.
            object[] results = this.Invoke("Get_SQL_Data_DB3", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        sql_cmds});
            // A nil reply becomes null here, so an empty result and a missing result can look
            // different to callers.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void Get_SQL_Data_DB3Async(string pp, string s, string db, string u, string p, string db3_prefix, string sql_cmds) {
            this.Get_SQL_Data_DB3Async(pp, s, db, u, p, db3_prefix, sql_cmds, null);
        }
        
        /// <summary>
        /// Reuses one cached callback for every asynchronous call of this operation.
        /// </summary>
        public void Get_SQL_Data_DB3Async(string pp, string s, string db, string u, string p, string db3_prefix, string sql_cmds, object userState) {
            if ((this.Get_SQL_Data_DB3OperationCompleted == null)) {
                this.Get_SQL_Data_DB3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_SQL_Data_DB3OperationCompleted);
            }
            this.InvokeAsync("Get_SQL_Data_DB3", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        sql_cmds}, this.Get_SQL_Data_DB3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reply to Get_SQL_Data_DB3Completed wrapped in its own typed arguments.
        /// </summary>
        private void OnGet_SQL_Data_DB3OperationCompleted(object arg) {
            if ((this.Get_SQL_Data_DB3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_SQL_Data_DB3Completed(this, new Get_SQL_Data_DB3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one SQL string after the five shared arguments and expects a single string back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetStringFieldValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetStringFieldValue([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SQL) {
            // The parameter name SQL is serialized as the element name, so its casing is part of
            // the request format.
            object[] results = this.Invoke("WeFatLine_GetStringFieldValue", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        SQL});
            // Returns the first reply slot as a string, or null when the service answers nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void WeFatLine_GetStringFieldValueAsync(string pp, string s, string db, string u, string p, string SQL) {
            this.WeFatLine_GetStringFieldValueAsync(pp, s, db, u, p, SQL, null);
        }
        
        /// <summary>
        /// Same lazy creation of the cached completion delegate as the other operations.
        /// </summary>
        public void WeFatLine_GetStringFieldValueAsync(string pp, string s, string db, string u, string p, string SQL, object userState) {
            if ((this.WeFatLine_GetStringFieldValueOperationCompleted == null)) {
                this.WeFatLine_GetStringFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetStringFieldValueOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_GetStringFieldValue", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        SQL}, this.WeFatLine_GetStringFieldValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply for WeFatLine_GetStringFieldValueCompleted; nothing happens when that
        /// event has no handler.
        /// </summary>
        private void OnWeFatLine_GetStringFieldValueOperationCompleted(object arg) {
            if ((this.WeFatLine_GetStringFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_GetStringFieldValueCompleted(this, new WeFatLine_GetStringFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// decimais is a value type and cannot be nil, so it is paired with decimaisSpecified,
        /// which is marked XmlIgnore and is never sent as an element itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetDecimalFieldValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetDecimalFieldValue([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SQL, int decimais, [System.Xml.Serialization.XmlIgnoreAttribute()] bool decimaisSpecified) {
            // Both decimais and its flag go into the array; the serializer reads the flag to
            // decide whether to write decimais at all. For example, decimais = 2 with
            // decimaisSpecified = false sends no decimais element, so the service sees the value
            // as absent, not as 2.
            object[] results = this.Invoke("WeFatLine_GetDecimalFieldValue", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        SQL,
                        decimais,
                        decimaisSpecified});
            // The reply is a string even though a decimal value is requested; any parsing is left
            // to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; callers must still pass decimaisSpecified = true for decimais
        /// to reach the service.
        /// </summary>
        public void WeFatLine_GetDecimalFieldValueAsync(string pp, string s, string db, string u, string p, string SQL, int decimais, bool decimaisSpecified) {
            this.WeFatLine_GetDecimalFieldValueAsync(pp, s, db, u, p, SQL, decimais, decimaisSpecified, null);
        }
        
        /// <summary>
        /// Caches this operation's callback on first use, as the other operations do.
        /// </summary>
        public void WeFatLine_GetDecimalFieldValueAsync(string pp, string s, string db, string u, string p, string SQL, int decimais, bool decimaisSpecified, object userState) {
            if ((this.WeFatLine_GetDecimalFieldValueOperationCompleted == null)) {
                this.WeFatLine_GetDecimalFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetDecimalFieldValueOperationCompleted);
            }
            // The flag travels beside its value in the asynchronous path too, so the same omission
            // rule applies.
            this.InvokeAsync("WeFatLine_GetDecimalFieldValue", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        SQL,
                        decimais,
                        decimaisSpecified}, this.WeFatLine_GetDecimalFieldValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises WeFatLine_GetDecimalFieldValueCompleted with the reply wrapped in typed
        /// arguments.
        /// </summary>
        private void OnWeFatLine_GetDecimalFieldValueOperationCompleted(object arg) {
            if ((this.WeFatLine_GetDecimalFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_GetDecimalFieldValueCompleted(this, new WeFatLine_GetDecimalFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations this one returns nothing directly; the reply value and its
        /// presence flag come back through the two out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetIntFieldlValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WeFatLine_GetIntFieldlValue([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SQL, out decimal WeFatLine_GetIntFieldlValueResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool WeFatLine_GetIntFieldlValueResultSpecified) {
            // Only the six input values go into the array; out parameters are not sent in the
            // request.
            object[] results = this.Invoke("WeFatLine_GetIntFieldlValue", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        SQL});
            // The first reply slot holds the decimal value.
            WeFatLine_GetIntFieldlValueResult = ((decimal)(results[0]));
            // The second slot tells whether the response actually contained the value; when it is
            // false the decimal in the first out parameter should not be treated as a real result.
            WeFatLine_GetIntFieldlValueResultSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void WeFatLine_GetIntFieldlValueAsync(string pp, string s, string db, string u, string p, string SQL) {
            this.WeFatLine_GetIntFieldlValueAsync(pp, s, db, u, p, SQL, null);
        }
        
        /// <summary>
        /// Caches the callback once per client instance.
        /// </summary>
        public void WeFatLine_GetIntFieldlValueAsync(string pp, string s, string db, string u, string p, string SQL, object userState) {
            if ((this.WeFatLine_GetIntFieldlValueOperationCompleted == null)) {
                this.WeFatLine_GetIntFieldlValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetIntFieldlValueOperationCompleted);
            }
            // The asynchronous form sends the same six inputs; both out values reach the handler
            // only through the event arguments.
            this.InvokeAsync("WeFatLine_GetIntFieldlValue", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        SQL}, this.WeFatLine_GetIntFieldlValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results here holds two entries, value and flag, and is passed whole to the typed event
        /// arguments.
        /// </summary>
        private void OnWeFatLine_GetIntFieldlValueOperationCompleted(object arg) {
            if ((this.WeFatLine_GetIntFieldlValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_GetIntFieldlValueCompleted(this, new WeFatLine_GetIntFieldlValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ignoraavisos is a bool with a paired XmlIgnore flag, so it is only sent when
        /// ignoraavisosSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_VerificacoesImpressao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_VerificacoesImpressao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string papel, bool ignoraavisos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoraavisosSpecified) {
            // Ten string values and one flag-controlled bool are sent in parameter order; with
            // ignoraavisos = true but ignoraavisosSpecified = false the request carries no
            // ignoraavisos element.
            object[] results = this.Invoke("WeFatLine_VerificacoesImpressao", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        numero,
                        ano,
                        papel,
                        ignoraavisos,
                        ignoraavisosSpecified});
            // The reply is a single string, null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; the caller still chooses whether ignoraavisos is sent through
        /// its flag.
        /// </summary>
        public void WeFatLine_VerificacoesImpressaoAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string numero, string ano, string papel, bool ignoraavisos, bool ignoraavisosSpecified) {
            this.WeFatLine_VerificacoesImpressaoAsync(pp, s, db, u, p, utilizador, tipo, numero, ano, papel, ignoraavisos, ignoraavisosSpecified, null);
        }
        
        /// <summary>
        /// Same cached-callback pattern as the other operations.
        /// </summary>
        public void WeFatLine_VerificacoesImpressaoAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string numero, string ano, string papel, bool ignoraavisos, bool ignoraavisosSpecified, object userState) {
            if ((this.WeFatLine_VerificacoesImpressaoOperationCompleted == null)) {
                this.WeFatLine_VerificacoesImpressaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_VerificacoesImpressaoOperationCompleted);
            }
            // The flag is passed next to its value so the serializer can apply the same omission
            // rule as in the blocking call.
            this.InvokeAsync("WeFatLine_VerificacoesImpressao", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        numero,
                        ano,
                        papel,
                        ignoraavisos,
                        ignoraavisosSpecified}, this.WeFatLine_VerificacoesImpressaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises WeFatLine_VerificacoesImpressaoCompleted if subscribed, otherwise the reply is
        /// dropped.
        /// </summary>
        private void OnWeFatLine_VerificacoesImpressaoOperationCompleted(object arg) {
            if ((this.WeFatLine_VerificacoesImpressaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_VerificacoesImpressaoCompleted(this, new WeFatLine_VerificacoesImpressaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes db3_prefix, tipo and cliente after the shared arguments and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetDadosPrintDialog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetDadosPrintDialog([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente) {
            // Element order follows the parameter list: the five shared values, then db3_prefix,
            // tipo and cliente.
            object[] results = this.Invoke("WeFatLine_GetDadosPrintDialog", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        tipo,
                        cliente});
            // First reply slot, cast to string; null when nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void WeFatLine_GetDadosPrintDialogAsync(string pp, string s, string db, string u, string p, string db3_prefix, string tipo, string cliente) {
            this.WeFatLine_GetDadosPrintDialogAsync(pp, s, db, u, p, db3_prefix, tipo, cliente, null);
        }
        
        /// <summary>
        /// Caches this operation's own callback field.
        /// </summary>
        public void WeFatLine_GetDadosPrintDialogAsync(string pp, string s, string db, string u, string p, string db3_prefix, string tipo, string cliente, object userState) {
            if ((this.WeFatLine_GetDadosPrintDialogOperationCompleted == null)) {
                this.WeFatLine_GetDadosPrintDialogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetDadosPrintDialogOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_GetDadosPrintDialog", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        tipo,
                        cliente}, this.WeFatLine_GetDadosPrintDialogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in WeFatLine_GetDadosPrintDialogCompletedEventArgs before raising the
        /// event.
        /// </summary>
        private void OnWeFatLine_GetDadosPrintDialogOperationCompleted(object arg) {
            if ((this.WeFatLine_GetDadosPrintDialogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_GetDadosPrintDialogCompleted(this, new WeFatLine_GetDadosPrintDialogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two bool options, directprinter and sendmail, each have an XmlIgnore flag; cambio
        /// follows them as an ordinary nullable string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_PrintPDFDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_PrintPDFDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string papel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string printername, bool directprinter, [System.Xml.Serialization.XmlIgnoreAttribute()] bool directprinterSpecified, bool sendmail, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sendmailSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cambio) {
            // Each flag sits directly after its value in the array. For example, sendmail = true
            // with sendmailSpecified = false leaves sendmail out of the request while
            // directprinter is still sent if its own flag is true.
            object[] results = this.Invoke("WeFatLine_PrintPDFDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        numero,
                        data,
                        cliente,
                        papel,
                        printername,
                        directprinter,
                        directprinterSpecified,
                        sendmail,
                        sendmailSpecified,
                        cambio});
            // The reply string is returned as is; a nil reply gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; all seventeen values, flags included, are forwarded unchanged.
        /// </summary>
        public void WeFatLine_PrintPDFDocAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string numero, string data, string cliente, string papel, string printername, bool directprinter, bool directprinterSpecified, bool sendmail, bool sendmailSpecified, string cambio) {
            this.WeFatLine_PrintPDFDocAsync(pp, s, db, u, p, utilizador, tipo, numero, data, cliente, papel, printername, directprinter, directprinterSpecified, sendmail, sendmailSpecified, cambio, null);
        }
        
        /// <summary>
        /// Creates the cached callback on first use, then starts the call.
        /// </summary>
        public void WeFatLine_PrintPDFDocAsync(string pp, string s, string db, string u, string p, string utilizador, string tipo, string numero, string data, string cliente, string papel, string printername, bool directprinter, bool directprinterSpecified, bool sendmail, bool sendmailSpecified, string cambio, object userState) {
            if ((this.WeFatLine_PrintPDFDocOperationCompleted == null)) {
                this.WeFatLine_PrintPDFDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_PrintPDFDocOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_PrintPDFDoc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        tipo,
                        numero,
                        data,
                        cliente,
                        papel,
                        printername,
                        directprinter,
                        directprinterSpecified,
                        sendmail,
                        sendmailSpecified,
                        cambio}, this.WeFatLine_PrintPDFDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises WeFatLine_PrintPDFDocCompleted when a handler is attached.
        /// </summary>
        private void OnWeFatLine_PrintPDFDocOperationCompleted(object arg) {
            if ((this.WeFatLine_PrintPDFDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_PrintPDFDocCompleted(this, new WeFatLine_PrintPDFDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries five bool options, createpdf, filltables, impsaldoper, excvendapronto and
        /// directprinter, each with an XmlIgnore flag that must be true for the option to be sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetDadosExtracto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetDadosExtracto([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, bool createpdf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createpdfSpecified, bool filltables, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filltablesSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataini, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datafim, bool impsaldoper, [System.Xml.Serialization.XmlIgnoreAttribute()] bool impsaldoperSpecified, bool excvendapronto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool excvendaprontoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string printername, bool directprinter, [System.Xml.Serialization.XmlIgnoreAttribute()] bool directprinterSpecified) {
            // Twenty-one values go into the array, and the serializer writes only the bools whose
            // flags are set; createpdf = true with createpdfSpecified = false sends no createpdf
            // element, and the service treats it as missing.
            object[] results = this.Invoke("WeFatLine_GetDadosExtracto", new object[] {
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
                        cliente,
                        dataini,
                        datafim,
                        impsaldoper,
                        impsaldoperSpecified,
                        excvendapronto,
                        excvendaprontoSpecified,
                        printername,
                        directprinter,
                        directprinterSpecified});
            // Returns the reply string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload forwarding every value and flag.
        /// </summary>
        public void WeFatLine_GetDadosExtractoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, bool createpdf, bool createpdfSpecified, bool filltables, bool filltablesSpecified, string cliente, string dataini, string datafim, bool impsaldoper, bool impsaldoperSpecified, bool excvendapronto, bool excvendaprontoSpecified, string printername, bool directprinter, bool directprinterSpecified) {
            this.WeFatLine_GetDadosExtractoAsync(pp, s, db, u, p, db3_prefix, utilizador, createpdf, createpdfSpecified, filltables, filltablesSpecified, cliente, dataini, datafim, impsaldoper, impsaldoperSpecified, excvendapronto, excvendaprontoSpecified, printername, directprinter, directprinterSpecified, null);
        }
        
        /// <summary>
        /// Same lazy callback setup; only the userState overload touches the cached field.
        /// </summary>
        public void WeFatLine_GetDadosExtractoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, bool createpdf, bool createpdfSpecified, bool filltables, bool filltablesSpecified, string cliente, string dataini, string datafim, bool impsaldoper, bool impsaldoperSpecified, bool excvendapronto, bool excvendaprontoSpecified, string printername, bool directprinter, bool directprinterSpecified, object userState) {
            if ((this.WeFatLine_GetDadosExtractoOperationCompleted == null)) {
                this.WeFatLine_GetDadosExtractoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetDadosExtractoOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_GetDadosExtracto", new object[] {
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
                        cliente,
                        dataini,
                        datafim,
                        impsaldoper,
                        impsaldoperSpecified,
                        excvendapronto,
                        excvendaprontoSpecified,
                        printername,
                        directprinter,
                        directprinterSpecified}, this.WeFatLine_GetDadosExtractoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply for WeFatLine_GetDadosExtractoCompleted; without a subscriber nothing is
        /// raised.
        /// </summary>
        private void OnWeFatLine_GetDadosExtractoOperationCompleted(object arg) {
            if ((this.WeFatLine_GetDadosExtractoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_GetDadosExtractoCompleted(this, new WeFatLine_GetDadosExtractoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that takes just pp, with none of the other shared leading
        /// arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetPrinters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetPrinters([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp) {
            // A one-element array is enough because the request wrapper holds only pp.
            object[] results = this.Invoke("WeFatLine_GetPrinters", new object[] {
                        pp});
            // Returns the reply string, or null when the service answers nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState, so a handler cannot tell overlapping calls apart
        /// by state.
        /// </summary>
        public void WeFatLine_GetPrintersAsync(string pp) {
            this.WeFatLine_GetPrintersAsync(pp, null);
        }
    }
}
