/*
 * Client-side SOAP proxy methods for the AndroidImport web service, built on
 * SoapHttpClientProtocol, covering user check-in, a sync call, device locks, a keep-alive, "Volta"
 * and "Pontos" recording and a statement-execution call. Each remote operation has up to three
 * parts: a blocking method that calls Invoke and casts the first result to string, a pair of
 * ...Async overloads where the shorter one forwards with a null userState, and a private
 * completion handler. On the async path the method lazily caches a SendOrPostCallback in a
 * per-operation field and hands it to InvokeAsync, which later calls the private handler with
 * InvokeCompletedEventArgs. The handler wraps those values in an operation-specific event-args
 * object and raises the matching ...Completed event, so callers must subscribe to that event
 * before starting the call or the outcome is dropped. Every value crosses the wire as a string,
 * and every reply is read back as a single string that is not interpreted here.
 */
namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the check-in call without blocking and returns at once. InvokeAsync looks up SOAP
        /// metadata by the name "AUtil_OL_UserCheckIn", so that string must match a proxy method
        /// carrying the SOAP attributes, and the five arguments must stay in that method's
        /// parameter order. A non-null userState must differ from that of any call still pending,
        /// because InvokeAsync rejects duplicate state objects with an ArgumentException. A null
        /// userState allows overlapping calls but means CancelAsync cannot target them.
        /// </summary>
        public void AUtil_OL_UserCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // The delegate is created only on the first async call and then reused from the field,
            // so repeat calls do not allocate a new callback.
            if ((this.AUtil_OL_UserCheckInOperationCompleted == null)) {
                this.AUtil_OL_UserCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_UserCheckInOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context. The completion callback
            // is then posted back to it, so in a UI app the handler runs on the thread that
            // started the call.
            this.InvokeAsync("AUtil_OL_UserCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.AUtil_OL_UserCheckInOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async check-in finishes, whether it succeeded, failed or was cancelled. It
        /// turns the untyped callback argument into the typed event the caller listens to.
        /// </summary>
        private void OnAUtil_OL_UserCheckInOperationCompleted(object arg) {
            // With no subscriber the result is discarded silently, and this includes any Error. A
            // call started before subscribing therefore leaves no trace.
            if ((this.AUtil_OL_UserCheckInCompleted != null)) {
                // The cast is valid because InvokeAsync passes an InvokeCompletedEventArgs as the
                // callback state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. When Error is
                // set, Results may hold no usable value, so handlers should check Error and
                // Cancelled first.
                this.AUtil_OL_UserCheckInCompleted(this, new AUtil_OL_UserCheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first attribute argument becomes the SOAPAction header. Literal use with Wrapped
        /// style puts the four parameters as child elements of a wrapper element named after the
        /// operation, in the tempuri namespace given here for both request and reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Obras_Sync0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Obras_Sync0([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Blocks the calling thread until the HTTP reply arrives or the protocol's Timeout
            // expires. A SOAP fault from the server surfaces as a SoapException and transport
            // failures as a WebException, and neither is caught here.
            object[] results = this.Invoke("AUtil_Obras_Sync0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd});
            // Index 0 holds the return value. The operation has no out parameters, so the array
            // carries only this one entry, and the cast yields null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: passes a null userState, so several of these calls can be in
        /// flight together.
        /// </summary>
        public void AUtil_Obras_Sync0Async(string sqlServer, string dbName, string uid, string pwd) {
            this.AUtil_Obras_Sync0Async(sqlServer, dbName, uid, pwd, null);
        }
        
        /// <summary>
        /// Same pattern as the blocking AUtil_Obras_Sync0, but the reply string arrives through
        /// AUtil_Obras_Sync0Completed rather than as a return value. For example,
        /// AUtil_Obras_Sync0Async("srv","db","u","p") forwards here with userState null and sends
        /// the array {"srv","db","u","p"}.
        /// </summary>
        public void AUtil_Obras_Sync0Async(string sqlServer, string dbName, string uid, string pwd, object userState) {
            if ((this.AUtil_Obras_Sync0OperationCompleted == null)) {
                // Lazy one-time creation; later calls reuse this delegate from the field.
                this.AUtil_Obras_Sync0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_Obras_Sync0OperationCompleted);
            }
            // The four array entries must keep the order of the blocking method's parameters,
            // since serialization matches them by position and not by name.
            this.InvokeAsync("AUtil_Obras_Sync0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd}, this.AUtil_Obras_Sync0OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the sync call. It raises the typed event only if someone has
        /// subscribed.
        /// </summary>
        private void OnAUtil_Obras_Sync0OperationCompleted(object arg) {
            if ((this.AUtil_Obras_Sync0Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four InvokeCompletedEventArgs values are copied into the operation-specific
                // args, whose type exposes the reply to the subscriber.
                this.AUtil_Obras_Sync0Completed(this, new AUtil_Obras_Sync0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for lock creation: seven string parameters wrapped in an element named
        /// WeFatLine_Lock_Create, with the SOAPAction built from the interface path shown.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Lock_Create", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Lock_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string device_id) {
            // The string "WeFatLine_Lock_Create" must equal this method's own name. Invoke finds
            // the serialization metadata by that name, so renaming the method without updating the
            // string would make the call fail at run time.
            object[] results = this.Invoke("WeFatLine_Lock_Create", new object[] {
                        s,
                        db,
                        u,
                        p,
                        chave,
                        utilizador,
                        device_id});
            // Returns the server's reply as it stands. Any status or error text it holds has to be
            // interpreted by the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState so callers that need no correlation can skip it.
        /// </summary>
        public void WeFatLine_Lock_CreateAsync(string s, string db, string u, string p, string chave, string utilizador, string device_id) {
            this.WeFatLine_Lock_CreateAsync(s, db, u, p, chave, utilizador, device_id, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of WeFatLine_Lock_Create. The seven arguments go into the array
        /// in declaration order, and the reply arrives through WeFatLine_Lock_CreateCompleted on
        /// the captured synchronization context.
        /// </summary>
        public void WeFatLine_Lock_CreateAsync(string s, string db, string u, string p, string chave, string utilizador, string device_id, object userState) {
            if ((this.WeFatLine_Lock_CreateOperationCompleted == null)) {
                // Created once per proxy instance and then reused.
                this.WeFatLine_Lock_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Lock_CreateOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_Lock_Create", new object[] {
                        s,
                        db,
                        u,
                        p,
                        chave,
                        utilizador,
                        device_id}, this.WeFatLine_Lock_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for lock creation. When no handler is attached, the reply and any error are
        /// dropped.
        /// </summary>
        private void OnWeFatLine_Lock_CreateOperationCompleted(object arg) {
            if ((this.WeFatLine_Lock_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data so subscribers get the typed lock-creation result.
                this.WeFatLine_Lock_CreateCompleted(this, new WeFatLine_Lock_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lock deletion is wrapped like the others, but it sends only chave and device_id. Unlike
        /// lock creation, it passes no connection parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Lock_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Lock_Delete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chave, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string device_id) {
            // Two-element array in the order chave, device_id. Swapping these would send each
            // value under the other element name, because the order follows the parameter list.
            object[] results = this.Invoke("WeFatLine_Lock_Delete", new object[] {
                        chave,
                        device_id});
            // The single string reply, or null for a nil element. An exception thrown by Invoke
            // ends the method before this line.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// For example, WeFatLine_Lock_DeleteAsync("K1","D1") calls the overload below with
        /// userState null, which sends {"K1","D1"}.
        /// </summary>
        public void WeFatLine_Lock_DeleteAsync(string chave, string device_id) {
            this.WeFatLine_Lock_DeleteAsync(chave, device_id, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. If callers pass their own userState while an earlier
        /// delete with the same object is pending, InvokeAsync throws instead of queuing.
        /// </summary>
        public void WeFatLine_Lock_DeleteAsync(string chave, string device_id, object userState) {
            if ((this.WeFatLine_Lock_DeleteOperationCompleted == null)) {
                // Lazy creation keeps one delegate per proxy for this operation.
                this.WeFatLine_Lock_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Lock_DeleteOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_Lock_Delete", new object[] {
                        chave,
                        device_id}, this.WeFatLine_Lock_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the delete's completion to WeFatLine_Lock_DeleteCompleted when a subscriber
        /// exists.
        /// </summary>
        private void OnWeFatLine_Lock_DeleteOperationCompleted(object arg) {
            if ((this.WeFatLine_Lock_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_Lock_DeleteCompleted(this, new WeFatLine_Lock_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keep-alive binding with thirteen string parameters, all sent as nullable elements inside
        /// the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Lock_KeepAlive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Lock_KeepAlive([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlserver, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqllogin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlpwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqldbname, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlserver_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqllogin_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlpwd_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string device_id, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string androidversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nome_utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pre_chave_locks) {
            // Thirteen entries, in the same order as the parameters. Because matching is by
            // position, inserting a parameter in the signature without inserting it here at the
            // same index would shift every later value.
            object[] results = this.Invoke("WeFatLine_Lock_KeepAlive", new object[] {
                        sqlserver,
                        sqllogin,
                        sqlpwd,
                        sqldbname,
                        sqlserver_l,
                        sqllogin_l,
                        sqlpwd_l,
                        utilizador,
                        device_id,
                        appversion,
                        androidversion,
                        nome_utilizador,
                        pre_chave_locks});
            // A null return means the server sent a nil element, which differs from an empty
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all thirteen values plus a null userState. With a null state, overlapping
        /// keep-alive calls are allowed.
        /// </summary>
        public void WeFatLine_Lock_KeepAliveAsync(string sqlserver, string sqllogin, string sqlpwd, string sqldbname, string sqlserver_l, string sqllogin_l, string sqlpwd_l, string utilizador, string device_id, string appversion, string androidversion, string nome_utilizador, string pre_chave_locks) {
            this.WeFatLine_Lock_KeepAliveAsync(sqlserver, sqllogin, sqlpwd, sqldbname, sqlserver_l, sqllogin_l, sqlpwd_l, utilizador, device_id, appversion, androidversion, nome_utilizador, pre_chave_locks, null);
        }
        
        /// <summary>
        /// Queues the keep-alive and returns. The reply is raised later through
        /// WeFatLine_Lock_KeepAliveCompleted, so a caller that sends keep-alives on a timer must
        /// handle each reply through that event.
        /// </summary>
        public void WeFatLine_Lock_KeepAliveAsync(string sqlserver, string sqllogin, string sqlpwd, string sqldbname, string sqlserver_l, string sqllogin_l, string sqlpwd_l, string utilizador, string device_id, string appversion, string androidversion, string nome_utilizador, string pre_chave_locks, object userState) {
            if ((this.WeFatLine_Lock_KeepAliveOperationCompleted == null)) {
                // The cached delegate is shared by every async keep-alive made through this proxy
                // instance.
                this.WeFatLine_Lock_KeepAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Lock_KeepAliveOperationCompleted);
            }
            // Same thirteen-entry order as the blocking call, with the cached callback and
            // userState added as the last two InvokeAsync arguments.
            this.InvokeAsync("WeFatLine_Lock_KeepAlive", new object[] {
                        sqlserver,
                        sqllogin,
                        sqlpwd,
                        sqldbname,
                        sqlserver_l,
                        sqllogin_l,
                        sqlpwd_l,
                        utilizador,
                        device_id,
                        appversion,
                        androidversion,
                        nome_utilizador,
                        pre_chave_locks}, this.WeFatLine_Lock_KeepAliveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the keep-alive. It raises WeFatLine_Lock_KeepAliveCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnWeFatLine_Lock_KeepAliveOperationCompleted(object arg) {
            if ((this.WeFatLine_Lock_KeepAliveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Cancelled flag is set when CancelAsync was called with this call's
                // userState. Calls started with a null userState cannot be cancelled that way.
                this.WeFatLine_Lock_KeepAliveCompleted(this, new WeFatLine_Lock_KeepAliveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for WeFatLine_Volta_Grava: fifteen nullable string parameters under one wrapper
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Volta_Grava", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Volta_Grava([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pagacomo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string squantidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string spreco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stotal) {
            // Fifteen entries in parameter order: five connection values, three lic_ values,
            // db3_prefix, utilizador, and then tipo, pagacomo, squantidade, spreco and stotal.
            object[] results = this.Invoke("WeFatLine_Volta_Grava", new object[] {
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
                        tipo,
                        pagacomo,
                        squantidade,
                        spreco,
                        stotal});
            // The reply is a plain string. This proxy does not parse it or treat any value as
            // success or failure.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Adds a null userState and forwards all fifteen values unchanged.
        /// </summary>
        public void WeFatLine_Volta_GravaAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string tipo, string pagacomo, string squantidade, string spreco, string stotal) {
            this.WeFatLine_Volta_GravaAsync(pp, s, db, u, p, lic_s, lic_u, lic_p, db3_prefix, utilizador, tipo, pagacomo, squantidade, spreco, stotal, null);
        }
        
        /// <summary>
        /// Asynchronous WeFatLine_Volta_Grava. The sixteenth argument, userState, is not sent to
        /// the server and only comes back in the completion event, where it helps match replies to
        /// requests.
        /// </summary>
        public void WeFatLine_Volta_GravaAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string tipo, string pagacomo, string squantidade, string spreco, string stotal, object userState) {
            if ((this.WeFatLine_Volta_GravaOperationCompleted == null)) {
                // Delegate created on first use and kept in the field afterwards.
                this.WeFatLine_Volta_GravaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Volta_GravaOperationCompleted);
            }
            // The array must match the blocking method's parameter order, because InvokeAsync
            // serializes it against that method's metadata.
            this.InvokeAsync("WeFatLine_Volta_Grava", new object[] {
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
                        tipo,
                        pagacomo,
                        squantidade,
                        spreco,
                        stotal}, this.WeFatLine_Volta_GravaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into WeFatLine_Volta_GravaCompleted for any subscriber, and
        /// drops it when there is none.
        /// </summary>
        private void OnWeFatLine_Volta_GravaOperationCompleted(object arg) {
            if ((this.WeFatLine_Volta_GravaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_Volta_GravaCompleted(this, new WeFatLine_Volta_GravaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for WeFatLine_Volta_Ini, with seven nullable parameters. This is the same
        /// connection set as WeFatLine_Volta_Grava minus the three lic_ values and the five value
        /// fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Volta_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Volta_Ini([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Seven entries: pp, s, db, u, p, db3_prefix, utilizador. This method blocks until the
            // reply arrives or the timeout passes.
            object[] results = this.Invoke("WeFatLine_Volta_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador});
            // The reply string is returned as received, so any structure in it is for the caller
            // to parse.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void WeFatLine_Volta_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador) {
            this.WeFatLine_Volta_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, null);
        }
        
        /// <summary>
        /// Non-blocking WeFatLine_Volta_Ini. The reply arrives through WeFatLine_Volta_IniCompleted
        /// on the context that was current when this method ran.
        /// </summary>
        public void WeFatLine_Volta_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, object userState) {
            if ((this.WeFatLine_Volta_IniOperationCompleted == null)) {
                // First-call lazy creation of this operation's callback.
                this.WeFatLine_Volta_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Volta_IniOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_Volta_Ini", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador}, this.WeFatLine_Volta_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for WeFatLine_Volta_Ini. An error is forwarded inside the event args,
        /// never thrown here.
        /// </summary>
        private void OnWeFatLine_Volta_IniOperationCompleted(object arg) {
            if ((this.WeFatLine_Volta_IniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_Volta_IniCompleted(this, new WeFatLine_Volta_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for WeFatLine_Pontos_Grava, the widest call in this class at twenty-nine
        /// nullable string parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Pontos_Grava", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Pontos_Grava([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lic_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numcartao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tiponc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string spontos_venda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string svalor_venda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string spontos_cred, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string svalor_cred, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_listaprod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string conta_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pagacomo_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string aordem_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string emissao_banco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obsgerais_banco) {
            // Twenty-nine entries, which must track the signature position by position. For
            // example, the value of spontos_cred is entry 20 (index 19), and moving it here
            // without moving it in the signature would send it as a different element.
            object[] results = this.Invoke("WeFatLine_Pontos_Grava", new object[] {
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
                        tipo,
                        numero,
                        data,
                        cliente,
                        numcartao,
                        tiponc,
                        vendedor,
                        spontos_venda,
                        svalor_venda,
                        spontos_cred,
                        svalor_cred,
                        db3_listaprod,
                        banco,
                        conta_banco,
                        tipo_banco,
                        pagacomo_banco,
                        aordem_banco,
                        emissao_banco,
                        obsgerais_banco});
            // Index 0 is the return value, cast to string, or null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the twenty-nine values with a null userState, making thirty arguments to the
        /// overload below.
        /// </summary>
        public void WeFatLine_Pontos_GravaAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string tipo, string numero, string data, string cliente, string numcartao, string tiponc, string vendedor, string spontos_venda, string svalor_venda, string spontos_cred, string svalor_cred, string db3_listaprod, string banco, string conta_banco, string tipo_banco, string pagacomo_banco, string aordem_banco, string emissao_banco, string obsgerais_banco) {
            this.WeFatLine_Pontos_GravaAsync(pp, s, db, u, p, lic_s, lic_u, lic_p, db3_prefix, utilizador, tipo, numero, data, cliente, numcartao, tiponc, vendedor, spontos_venda, svalor_venda, spontos_cred, svalor_cred, db3_listaprod, banco, conta_banco, tipo_banco, pagacomo_banco, aordem_banco, emissao_banco, obsgerais_banco, null);
        }
        
        /// <summary>
        /// Asynchronous WeFatLine_Pontos_Grava. It must be called after subscribing to
        /// WeFatLine_Pontos_GravaCompleted, and a reused non-null userState while a call is pending
        /// raises ArgumentException.
        /// </summary>
        public void WeFatLine_Pontos_GravaAsync(string pp, string s, string db, string u, string p, string lic_s, string lic_u, string lic_p, string db3_prefix, string utilizador, string tipo, string numero, string data, string cliente, string numcartao, string tiponc, string vendedor, string spontos_venda, string svalor_venda, string spontos_cred, string svalor_cred, string db3_listaprod, string banco, string conta_banco, string tipo_banco, string pagacomo_banco, string aordem_banco, string emissao_banco, string obsgerais_banco, object userState) {
            if ((this.WeFatLine_Pontos_GravaOperationCompleted == null)) {
                // Cached after the first async call so repeat calls reuse the same delegate.
                this.WeFatLine_Pontos_GravaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Pontos_GravaOperationCompleted);
            }
            // Same twenty-nine-entry order as the blocking method, followed by the callback and
            // userState.
            this.InvokeAsync("WeFatLine_Pontos_Grava", new object[] {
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
                        tipo,
                        numero,
                        data,
                        cliente,
                        numcartao,
                        tiponc,
                        vendedor,
                        spontos_venda,
                        svalor_venda,
                        spontos_cred,
                        svalor_cred,
                        db3_listaprod,
                        banco,
                        conta_banco,
                        tipo_banco,
                        pagacomo_banco,
                        aordem_banco,
                        emissao_banco,
                        obsgerais_banco}, this.WeFatLine_Pontos_GravaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the WeFatLine_Pontos_Grava completion when a handler is attached.
        /// </summary>
        private void OnWeFatLine_Pontos_GravaOperationCompleted(object arg) {
            if ((this.WeFatLine_Pontos_GravaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on in the order the
                // event-args constructor takes them.
                this.WeFatLine_Pontos_GravaCompleted(this, new WeFatLine_Pontos_GravaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for WeFatLine_Pontos_Calcula_Ini: twelve nullable parameters. Seven are the
        /// connection and user values, and the other five are tipo, numero, data, cliente and
        /// numcartao, in the order they also take in WeFatLine_Pontos_Grava.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Pontos_Calcula_Ini", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Pontos_Calcula_Ini([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numcartao) {
            // Twelve entries in parameter order. The call blocks until the server replies.
            object[] results = this.Invoke("WeFatLine_Pontos_Calcula_Ini", new object[] {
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
                        numcartao});
            // Returns the string result unparsed. The caller decides what it means.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the twelve values with a null userState.
        /// </summary>
        public void WeFatLine_Pontos_Calcula_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string numero, string data, string cliente, string numcartao) {
            this.WeFatLine_Pontos_Calcula_IniAsync(pp, s, db, u, p, db3_prefix, utilizador, tipo, numero, data, cliente, numcartao, null);
        }
        
        /// <summary>
        /// Non-blocking WeFatLine_Pontos_Calcula_Ini. The reply is delivered through
        /// WeFatLine_Pontos_Calcula_IniCompleted.
        /// </summary>
        public void WeFatLine_Pontos_Calcula_IniAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string tipo, string numero, string data, string cliente, string numcartao, object userState) {
            if ((this.WeFatLine_Pontos_Calcula_IniOperationCompleted == null)) {
                // Lazy, one-time callback creation for this operation.
                this.WeFatLine_Pontos_Calcula_IniOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_Pontos_Calcula_IniOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_Pontos_Calcula_Ini", new object[] {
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
                        numcartao}, this.WeFatLine_Pontos_Calcula_IniOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay. Nothing is raised when there is no subscriber.
        /// </summary>
        private void OnWeFatLine_Pontos_Calcula_IniOperationCompleted(object arg) {
            if ((this.WeFatLine_Pontos_Calcula_IniCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_Pontos_Calcula_IniCompleted(this, new WeFatLine_Pontos_Calcula_IniCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Service_ExecSQL: eight nullable parameters, with sqlstatement last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Service_ExecSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Service_ExecSQL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlstatement) {
            // Eight entries: the seven connection and user values, then sqlstatement. The call
            // blocks until the reply arrives.
            object[] results = this.Invoke("Service_ExecSQL", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        sqlstatement});
            // Whatever string the server returns for the statement is handed back as is, or null
            // when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the eight values with a null userState.
        /// </summary>
        public void Service_ExecSQLAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string sqlstatement) {
            this.Service_ExecSQLAsync(pp, s, db, u, p, db3_prefix, utilizador, sqlstatement, null);
        }
        
        /// <summary>
        /// Asynchronous Service_ExecSQL. The reply comes through Service_ExecSQLCompleted, and a
        /// non-null userState must be unique among pending calls.
        /// </summary>
        public void Service_ExecSQLAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string sqlstatement, object userState) {
            if ((this.Service_ExecSQLOperationCompleted == null)) {
                // Created once and kept in the field for later async calls.
                this.Service_ExecSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnService_ExecSQLOperationCompleted);
            }
            this.InvokeAsync("Service_ExecSQL", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        sqlstatement}, this.Service_ExecSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion relay: it wraps the InvokeCompletedEventArgs into
        /// Service_ExecSQLCompletedEventArgs and raises Service_ExecSQLCompleted only if a handler
        /// is attached.
        /// </summary>
        private void OnService_ExecSQLOperationCompleted(object arg) {
            if ((this.Service_ExecSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Service_ExecSQLCompleted(this, new Service_ExecSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
