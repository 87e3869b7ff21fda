/*
 * Sends SOAP document/literal requests over HTTP for eleven remote operations and hands back their
 * replies. Ten of them return a string and one returns a ListaEmpresas array. Each operation has
 * three entry points. A blocking method calls Invoke and casts the first result element. A short
 * async overload forwards a null userState. A full async overload lazily creates a
 * SendOrPostCallback and calls InvokeAsync. When an async call ends, a private
 * On...OperationCompleted method copies the base class's InvokeCompletedEventArgs into an
 * operation-specific event args object and raises the matching Completed event. The only
 * per-operation state is the cached callback field, which is built on first async use and reused
 * afterwards.
 */
namespace NorreZo.AndroidImportSrvRef {
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;


public partial class AndroidImport : SoapHttpClientProtocol {
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, int DiasHistObjectivos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DiasHistObjectivosSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
        // The string given to Invoke must equal this C# method's name, because the base class
        // finds the method by that name to read its SoapDocumentMethod attribute and parameter
        // list. The 14 array entries are then matched to those parameters by position, so their
        // order and count must follow the signature exactly. ppSpecified and
        // DiasHistObjectivosSpecified carry XmlIgnore, so they are never written as elements.
        // Under the XmlSerializer Specified convention, a false value leaves pp or
        // DiasHistObjectivos out of the request. A SOAP fault from the server surfaces as an
        // exception thrown from this call.
        object[] results = this.Invoke("DeviceToSQL", new object[] {
                    pp,
                    ppSpecified,
                    Vendedor,
                    s,
                    db,
                    u,
                    p,
                    DiasHistObjectivos,
                    DiasHistObjectivosSpecified,
                    db_filename,
                    db_data,
                    licSrv,
                    licUid,
                    licPwd});
        // results[0] holds the decoded return element. Because the return is marked
        // IsNullable=true, a nil response element arrives as null, so callers must accept a null
        // string.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, int DiasHistObjectivos, bool DiasHistObjectivosSpecified, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd) {
        // Passing null as userState means this call cannot be told apart from other null-state
        // calls. Use the longer overload with a distinct object when several DeviceToSQL calls may
        // be in flight or may need cancelling.
        this.DeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, DiasHistObjectivos, DiasHistObjectivosSpecified, db_filename, db_data, licSrv, licUid, licPwd, null);
    }
    
    /// <remarks/>
    public void DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, int DiasHistObjectivos, bool DiasHistObjectivosSpecified, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd, object userState) {
        // The callback is created on the first async DeviceToSQL call and kept in this field, so
        // later calls reuse the same delegate.
        if ((this.DeviceToSQLOperationCompleted == null)) {
            // The delegate points at the private completion method below, which turns the raw
            // callback argument into the DeviceToSQLCompleted event.
            this.DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceToSQLOperationCompleted);
        }
        // The array keeps the same 14 entries in the same order as the blocking call. db_data is
        // declared base64Binary, so the byte array travels as base64 text, and a null array
        // becomes a nil element. InvokeAsync returns at once and later passes an
        // InvokeCompletedEventArgs to the cached callback through the calling synchronization
        // context. Under a UI context, that means the handler runs on the UI thread.
        this.InvokeAsync("DeviceToSQL", new object[] {
                    pp,
                    ppSpecified,
                    Vendedor,
                    s,
                    db,
                    u,
                    p,
                    DiasHistObjectivos,
                    DiasHistObjectivosSpecified,
                    db_filename,
                    db_data,
                    licSrv,
                    licUid,
                    licPwd}, this.DeviceToSQLOperationCompleted, userState);
    }
    
    /// <summary>
    /// This runs once for each async DeviceToSQL call that completes, whether it succeeded, failed
    /// or was cancelled.
    /// </summary>
    private void OnDeviceToSQLOperationCompleted(object arg) {
        // If nobody subscribes to DeviceToSQLCompleted, the reply and any error are dropped
        // silently.
        if ((this.DeviceToSQLCompleted != null)) {
            // The argument is the InvokeCompletedEventArgs that InvokeAsync hands to its callback,
            // which is why the cast is made without a check.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState pass through unchanged. A failure arrives in
            // Error rather than as a thrown exception, so subscribers must check Error and
            // Cancelled before using the result.
            this.DeviceToSQLCompleted(this, new DeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WEncoMovel_DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string WEncoMovel_DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, int DiasHistObjectivos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DiasHistObjectivosSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string assembly) {
        // This operation differs from DeviceToSQL in two ways: it has no db_data byte array, and
        // it adds an assembly string as the last entry. The 14 entries must still line up one to
        // one with the signature, and the action name must match this method's name.
        object[] results = this.Invoke("WEncoMovel_DeviceToSQL", new object[] {
                    pp,
                    ppSpecified,
                    Vendedor,
                    s,
                    db,
                    u,
                    p,
                    DiasHistObjectivos,
                    DiasHistObjectivosSpecified,
                    db_filename,
                    licSrv,
                    licUid,
                    licPwd,
                    assembly});
        // As with the other string-returning operations, a nil reply element comes back as null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void WEncoMovel_DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, int DiasHistObjectivos, bool DiasHistObjectivosSpecified, string db_filename, string licSrv, string licUid, string licPwd, string assembly) {
        // Forwards a null userState, so concurrent calls made through this overload share one
        // state value.
        this.WEncoMovel_DeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, DiasHistObjectivos, DiasHistObjectivosSpecified, db_filename, licSrv, licUid, licPwd, assembly, null);
    }
    
    /// <remarks/>
    public void WEncoMovel_DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, int DiasHistObjectivos, bool DiasHistObjectivosSpecified, string db_filename, string licSrv, string licUid, string licPwd, string assembly, object userState) {
        // The callback is cached on first use. Each operation keeps its own field, so completions
        // never cross between operations.
        if ((this.WEncoMovel_DeviceToSQLOperationCompleted == null)) {
            // Binds the cached delegate to this operation's own completion method.
            this.WEncoMovel_DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWEncoMovel_DeviceToSQLOperationCompleted);
        }
        // The order matches the blocking call. With ppSpecified or DiasHistObjectivosSpecified
        // false, the paired int is left out of the request, as in the synchronous path.
        this.InvokeAsync("WEncoMovel_DeviceToSQL", new object[] {
                    pp,
                    ppSpecified,
                    Vendedor,
                    s,
                    db,
                    u,
                    p,
                    DiasHistObjectivos,
                    DiasHistObjectivosSpecified,
                    db_filename,
                    licSrv,
                    licUid,
                    licPwd,
                    assembly}, this.WEncoMovel_DeviceToSQLOperationCompleted, userState);
    }
    
    /// <summary>
    /// This is the completion point for every async WEncoMovel_DeviceToSQL call.
    /// </summary>
    private void OnWEncoMovel_DeviceToSQLOperationCompleted(object arg) {
        // If there is no subscriber, the outcome is discarded.
        if ((this.WEncoMovel_DeviceToSQLCompleted != null)) {
            // The argument is the object InvokeAsync passes to its callback.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Error and Cancelled are copied as they are, so a failed call reaches subscribers
            // only through the event args.
            this.WEncoMovel_DeviceToSQLCompleted(this, new WEncoMovel_DeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WEncoMovelInv_DeviceToSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string WEncoMovelInv_DeviceToSQL(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
        // This operation has 11 entries and no DiasHistObjectivos pair, so ppSpecified is the only
        // flag that controls an optional element here. Like WEncoMovel_DeviceToSQL, it sends no
        // db_data.
        object[] results = this.Invoke("WEncoMovelInv_DeviceToSQL", new object[] {
                    pp,
                    ppSpecified,
                    Vendedor,
                    s,
                    db,
                    u,
                    p,
                    db_filename,
                    licSrv,
                    licUid,
                    licPwd});
        // A nil reply element yields null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void WEncoMovelInv_DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, string licSrv, string licUid, string licPwd) {
        // Shortcut overload that forwards with a null userState.
        this.WEncoMovelInv_DeviceToSQLAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, licSrv, licUid, licPwd, null);
    }
    
    /// <remarks/>
    public void WEncoMovelInv_DeviceToSQLAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, string licSrv, string licUid, string licPwd, object userState) {
        // The delegate is created once and then reused for every later WEncoMovelInv_DeviceToSQL
        // async call.
        if ((this.WEncoMovelInv_DeviceToSQLOperationCompleted == null)) {
            // Links the cached callback to the matching completion method below.
            this.WEncoMovelInv_DeviceToSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWEncoMovelInv_DeviceToSQLOperationCompleted);
        }
        // Uses the same 11 entries, in the same order, as the synchronous method.
        this.InvokeAsync("WEncoMovelInv_DeviceToSQL", new object[] {
                    pp,
                    ppSpecified,
                    Vendedor,
                    s,
                    db,
                    u,
                    p,
                    db_filename,
                    licSrv,
                    licUid,
                    licPwd}, this.WEncoMovelInv_DeviceToSQLOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs when an async WEncoMovelInv_DeviceToSQL exchange ends.
    /// </summary>
    private void OnWEncoMovelInv_DeviceToSQLOperationCompleted(object arg) {
        // Skipped when no handler is attached.
        if ((this.WEncoMovelInv_DeviceToSQLCompleted != null)) {
            // The cast relies on InvokeAsync supplying InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Rewraps the outcome, including any error or cancellation, in the operation-specific
            // args.
            this.WEncoMovelInv_DeviceToSQLCompleted(this, new WEncoMovelInv_DeviceToSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_WEncoMovel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string SQLToSQLite_WEncoMovel([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string devid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ilic_s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ilic_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ilic_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string appversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string androidversion) {
        // All 13 parameters are strings, i_pp included, so there are no Specified flags. Every
        // value is written, and a null is sent as a nil element because of IsNullable. The order
        // runs from the i_ and ilic_ values through appversion and androidversion, and it must
        // match the signature.
        object[] results = this.Invoke("SQLToSQLite_WEncoMovel", new object[] {
                    i_pp,
                    Vendedor,
                    cecnVend,
                    i_ser,
                    i_db,
                    i_l,
                    i_p,
                    devid,
                    ilic_s,
                    ilic_l,
                    ilic_p,
                    appversion,
                    androidversion});
        // The reply string, or null if the element is nil.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void SQLToSQLite_WEncoMovelAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p, string devid, string ilic_s, string ilic_l, string ilic_p, string appversion, string androidversion) {
        // Forwards a null userState to the full overload.
        this.SQLToSQLite_WEncoMovelAsync(i_pp, Vendedor, cecnVend, i_ser, i_db, i_l, i_p, devid, ilic_s, ilic_l, ilic_p, appversion, androidversion, null);
    }
    
    /// <remarks/>
    public void SQLToSQLite_WEncoMovelAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p, string devid, string ilic_s, string ilic_l, string ilic_p, string appversion, string androidversion, object userState) {
        // Lazily builds and caches this operation's completion callback.
        if ((this.SQLToSQLite_WEncoMovelOperationCompleted == null)) {
            // The delegate targets OnSQLToSQLite_WEncoMovelOperationCompleted.
            this.SQLToSQLite_WEncoMovelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_WEncoMovelOperationCompleted);
        }
        // Uses the same 13 entries, in the same order, as the blocking call.
        this.InvokeAsync("SQLToSQLite_WEncoMovel", new object[] {
                    i_pp,
                    Vendedor,
                    cecnVend,
                    i_ser,
                    i_db,
                    i_l,
                    i_p,
                    devid,
                    ilic_s,
                    ilic_l,
                    ilic_p,
                    appversion,
                    androidversion}, this.SQLToSQLite_WEncoMovelOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion hook for async SQLToSQLite_WEncoMovel calls.
    /// </summary>
    private void OnSQLToSQLite_WEncoMovelOperationCompleted(object arg) {
        // Without a subscriber, nothing is raised and the reply is lost.
        if ((this.SQLToSQLite_WEncoMovelCompleted != null)) {
            // The argument comes from InvokeAsync as InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards results, error, cancel flag and user state unchanged.
            this.SQLToSQLite_WEncoMovelCompleted(this, new SQLToSQLite_WEncoMovelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_WEncoMovelImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string SQLToSQLite_WEncoMovelImg([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p) {
        // Takes the first seven strings of SQLToSQLite_WEncoMovel and leaves out devid, the ilic_
        // values and both version strings. The seven entries must follow the signature order.
        object[] results = this.Invoke("SQLToSQLite_WEncoMovelImg", new object[] {
                    i_pp,
                    Vendedor,
                    cecnVend,
                    i_ser,
                    i_db,
                    i_l,
                    i_p});
        // May return null when the reply element is nil.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void SQLToSQLite_WEncoMovelImgAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p) {
        // Uses a null userState, so calls made through this overload cannot be cancelled one by
        // one.
        this.SQLToSQLite_WEncoMovelImgAsync(i_pp, Vendedor, cecnVend, i_ser, i_db, i_l, i_p, null);
    }
    
    /// <remarks/>
    public void SQLToSQLite_WEncoMovelImgAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p, object userState) {
        // Caches the callback on the first async call of this operation.
        if ((this.SQLToSQLite_WEncoMovelImgOperationCompleted == null)) {
            // Binds it to the Img completion method.
            this.SQLToSQLite_WEncoMovelImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_WEncoMovelImgOperationCompleted);
        }
        // Sends the same seven values as the synchronous Img call.
        this.InvokeAsync("SQLToSQLite_WEncoMovelImg", new object[] {
                    i_pp,
                    Vendedor,
                    cecnVend,
                    i_ser,
                    i_db,
                    i_l,
                    i_p}, this.SQLToSQLite_WEncoMovelImgOperationCompleted, userState);
    }
    
    /// <summary>
    /// Receives the completion of each async SQLToSQLite_WEncoMovelImg call.
    /// </summary>
    private void OnSQLToSQLite_WEncoMovelImgOperationCompleted(object arg) {
        // No handler means the outcome is dropped.
        if ((this.SQLToSQLite_WEncoMovelImgCompleted != null)) {
            // Casts the callback argument supplied by InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Errors and cancellation reach subscribers only through these args.
            this.SQLToSQLite_WEncoMovelImgCompleted(this, new SQLToSQLite_WEncoMovelImgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToSQLite_WEncoMovelInv", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string SQLToSQLite_WEncoMovelInv([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p) {
        // The request has the same seven-string shape as SQLToSQLite_WEncoMovelImg; only the
        // action name differs. Swapping one call for the other therefore compiles and serializes
        // identically but runs a different server operation.
        object[] results = this.Invoke("SQLToSQLite_WEncoMovelInv", new object[] {
                    i_pp,
                    Vendedor,
                    cecnVend,
                    i_ser,
                    i_db,
                    i_l,
                    i_p});
        // The reply string, or null for a nil element.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void SQLToSQLite_WEncoMovelInvAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p) {
        // Forwards with a null userState.
        this.SQLToSQLite_WEncoMovelInvAsync(i_pp, Vendedor, cecnVend, i_ser, i_db, i_l, i_p, null);
    }
    
    /// <remarks/>
    public void SQLToSQLite_WEncoMovelInvAsync(string i_pp, string Vendedor, string cecnVend, string i_ser, string i_db, string i_l, string i_p, object userState) {
        // The callback is created once per client instance, on first use.
        if ((this.SQLToSQLite_WEncoMovelInvOperationCompleted == null)) {
            // Targets the Inv completion method.
            this.SQLToSQLite_WEncoMovelInvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToSQLite_WEncoMovelInvOperationCompleted);
        }
        // Uses the same seven entries as the blocking Inv call.
        this.InvokeAsync("SQLToSQLite_WEncoMovelInv", new object[] {
                    i_pp,
                    Vendedor,
                    cecnVend,
                    i_ser,
                    i_db,
                    i_l,
                    i_p}, this.SQLToSQLite_WEncoMovelInvOperationCompleted, userState);
    }
    
    /// <summary>
    /// Called when an async SQLToSQLite_WEncoMovelInv request finishes.
    /// </summary>
    private void OnSQLToSQLite_WEncoMovelInvOperationCompleted(object arg) {
        // Returns without doing anything if there are no subscribers.
        if ((this.SQLToSQLite_WEncoMovelInvCompleted != null)) {
            // Reads the InvokeCompletedEventArgs passed by InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Hands the unchanged outcome to SQLToSQLite_WEncoMovelInvCompleted.
            this.SQLToSQLite_WEncoMovelInvCompleted(this, new SQLToSQLite_WEncoMovelInvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/DeviceToSQLInv", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DeviceToSQLInv(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licSrv, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licUid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string licPwd) {
        // Like DeviceToSQL but without the DiasHistObjectivos pair, giving 12 entries. db_data
        // still goes as base64 text, and ppSpecified false leaves pp out of the request.
        object[] results = this.Invoke("DeviceToSQLInv", new object[] {
                    pp,
                    ppSpecified,
                    Vendedor,
                    s,
                    db,
                    u,
                    p,
                    db_filename,
                    db_data,
                    licSrv,
                    licUid,
                    licPwd});
        // A nil reply element becomes null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void DeviceToSQLInvAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd) {
        // Forwards a null userState, which matters if several calls overlap.
        this.DeviceToSQLInvAsync(pp, ppSpecified, Vendedor, s, db, u, p, db_filename, db_data, licSrv, licUid, licPwd, null);
    }
    
    /// <remarks/>
    public void DeviceToSQLInvAsync(int pp, bool ppSpecified, string Vendedor, string s, string db, string u, string p, string db_filename, byte[] db_data, string licSrv, string licUid, string licPwd, object userState) {
        // Caches the completion delegate the first time it is needed.
        if ((this.DeviceToSQLInvOperationCompleted == null)) {
            // Points it at OnDeviceToSQLInvOperationCompleted.
            this.DeviceToSQLInvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeviceToSQLInvOperationCompleted);
        }
        // Sends the same 12 entries, including db_data, in signature order.
        this.InvokeAsync("DeviceToSQLInv", new object[] {
                    pp,
                    ppSpecified,
                    Vendedor,
                    s,
                    db,
                    u,
                    p,
                    db_filename,
                    db_data,
                    licSrv,
                    licUid,
                    licPwd}, this.DeviceToSQLInvOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion point for every async DeviceToSQLInv call.
    /// </summary>
    private void OnDeviceToSQLInvOperationCompleted(object arg) {
        // If no handler is attached, the result is ignored.
        if ((this.DeviceToSQLInvCompleted != null)) {
            // The cast expects the object InvokeAsync passes to its callback.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Subscribers must check Error and Cancelled, because failures are not thrown here.
            this.DeviceToSQLInvCompleted(this, new DeviceToSQLInvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToDalnefen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string SQLToDalnefen([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ContCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SupplierID) {
        // Here pp is a string, unlike the int pp of the DeviceToSQL calls, so it has no Specified
        // flag and is always written, as a nil element when null. The three entries follow the
        // order pp, ContCli, SupplierID.
        object[] results = this.Invoke("SQLToDalnefen", new object[] {
                    pp,
                    ContCli,
                    SupplierID});
        // May be null if the reply element is nil.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void SQLToDalnefenAsync(string pp, string ContCli, string SupplierID) {
        // Forwards with a null userState.
        this.SQLToDalnefenAsync(pp, ContCli, SupplierID, null);
    }
    
    /// <remarks/>
    public void SQLToDalnefenAsync(string pp, string ContCli, string SupplierID, object userState) {
        // Lazily creates this operation's callback and keeps it for reuse.
        if ((this.SQLToDalnefenOperationCompleted == null)) {
            // The delegate refers to OnSQLToDalnefenOperationCompleted.
            this.SQLToDalnefenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToDalnefenOperationCompleted);
        }
        // Same three entries as the synchronous call.
        this.InvokeAsync("SQLToDalnefen", new object[] {
                    pp,
                    ContCli,
                    SupplierID}, this.SQLToDalnefenOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs when an async SQLToDalnefen call completes.
    /// </summary>
    private void OnSQLToDalnefenOperationCompleted(object arg) {
        // Without subscribers, the outcome is discarded.
        if ((this.SQLToDalnefenCompleted != null)) {
            // Casts the argument that InvokeAsync supplies.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes results, error, cancellation and state through to SQLToDalnefenCompleted.
            this.SQLToDalnefenCompleted(this, new SQLToDalnefenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/DadosEmpresaToDalnefen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DadosEmpresaToDalnefen([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ContCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SupplierID) {
        // Same three-string request shape as SQLToDalnefen. Only the action name selects company data
        // instead.
        object[] results = this.Invoke("DadosEmpresaToDalnefen", new object[] {
                    pp,
                    ContCli,
                    SupplierID});
        // The reply string, or null for a nil element.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void DadosEmpresaToDalnefenAsync(string pp, string ContCli, string SupplierID) {
        // Shortcut overload with a null userState.
        this.DadosEmpresaToDalnefenAsync(pp, ContCli, SupplierID, null);
    }
    
    /// <remarks/>
    public void DadosEmpresaToDalnefenAsync(string pp, string ContCli, string SupplierID, object userState) {
        // The callback is built on first use and then cached.
        if ((this.DadosEmpresaToDalnefenOperationCompleted == null)) {
            // Binds it to the DadosEmpresaToDalnefen completion method.
            this.DadosEmpresaToDalnefenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDadosEmpresaToDalnefenOperationCompleted);
        }
        // Sends the same three strings as the blocking call.
        this.InvokeAsync("DadosEmpresaToDalnefen", new object[] {
                    pp,
                    ContCli,
                    SupplierID}, this.DadosEmpresaToDalnefenOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion hook for async DadosEmpresaToDalnefen calls.
    /// </summary>
    private void OnDadosEmpresaToDalnefenOperationCompleted(object arg) {
        // No subscriber means nothing happens.
        if ((this.DadosEmpresaToDalnefenCompleted != null)) {
            // Reads the InvokeCompletedEventArgs handed over by InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Copies the outcome into the operation-specific event args.
            this.DadosEmpresaToDalnefenCompleted(this, new DadosEmpresaToDalnefenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/EmpresasWEuroGestToDalnefen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/AndroidImportService")]
    public ListaEmpresas[] EmpresasWEuroGestToDalnefen() {
        // The operation takes no parameters, so an empty array matches its empty parameter list.
        // The action name must still equal this method's name.
        object[] results = this.Invoke("EmpresasWEuroGestToDalnefen", new object[0]);
        // The reply is declared as a nullable XML array whose items are qualified with the
        // data-contract namespace given in XmlArrayItem. A nil reply therefore comes back as null
        // rather than an empty array, so callers must handle both.
        return ((ListaEmpresas[])(results[0]));
    }
    
    /// <remarks/>
    public void EmpresasWEuroGestToDalnefenAsync() {
        // Forwards a null userState, the only argument this operation's async form takes.
        this.EmpresasWEuroGestToDalnefenAsync(null);
    }
    
    /// <remarks/>
    public void EmpresasWEuroGestToDalnefenAsync(object userState) {
        // Caches the callback on the first async request.
        if ((this.EmpresasWEuroGestToDalnefenOperationCompleted == null)) {
            // Targets the EmpresasWEuroGestToDalnefen completion method.
            this.EmpresasWEuroGestToDalnefenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmpresasWEuroGestToDalnefenOperationCompleted);
        }
        // Again an empty argument array, matching the parameterless signature.
        this.InvokeAsync("EmpresasWEuroGestToDalnefen", new object[0], this.EmpresasWEuroGestToDalnefenOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs when an async EmpresasWEuroGestToDalnefen request ends.
    /// </summary>
    private void OnEmpresasWEuroGestToDalnefenOperationCompleted(object arg) {
        // Skipped when no handler is registered.
        if ((this.EmpresasWEuroGestToDalnefenCompleted != null)) {
            // Casts the argument that InvokeAsync supplies.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The results array, holding the company list at index 0, goes through unchanged along
            // with any error.
            this.EmpresasWEuroGestToDalnefenCompleted(this, new EmpresasWEuroGestToDalnefenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/SQLToDeviceInv", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string SQLToDeviceInv([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cecnVend, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p) {
        // Seven strings in signature order: pp, Vendedor, cecnVend, s, db, u, p. Since pp is a
        // string here, no Specified flag applies, and a null pp is sent as nil.
        object[] results = this.Invoke("SQLToDeviceInv", new object[] {
                    pp,
                    Vendedor,
                    cecnVend,
                    s,
                    db,
                    u,
                    p});
        // A nil reply element yields null.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void SQLToDeviceInvAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p) {
        // Forwards with a null userState.
        this.SQLToDeviceInvAsync(pp, Vendedor, cecnVend, s, db, u, p, null);
    }
    
    /// <remarks/>
    public void SQLToDeviceInvAsync(string pp, string Vendedor, string cecnVend, string s, string db, string u, string p, object userState) {
        // The delegate is created once and reused by all later SQLToDeviceInv async calls.
        if ((this.SQLToDeviceInvOperationCompleted == null)) {
            // Points it at OnSQLToDeviceInvOperationCompleted.
            this.SQLToDeviceInvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSQLToDeviceInvOperationCompleted);
        }
        // Sends the same seven entries as the blocking call.
        this.InvokeAsync("SQLToDeviceInv", new object[] {
                    pp,
                    Vendedor,
                    cecnVend,
                    s,
                    db,
                    u,
                    p}, this.SQLToDeviceInvOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion point for async SQLToDeviceInv calls.
    /// </summary>
    private void OnSQLToDeviceInvOperationCompleted(object arg) {
        // Nothing is raised when there are no subscribers.
        if ((this.SQLToDeviceInvCompleted != null)) {
            // The argument is the InvokeCompletedEventArgs from InvokeAsync.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Failures and cancellation reach subscribers only through Error and Cancelled in
            // these args.
            this.SQLToDeviceInvCompleted(this, new SQLToDeviceInvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
