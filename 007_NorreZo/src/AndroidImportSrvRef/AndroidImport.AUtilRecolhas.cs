/*
 * Nine remote SOAP operations are exposed here, each as a blocking method plus a pair of
 * event-based asynchronous methods. A blocking method packs its arguments into an object array in
 * declared order and passes it to the base class Invoke with the operation name. Invoke builds a
 * literal, wrapped request using the SOAP action from the method attribute, sends it, and returns
 * the response values, which the method casts back to typed results. An asynchronous call starts
 * through InvokeAsync with a per-operation callback delegate that is created once and cached. When
 * the call finishes, the base class calls the matching private handler, which wraps the outcome in
 * operation-specific arguments and raises the matching Completed event. Handlers must be
 * subscribed before the asynchronous call starts, because a completion with no subscriber is
 * dropped.
 */
namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/TemRecibosPorProcessar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TemRecibosPorProcessar([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SQLServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SQLLogin, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SQLPwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SQLDBName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codecn_vend, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codecn_forn, out int TemRecibosPorProcessarResult, [global::System.Xml.Serialization.XmlIgnoreAttribute()] out bool TemRecibosPorProcessarResultSpecified) {
            // Invoke finds the operation by this name and binds the array to the method's
            // parameters by position, so the seven values must stay in exactly the declared order.
            // The call blocks until the response has been read. A SOAP fault or transport failure
            // is thrown from here rather than returned.
            object[] results = this.Invoke("TemRecibosPorProcessar", new object[] {
                        SQLServer,
                        SQLLogin,
                        SQLPwd,
                        SQLDBName,
                        vendedor,
                        codecn_vend,
                        codecn_forn});
            // The method returns void, so the response array holds only the out parameters, in
            // declaration order: index 0 is the int result and index 1 is its Specified flag. The
            // cast unboxes, so the element must be exactly an int.
            TemRecibosPorProcessarResult = ((int)(results[0]));
            // The flag is marked XmlIgnore, so it is not a response element of its own. It records
            // whether the int element was present. When it is false, the int above keeps its
            // default of 0 and carries no value from the server.
            TemRecibosPorProcessarResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void TemRecibosPorProcessarAsync(string SQLServer, string SQLLogin, string SQLPwd, string SQLDBName, string vendedor, string codecn_vend, string codecn_forn) {
            // This overload forwards every argument unchanged and passes null as userState. A
            // completion handler therefore cannot tell apart, by UserState, several calls started
            // through this overload.
            this.TemRecibosPorProcessarAsync(SQLServer, SQLLogin, SQLPwd, SQLDBName, vendedor, codecn_vend, codecn_forn, null);
        }
        
        /// <remarks/>
        public void TemRecibosPorProcessarAsync(string SQLServer, string SQLLogin, string SQLPwd, string SQLDBName, string vendedor, string codecn_vend, string codecn_forn, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in a field,
            // so later calls reuse the same instance instead of allocating a new one.
            if ((this.TemRecibosPorProcessarOperationCompleted == null)) {
                // The delegate targets the private handler below. InvokeAsync posts to it through
                // the synchronization context captured when the call starts, so in a UI
                // application the handler and the event run on the thread that started the call.
                this.TemRecibosPorProcessarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemRecibosPorProcessarOperationCompleted);
            }
            // The request starts and control returns at once. The argument array follows the same
            // positional rule as the blocking call. userState travels with the request and comes
            // back unchanged in the completion arguments.
            this.InvokeAsync("TemRecibosPorProcessar", new object[] {
                        SQLServer,
                        SQLLogin,
                        SQLPwd,
                        SQLDBName,
                        vendedor,
                        codecn_vend,
                        codecn_forn}, this.TemRecibosPorProcessarOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs once for each completed asynchronous TemRecibosPorProcessar call. arg
        /// carries the response array, any error, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnTemRecibosPorProcessarOperationCompleted(object arg) {
            // When nothing is subscribed, the outcome is discarded silently, including any error,
            // so a failed request leaves no trace.
            if ((this.TemRecibosPorProcessarCompleted != null)) {
                // The cast relies on arg having come from InvokeAsync. Calling the handler
                // directly with any other object throws InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On this path errors are not thrown; they arrive in the Error value. A subscriber
                // should check Error and Cancelled before relying on the out values carried in
                // Results.
                this.TemRecibosPorProcessarCompleted(this, new TemRecibosPorProcessarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AUtil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AUtil([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, int UC, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool UCSpecified, int UT, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool UTSpecified, int UI, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool UISpecified, int UFF, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool UFFSpecified, int UFC, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool UFCSpecified, int UOB, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool UOBSpecified, int IMG, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool IMGSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listaarmazens, int UETIQ, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool UETIQSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appversion, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string androidversion, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ll, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, int prodbloq, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool prodbloqSpecified) {
            // Thirty-one values are sent in declared order, and each int sits directly before its
            // XmlIgnore Specified flag, for example UC then UCSpecified. A flag passed as false
            // makes the serializer leave out the matching int element, so UC = 5 with UCSpecified
            // = false sends no UC at all. Because of IsNullable, null strings are sent as nil
            // elements, not omitted.
            object[] results = this.Invoke("SQLToSQLite_AUtil", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        UC,
                        UCSpecified,
                        UT,
                        UTSpecified,
                        UI,
                        UISpecified,
                        UFF,
                        UFFSpecified,
                        UFC,
                        UFCSpecified,
                        UOB,
                        UOBSpecified,
                        IMG,
                        IMGSpecified,
                        listaarmazens,
                        UETIQ,
                        UETIQSpecified,
                        appversion,
                        androidversion,
                        ls,
                        ll,
                        lp,
                        vendedor,
                        did,
                        prodbloq,
                        prodbloqSpecified});
            // The wrapped response holds only the return element, so index 0 is the string result.
            // A nil element in the response arrives here as null, and callers must handle that.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_AUtilAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, int UC, bool UCSpecified, int UT, bool UTSpecified, int UI, bool UISpecified, int UFF, bool UFFSpecified, int UFC, bool UFCSpecified, int UOB, bool UOBSpecified, int IMG, bool IMGSpecified, string listaarmazens, int UETIQ, bool UETIQSpecified, string appversion, string androidversion, string ls, string ll, string lp, string vendedor, string did, int prodbloq, bool prodbloqSpecified) {
            // This overload forwards all 31 arguments with a null userState. Many neighbouring
            // parameters share a type, so swapping two of them, such as UT and UI, would still
            // compile but would send values under the wrong elements.
            this.SQLToSQLite_AUtilAsync(i_pp, i_ser, i_db, i_l, i_p, UC, UCSpecified, UT, UTSpecified, UI, UISpecified, UFF, UFFSpecified, UFC, UFCSpecified, UOB, UOBSpecified, IMG, IMGSpecified, listaarmazens, UETIQ, UETIQSpecified, appversion, androidversion, ls, ll, lp, vendedor, did, prodbloq, prodbloqSpecified, null);
        }
        
        /// <remarks/>
        public void SQLToSQLite_AUtilAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, int UC, bool UCSpecified, int UT, bool UTSpecified, int UI, bool UISpecified, int UFF, bool UFFSpecified, int UFC, bool UFCSpecified, int UOB, bool UOBSpecified, int IMG, bool IMGSpecified, string listaarmazens, int UETIQ, bool UETIQSpecified, string appversion, string androidversion, string ls, string ll, string lp, string vendedor, string did, int prodbloq, bool prodbloqSpecified, object userState) {
            // The callback field is filled only when empty. Each operation has its own field, so
            // completions of different operations never reach one another's handler.
            if ((this.SQLToSQLite_AUtilOperationCompleted == null)) {
                // Binding to OnSQLToSQLite_AUtilOperationCompleted routes this operation's
                // completions to SQLToSQLite_AUtilCompleted and to no other event.
                this.SQLToSQLite_AUtilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AUtilOperationCompleted);
            }
            // This is the same 31-element array as in the blocking call. A change to the parameter
            // list has to be made in the blocking method, in both asynchronous overloads and in
            // the attribute-bearing signature together, or the two paths will send different
            // requests.
            this.InvokeAsync("SQLToSQLite_AUtil", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        UC,
                        UCSpecified,
                        UT,
                        UTSpecified,
                        UI,
                        UISpecified,
                        UFF,
                        UFFSpecified,
                        UFC,
                        UFCSpecified,
                        UOB,
                        UOBSpecified,
                        IMG,
                        IMGSpecified,
                        listaarmazens,
                        UETIQ,
                        UETIQSpecified,
                        appversion,
                        androidversion,
                        ls,
                        ll,
                        lp,
                        vendedor,
                        did,
                        prodbloq,
                        prodbloqSpecified}, this.SQLToSQLite_AUtilOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler runs after each asynchronous SQLToSQLite_AUtil call finishes, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnSQLToSQLite_AUtilOperationCompleted(object arg) {
            // Without a subscriber the string result and any error are dropped.
            if ((this.SQLToSQLite_AUtilCompleted != null)) {
                // arg is always the InvokeCompletedEventArgs that the base class passes for calls
                // started through InvokeAsync above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. The string
                // result sits at index 0 of Results, as in the blocking call.
                this.SQLToSQLite_AUtilCompleted(this, new SQLToSQLite_AUtilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_AUtilTempTransf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SQLToSQLite_AUtilTempTransf([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p) {
            // Only five string arguments are sent and none carry Specified flags, so every element
            // is always present in the request, as a nil element when the argument is null.
            object[] results = this.Invoke("SQLToSQLite_AUtilTempTransf", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p});
            // The string return value is the first and only element of the response array. A nil
            // response element yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SQLToSQLite_AUtilTempTransfAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p) {
            // This overload forwards the five strings with a null userState.
            this.SQLToSQLite_AUtilTempTransfAsync(i_pp, i_ser, i_db, i_l, i_p, null);
        }
        
        /// <remarks/>
        public void SQLToSQLite_AUtilTempTransfAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, object userState) {
            // The delegate is created once per proxy instance and reused for every later
            // SQLToSQLite_AUtilTempTransf call.
            if ((this.SQLToSQLite_AUtilTempTransfOperationCompleted == null)) {
                // OnSQLToSQLite_AUtilTempTransfOperationCompleted becomes the target that
                // InvokeAsync calls when the request finishes.
                this.SQLToSQLite_AUtilTempTransfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_AUtilTempTransfOperationCompleted);
            }
            // The asynchronous request uses the same five-element positional array as the blocking
            // method, and userState is returned in the completion arguments.
            this.InvokeAsync("SQLToSQLite_AUtilTempTransf", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p}, this.SQLToSQLite_AUtilTempTransfOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SQLToSQLite_AUtilTempTransf, with the same flow as the other
        /// operations' handlers.
        /// </summary>
        private void OnSQLToSQLite_AUtilTempTransfOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached. Otherwise the
            // outcome is lost.
            if ((this.SQLToSQLite_AUtilTempTransfCompleted != null)) {
                // The base class supplies an InvokeCompletedEventArgs, which holds the response
                // array or the error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific arguments are built from the four values of invokeArgs,
                // in the order Results, Error, Cancelled, UserState.
                this.SQLToSQLite_AUtilTempTransfCompleted(this, new SQLToSQLite_AUtilTempTransfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_Transferencias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_Transferencias(int pp, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, int ctrlexist, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ctrlexistSpecified) {
            // Sixteen values are sent: pp with ppSpecified at the front and ctrlexist with
            // ctrlexistSpecified at the end enclose eleven strings and one byte array. db_data is
            // written as base64Binary text, so the request grows by about four characters for
            // every three bytes; a 3,000-byte array becomes 4,000 characters. If ppSpecified or
            // ctrlexistSpecified is false, the matching int element is omitted.
            object[] results = this.Invoke("AUtil_Transferencias", new object[] {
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
                        pl,
                        ctrlexist,
                        ctrlexistSpecified});
            // The string return value sits at index 0 of the response array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_TransferenciasAsync(int pp, bool ppSpecified, string Data, string Utilizador, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, int ctrlexist, bool ctrlexistSpecified) {
            // This overload forwards all sixteen arguments with a null userState. db_data is
            // passed by reference, not copied, so changing the array before serialization runs
            // could change what is sent.
            this.AUtil_TransferenciasAsync(pp, ppSpecified, Data, Utilizador, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, ctrlexist, ctrlexistSpecified, null);
        }
        
        /// <remarks/>
        public void AUtil_TransferenciasAsync(int pp, bool ppSpecified, string Data, string Utilizador, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, int ctrlexist, bool ctrlexistSpecified, object userState) {
            // The AUtil_Transferencias callback is created only on the first asynchronous call and
            // reused afterwards.
            if ((this.AUtil_TransferenciasOperationCompleted == null)) {
                // The delegate is bound to OnAUtil_TransferenciasOperationCompleted.
                this.AUtil_TransferenciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_TransferenciasOperationCompleted);
            }
            // The array order matches the blocking call, including the two int and Specified pairs
            // at its ends, and the request starts without waiting for the response.
            this.InvokeAsync("AUtil_Transferencias", new object[] {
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
                        pl,
                        ctrlexist,
                        ctrlexistSpecified}, this.AUtil_TransferenciasOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is called when an asynchronous AUtil_Transferencias request completes.
        /// </summary>
        private void OnAUtil_TransferenciasOperationCompleted(object arg) {
            // With no subscriber to AUtil_TransferenciasCompleted, the result string and any error
            // are discarded.
            if ((this.AUtil_TransferenciasCompleted != null)) {
                // The cast is valid because InvokeAsync always passes InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors surface in the Error value here rather than as exceptions, so subscribers
                // should inspect it before using the result.
                this.AUtil_TransferenciasCompleted(this, new AUtil_TransferenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_RecolhasInventario", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_RecolhasInventario(int pp, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Utilizador, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Fourteen values are sent. Compared with AUtil_Transferencias, this operation has no
            // Data or ctrlexist but adds Vendedor after Utilizador, so pp with ppSpecified is its
            // only flagged int. db_data is sent as base64Binary, and null strings are sent as nil
            // elements.
            object[] results = this.Invoke("AUtil_RecolhasInventario", new object[] {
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
            // The string result is read from index 0 of the response array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_RecolhasInventarioAsync(int pp, bool ppSpecified, string Utilizador, string Vendedor, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // This overload forwards the fourteen arguments with a null userState. Utilizador and
            // Vendedor are adjacent strings, and swapping them would still compile.
            this.AUtil_RecolhasInventarioAsync(pp, ppSpecified, Utilizador, Vendedor, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void AUtil_RecolhasInventarioAsync(int pp, bool ppSpecified, string Utilizador, string Vendedor, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // The callback delegate for this operation is created once per proxy instance.
            if ((this.AUtil_RecolhasInventarioOperationCompleted == null)) {
                // The delegate is bound to OnAUtil_RecolhasInventarioOperationCompleted so that
                // completions reach AUtil_RecolhasInventarioCompleted.
                this.AUtil_RecolhasInventarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_RecolhasInventarioOperationCompleted);
            }
            // The same fourteen values in the same order as the blocking call are queued for
            // asynchronous sending, and userState rides along.
            this.InvokeAsync("AUtil_RecolhasInventario", new object[] {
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
                        pl}, this.AUtil_RecolhasInventarioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AUtil_RecolhasInventario.
        /// </summary>
        private void OnAUtil_RecolhasInventarioOperationCompleted(object arg) {
            // Nothing is raised, and the outcome is lost, when no handler has been attached.
            if ((this.AUtil_RecolhasInventarioCompleted != null)) {
                // arg is unpacked into the base-class completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState move unchanged into the
                // operation-specific arguments.
                this.AUtil_RecolhasInventarioCompleted(this, new AUtil_RecolhasInventarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_RecolhasDocFor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_RecolhasDocFor(int pp, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Thirteen values are sent: pp and ppSpecified, then Data, AssemblyKeyp, the
            // connection strings s, db, u and p, then db_filename, the base64Binary db_data, and
            // sl, ul and pl. The list has neither Utilizador nor Vendedor.
            object[] results = this.Invoke("AUtil_RecolhasDocFor", new object[] {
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
            // The string return value is taken from the first slot of the response array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_RecolhasDocForAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // This overload forwards the thirteen arguments with a null userState.
            this.AUtil_RecolhasDocForAsync(pp, ppSpecified, Data, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void AUtil_RecolhasDocForAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // The callback field is filled only on the first asynchronous AUtil_RecolhasDocFor
            // call.
            if ((this.AUtil_RecolhasDocForOperationCompleted == null)) {
                // The delegate is bound to OnAUtil_RecolhasDocForOperationCompleted.
                this.AUtil_RecolhasDocForOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_RecolhasDocForOperationCompleted);
            }
            // The request uses the same thirteen-element positional array as the blocking method
            // and returns at once.
            this.InvokeAsync("AUtil_RecolhasDocFor", new object[] {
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
                        pl}, this.AUtil_RecolhasDocForOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is called once for each finished asynchronous AUtil_RecolhasDocFor request.
        /// </summary>
        private void OnAUtil_RecolhasDocForOperationCompleted(object arg) {
            // Completions are dropped while AUtil_RecolhasDocForCompleted has no subscriber.
            if ((this.AUtil_RecolhasDocForCompleted != null)) {
                // The argument object is the one created by InvokeAsync for this request.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is passed on to subscribers without changing any of its four values.
                this.AUtil_RecolhasDocForCompleted(this, new AUtil_RecolhasDocForCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_RecolhasDocCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_RecolhasDocCli(int pp, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AssemblyKeyp, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // The parameter list is identical to AUtil_RecolhasDocFor; only the operation name and
            // SOAP action differ. Calling the wrong one of the two still compiles and sends the
            // same data to a different server operation.
            object[] results = this.Invoke("AUtil_RecolhasDocCli", new object[] {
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
            // The string result is at index 0, and it is null when the response element was nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_RecolhasDocCliAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl) {
            // This overload forwards the thirteen arguments with a null userState.
            this.AUtil_RecolhasDocCliAsync(pp, ppSpecified, Data, AssemblyKeyp, s, db, u, p, db_filename, db_data, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void AUtil_RecolhasDocCliAsync(int pp, bool ppSpecified, string Data, string AssemblyKeyp, string s, string db, string u, string p, string db_filename, byte[] db_data, string sl, string ul, string pl, object userState) {
            // The callback for AUtil_RecolhasDocCli is created once and cached in its own field.
            if ((this.AUtil_RecolhasDocCliOperationCompleted == null)) {
                // The delegate is bound to OnAUtil_RecolhasDocCliOperationCompleted, separate from
                // the AUtil_RecolhasDocFor handler, even though the two signatures match.
                this.AUtil_RecolhasDocCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_RecolhasDocCliOperationCompleted);
            }
            // The request starts with the same argument order as the blocking call, and userState
            // is returned with the completion.
            this.InvokeAsync("AUtil_RecolhasDocCli", new object[] {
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
                        pl}, this.AUtil_RecolhasDocCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs when an asynchronous AUtil_RecolhasDocCli request finishes.
        /// </summary>
        private void OnAUtil_RecolhasDocCliOperationCompleted(object arg) {
            // If no subscriber is attached, the outcome is discarded.
            if ((this.AUtil_RecolhasDocCliCompleted != null)) {
                // The cast holds for every invocation that comes through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific completion arguments are built from the base-class
                // values, with errors carried in Error and not thrown.
                this.AUtil_RecolhasDocCliCompleted(this, new AUtil_RecolhasDocCliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetAUtilDadosProduto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetAUtilDadosProduto([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Produto, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl) {
            // Eight strings are sent in fixed order: four connection values, then Produto, then
            // sl, ul and pl. None is optional, so null values go as nil elements instead of being
            // left out.
            object[] results = this.Invoke("GetAUtilDadosProduto", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Produto,
                        sl,
                        ul,
                        pl});
            // The single string return value is read from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAUtilDadosProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string Produto, string sl, string ul, string pl) {
            // This overload forwards the eight strings with a null userState.
            this.GetAUtilDadosProdutoAsync(sqlServer, dbName, uid, pwd, Produto, sl, ul, pl, null);
        }
        
        /// <remarks/>
        public void GetAUtilDadosProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string Produto, string sl, string ul, string pl, object userState) {
            // The callback delegate for GetAUtilDadosProduto is built on first use.
            if ((this.GetAUtilDadosProdutoOperationCompleted == null)) {
                // The delegate is bound to OnGetAUtilDadosProdutoOperationCompleted.
                this.GetAUtilDadosProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAUtilDadosProdutoOperationCompleted);
            }
            // The request starts with the same eight values as the blocking call and returns
            // without waiting.
            this.InvokeAsync("GetAUtilDadosProduto", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Produto,
                        sl,
                        ul,
                        pl}, this.GetAUtilDadosProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAUtilDadosProduto.
        /// </summary>
        private void OnGetAUtilDadosProdutoOperationCompleted(object arg) {
            // The event fires only when subscribed; otherwise the result is lost.
            if ((this.GetAUtilDadosProdutoCompleted != null)) {
                // arg comes from the base class and holds the response array or the error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are handed on unchanged to
                // GetAUtilDadosProductoCompleted subscribers.
                this.GetAUtilDadosProdutoCompleted(this, new GetAUtilDadosProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/GetAUtilListaProdutos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetAUtilListaProdutos([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Codigo, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Descricao, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, bool codexacto, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool codexactoSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lstarm) {
            // Thirteen values are sent. codexacto is the only non-string value, and it is followed
            // by its XmlIgnore flag codexactoSpecified. With the flag false, the codexacto element
            // is left out even when codexacto is true, so codexacto = true and codexactoSpecified
            // = false sends no codexacto element at all. lstarm is the last element and must stay
            // after the flag.
            object[] results = this.Invoke("GetAUtilListaProdutos", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Codigo,
                        Descricao,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        codexacto,
                        codexactoSpecified,
                        lstarm});
            // The string result is at index 0 of the response array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAUtilListaProdutosAsync(string sqlServer, string dbName, string uid, string pwd, string Codigo, string Descricao, string sl, string ul, string pl, string utilizador, bool codexacto, bool codexactoSpecified, string lstarm) {
            // This overload forwards all thirteen arguments with a null userState. Codigo and
            // Descricao are adjacent strings, so swapping them would still compile but would send
            // the wrong values.
            this.GetAUtilListaProdutosAsync(sqlServer, dbName, uid, pwd, Codigo, Descricao, sl, ul, pl, utilizador, codexacto, codexactoSpecified, lstarm, null);
        }
        
        /// <remarks/>
        public void GetAUtilListaProdutosAsync(string sqlServer, string dbName, string uid, string pwd, string Codigo, string Descricao, string sl, string ul, string pl, string utilizador, bool codexacto, bool codexactoSpecified, string lstarm, object userState) {
            // The callback field for GetAUtilListaProdutos is created only once per proxy
            // instance.
            if ((this.GetAUtilListaProdutosOperationCompleted == null)) {
                // The delegate is bound to OnGetAUtilListaProdutosOperationCompleted.
                this.GetAUtilListaProdutosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAUtilListaProdutosOperationCompleted);
            }
            // The thirteen-element array matches the blocking call, including codexacto directly
            // before codexactoSpecified, and the request is started asynchronously.
            this.InvokeAsync("GetAUtilListaProdutos", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        Codigo,
                        Descricao,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        codexacto,
                        codexactoSpecified,
                        lstarm}, this.GetAUtilListaProdutosOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is called after each asynchronous GetAUtilListaProdutos request completes.
        /// </summary>
        private void OnGetAUtilListaProdutosOperationCompleted(object arg) {
            // The outcome, including any error, is dropped while no handler is attached.
            if ((this.GetAUtilListaProdutosCompleted != null)) {
                // arg is the base-class completion object that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive Results, Error, Cancelled and UserState unchanged, with the
                // string result at index 0 of Results.
                this.GetAUtilListaProdutosCompleted(this, new GetAUtilListaProdutosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
