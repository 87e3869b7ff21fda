/*
 * Client-side SOAP proxy that forwards each listed service operation over HTTP through the base
 * SoapHttpClientProtocol and hands back the string the service replies with. Each operation comes
 * as a blocking method that calls Invoke and casts the first result slot to string, and some also
 * come as an event-style pair: an Async starter that lazily creates a per-operation
 * SendOrPostCallback and calls InvokeAsync, plus a private handler that turns the raw completion
 * into a typed Completed event. The callback fields and Completed events are class state shared
 * between the starters and handlers. For every operation the method-name string, the SOAP action
 * attribute and the order of the argument array have to agree with the method signature for the
 * request to serialize correctly.
 */
namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the asynchronous GetTabelasLista call; InvokeAsync runs it
        /// through the callback field once the reply, a fault or a cancellation arrives.
        /// </summary>
        private void OnSQLToSQLite_AUtil_OL_GetTabelasListaOperationCompleted(object arg) {
            // When nobody subscribed to the Completed event the result is simply dropped; no
            // exception is thrown, even if the call failed.
            if ((this.SQLToSQLite_AUtil_OL_GetTabelasListaCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs boxed as object, so
                // this cast holds for callbacks created by the matching Async starter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event args; a
                // caller reading the result must check Error and Cancelled first, since Results is
                // not usable when the call failed.
                this.SQLToSQLite_AUtil_OL_GetTabelasListaCompleted(this, new SQLToSQLite_AUtil_OL_GetTabelasListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first attribute argument becomes the SOAPAction header, and Literal with Wrapped
        /// means the parameters are written as child elements of one wrapper element in the request
        /// namespace, in signature order. IsNullable=true lets a null string go out as a nil
        /// element instead of being omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_ConfDocCli_RegistaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_ConfDocCli_RegistaLinha([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string util, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pro_arm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pro_loc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, decimal quantrecolher, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantrecolherSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sexo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modelo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tamanho, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comprimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornece, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string saft_serialnumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numserie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_datavalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numeronacional, decimal quantMult, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantMultSpecified) {
            // Invoke locates this method's serialization metadata by the name string, so it must
            // match the C# method name exactly. The array must list every parameter in signature
            // order, including the Specified flags, because values are matched to parameters by
            // position. For example, quantrecolher=5 with quantrecolherSpecified=false keeps 5 in
            // the array, but under the XmlSerializer Specified convention the quantrecolher
            // element is left out of the request.
            object[] results = this.Invoke("AUtil_ConfDocCli_RegistaLinha", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        util,
                        prefac_tipo,
                        prefac_numero,
                        prefac_ano,
                        pro_arm,
                        pro_loc,
                        produto,
                        quantrecolher,
                        quantrecolherSpecified,
                        lote,
                        estacao,
                        sexo,
                        referencia,
                        modelo,
                        cor,
                        tamanho,
                        comprimento,
                        fornece,
                        saft_serialnumber,
                        udi,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional,
                        quantMult,
                        quantMultSpecified});
            // Invoke blocks until the response arrives and throws on a SOAP fault or a transport
            // error; slot 0 holds the return value, and a nil response element comes back as null.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event cannot tell
        /// this call apart from others started the same way.
        /// </summary>
        public void AUtil_ConfDocCli_RegistaLinhaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string util, string prefac_tipo, string prefac_numero, string prefac_ano, string pro_arm, string pro_loc, string produto, decimal quantrecolher, bool quantrecolherSpecified, string lote, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornece, string saft_serialnumber, string udi, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, decimal quantMult, bool quantMultSpecified) {
            // Forwards every argument unchanged, in the same order, to the overload that takes a
            // userState.
            this.AUtil_ConfDocCli_RegistaLinhaAsync(i_pp, i_ser, i_db, i_l, i_p, util, prefac_tipo, prefac_numero, prefac_ano, pro_arm, pro_loc, produto, quantrecolher, quantrecolherSpecified, lote, estacao, sexo, referencia, modelo, cor, tamanho, comprimento, fornece, saft_serialnumber, udi, codbarras_tipo, codbarras_produto, codbarras_numserie, codbarras_datavalidade, codbarras_numeronacional, quantMult, quantMultSpecified, null);
        }
        
        /// <summary>
        /// Event-style asynchronous version: it returns at once, and the outcome arrives later
        /// through the Completed event with the given userState attached.
        /// </summary>
        public void AUtil_ConfDocCli_RegistaLinhaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string util, string prefac_tipo, string prefac_numero, string prefac_ano, string pro_arm, string pro_loc, string produto, decimal quantrecolher, bool quantrecolherSpecified, string lote, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornece, string saft_serialnumber, string udi, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, decimal quantMult, bool quantMultSpecified, object userState) {
            // The callback delegate is built only on first use and then reused, so repeated calls
            // do not allocate a new delegate each time.
            if ((this.AUtil_ConfDocCli_RegistaLinhaOperationCompleted == null)) {
                this.AUtil_ConfDocCli_RegistaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_ConfDocCli_RegistaLinhaOperationCompleted);
            }
            // The argument array follows the same positional rule as the synchronous version.
            // InvokeAsync captures the current synchronization context, so the callback, and with
            // it the Completed event, is raised on that context, for example the UI thread.
            this.InvokeAsync("AUtil_ConfDocCli_RegistaLinha", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        util,
                        prefac_tipo,
                        prefac_numero,
                        prefac_ano,
                        pro_arm,
                        pro_loc,
                        produto,
                        quantrecolher,
                        quantrecolherSpecified,
                        lote,
                        estacao,
                        sexo,
                        referencia,
                        modelo,
                        cor,
                        tamanho,
                        comprimento,
                        fornece,
                        saft_serialnumber,
                        udi,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional,
                        quantMult,
                        quantMultSpecified}, this.AUtil_ConfDocCli_RegistaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed Completed event for RegistaLinha; it runs only through the callback
        /// field registered by the Async starter above.
        /// </summary>
        private void OnAUtil_ConfDocCli_RegistaLinhaOperationCompleted(object arg) {
            // Skipped without subscribers, which also means errors from the asynchronous call go
            // unreported.
            if ((this.AUtil_ConfDocCli_RegistaLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the same Results array, so the string value sits in slot 0,
                // just as in the synchronous method.
                this.AUtil_ConfDocCli_RegistaLinhaCompleted(this, new AUtil_ConfDocCli_RegistaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same Literal/Wrapped binding as the other operations; only the action name differs, and
        /// it must match the operation the service exposes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_DevolucoesFornecedores_1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_DevolucoesFornecedores_1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor_pda) {
            // Nine plain string parameters, with no Specified flags because none is a value type;
            // the positional order still has to match the signature.
            object[] results = this.Invoke("AUtil_OL_DevolucoesFornecedores_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        cliente,
                        produto,
                        armazem,
                        utilizador,
                        vendedor_pda});
            // Same result handling as the other blocking calls: slot 0 cast to string, null for a
            // nil element, and exceptions pass through to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without state, forwarding a null userState.
        /// </summary>
        public void AUtil_OL_DevolucoesFornecedores_1Async(string sqlServer, string dbName, string uid, string pwd, string cliente, string produto, string armazem, string utilizador, string vendedor_pda) {
            this.AUtil_OL_DevolucoesFornecedores_1Async(sqlServer, dbName, uid, pwd, cliente, produto, armazem, utilizador, vendedor_pda, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate, then starts the request without blocking; the
        /// userState comes back in the completion args.
        /// </summary>
        public void AUtil_OL_DevolucoesFornecedores_1Async(string sqlServer, string dbName, string uid, string pwd, string cliente, string produto, string armazem, string utilizador, string vendedor_pda, object userState) {
            // A null check guards the one-time creation; after the first call the same delegate is
            // reused.
            if ((this.AUtil_OL_DevolucoesFornecedores_1OperationCompleted == null)) {
                this.AUtil_OL_DevolucoesFornecedores_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_DevolucoesFornecedores_1OperationCompleted);
            }
            // The order of the array must equal the parameter order of the synchronous method,
            // because both calls share the same operation metadata.
            this.InvokeAsync("AUtil_OL_DevolucoesFornecedores_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        cliente,
                        produto,
                        armazem,
                        utilizador,
                        vendedor_pda}, this.AUtil_OL_DevolucoesFornecedores_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that wraps the raw results into the DevolucoesFornecedores_1 typed
        /// args and raises the event when it has subscribers.
        /// </summary>
        private void OnAUtil_OL_DevolucoesFornecedores_1OperationCompleted(object arg) {
            if ((this.AUtil_OL_DevolucoesFornecedores_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_DevolucoesFornecedores_1Completed(this, new AUtil_OL_DevolucoesFornecedores_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action attribute for UltObs; the wrapper element and the response element both live in
        /// the request and response namespace given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_DevolucoesFornecedores_UltObs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_DevolucoesFornecedores_UltObs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornece, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Eight string arguments in signature order; a null value is still sent, as a nil
            // element, because of IsNullable=true.
            object[] results = this.Invoke("AUtil_OL_DevolucoesFornecedores_UltObs", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        produto,
                        fornece,
                        lote,
                        utilizador});
            // Returns slot 0 of the response as a string; a fault surfaces as an exception from
            // Invoke instead of a return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards every argument to the full overload.
        /// </summary>
        public void AUtil_OL_DevolucoesFornecedores_UltObsAsync(string sqlServer, string dbName, string uid, string pwd, string produto, string fornece, string lote, string utilizador) {
            this.AUtil_OL_DevolucoesFornecedores_UltObsAsync(sqlServer, dbName, uid, pwd, produto, fornece, lote, utilizador, null);
        }
        
        /// <summary>
        /// Starts UltObs asynchronously; the result is read later from the Completed event args,
        /// not from a return value.
        /// </summary>
        public void AUtil_OL_DevolucoesFornecedores_UltObsAsync(string sqlServer, string dbName, string uid, string pwd, string produto, string fornece, string lote, string utilizador, object userState) {
            if ((this.AUtil_OL_DevolucoesFornecedores_UltObsOperationCompleted == null)) {
                this.AUtil_OL_DevolucoesFornecedores_UltObsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_DevolucoesFornecedores_UltObsOperationCompleted);
            }
            // The values are queued in the same order as in the blocking call, and the completion
            // goes to the shared callback field created just above.
            this.InvokeAsync("AUtil_OL_DevolucoesFornecedores_UltObs", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        produto,
                        fornece,
                        lote,
                        utilizador}, this.AUtil_OL_DevolucoesFornecedores_UltObsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into the UltObs typed event; without subscribers nothing
        /// happens.
        /// </summary>
        private void OnAUtil_OL_DevolucoesFornecedores_UltObsOperationCompleted(object arg) {
            if ((this.AUtil_OL_DevolucoesFornecedores_UltObsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_DevolucoesFornecedores_UltObsCompleted(this, new AUtil_OL_DevolucoesFornecedores_UltObsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action attribute for CalcularPreco, with the same Literal/Wrapped binding used by every
        /// operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_DevolucoesFornecedores_CalcularPreco", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_DevolucoesFornecedores_CalcularPreco([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ivacompras, decimal pvp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pvpSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // pvp is followed directly by pvpSpecified; when the flag is false, pvp is left out of
            // the request whatever its value, so a caller wanting to send 0 must set the flag to
            // true.
            object[] results = this.Invoke("AUtil_OL_DevolucoesFornecedores_CalcularPreco", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        produto,
                        ivacompras,
                        pvp,
                        pvpSpecified,
                        utilizador});
            // The string in slot 0 is returned as-is; this proxy does no parsing or numeric
            // conversion of it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void AUtil_OL_DevolucoesFornecedores_CalcularPrecoAsync(string sqlServer, string dbName, string uid, string pwd, string produto, string ivacompras, decimal pvp, bool pvpSpecified, string utilizador) {
            this.AUtil_OL_DevolucoesFornecedores_CalcularPrecoAsync(sqlServer, dbName, uid, pwd, produto, ivacompras, pvp, pvpSpecified, utilizador, null);
        }
        
        /// <summary>
        /// Asynchronous CalcularPreco; pvp and pvpSpecified follow the same presence rule as in the
        /// synchronous version.
        /// </summary>
        public void AUtil_OL_DevolucoesFornecedores_CalcularPrecoAsync(string sqlServer, string dbName, string uid, string pwd, string produto, string ivacompras, decimal pvp, bool pvpSpecified, string utilizador, object userState) {
            if ((this.AUtil_OL_DevolucoesFornecedores_CalcularPrecoOperationCompleted == null)) {
                this.AUtil_OL_DevolucoesFornecedores_CalcularPrecoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_DevolucoesFornecedores_CalcularPrecoOperationCompleted);
            }
            // Same positional array as the blocking call, handed to InvokeAsync along with the
            // lazily created callback.
            this.InvokeAsync("AUtil_OL_DevolucoesFornecedores_CalcularPreco", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        produto,
                        ivacompras,
                        pvp,
                        pvpSpecified,
                        utilizador}, this.AUtil_OL_DevolucoesFornecedores_CalcularPrecoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the CalcularPreco Completed event with the result, error, cancellation flag and
        /// userState from the finished call.
        /// </summary>
        private void OnAUtil_OL_DevolucoesFornecedores_CalcularPrecoOperationCompleted(object arg) {
            if ((this.AUtil_OL_DevolucoesFornecedores_CalcularPrecoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AUtil_OL_DevolucoesFornecedores_CalcularPrecoCompleted(this, new AUtil_OL_DevolucoesFornecedores_CalcularPrecoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every decimal or int parameter here comes with an XmlIgnore bool named after it plus
        /// Specified, and only values whose flag is true reach the request. For example,
        /// LancaComoProCasa=1 with LancaComoProCasaSpecified=false sends no LancaComoProCasa
        /// element at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_DevolucoesFornecedores_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_DevolucoesFornecedores_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_validade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_fabrico, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, int LancaComoProCasa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool LancaComoProCasaSpecified, decimal curDescP1_Vendas, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curDescP1_VendasSpecified, decimal curDescP2_Vendas, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curDescP2_VendasSpecified, decimal curDescP3_Vendas, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curDescP3_VendasSpecified, decimal curPrecoVenda, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curPrecoVendaSpecified, decimal curPVP, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curPVPSpecified, decimal curPrecoCompra, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curPrecoCompraSpecified, decimal curDescC1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curDescC1Specified, decimal curDescC2, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curDescC2Specified, decimal curDescC3, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curDescC3Specified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ivacompras, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string obslinha, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numDEVCliente, decimal curFMC_Arm_Valor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_Arm_ValorSpecified, decimal curFMC_Arm_Perc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_Arm_PercSpecified, decimal curFMC_Farm_Valor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_Farm_ValorSpecified, decimal curFMC_Farm_Perc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_Farm_PercSpecified, decimal curFMC_Farm_Fee, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_Farm_FeeSpecified, decimal curFMC_Farm_INF, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_Farm_INFSpecified, decimal curFMC_Port1041, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_Port1041Specified, decimal curFMC_ValorMargem, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_ValorMargemSpecified, decimal curFMC_PrecoBase, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_PrecoBaseSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strFMC_Escalao, decimal curFMC_PVP, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_PVPSpecified, decimal curFMC_PVPMax, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_PVPMaxSpecified, decimal curFMC_PVA, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curFMC_PVASpecified, decimal curCMC_Arm_Valor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_Arm_ValorSpecified, decimal curCMC_Arm_Perc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_Arm_PercSpecified, decimal curCMC_Farm_Valor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_Farm_ValorSpecified, decimal curCMC_Farm_Perc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_Farm_PercSpecified, decimal curCMC_Farm_Fee, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_Farm_FeeSpecified, decimal curCMC_Farm_INF, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_Farm_INFSpecified, decimal curCMC_Port1041, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_Port1041Specified, decimal curCMC_ValorMargem, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_ValorMargemSpecified, decimal curCMC_PrecoBase, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_PrecoBaseSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strCMC_Escalao, decimal curCMC_PVP, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_PVPSpecified, decimal curCMC_PVPMax, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_PVPMaxSpecified, decimal curCMC_PVA, [System.Xml.Serialization.XmlIgnoreAttribute()] bool curCMC_PVASpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numserie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_datavalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numeronacional, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_udi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor_pda, decimal PrecoVendaCaixa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool PrecoVendaCaixaSpecified, int MC_Hist_For, [System.Xml.Serialization.XmlIgnoreAttribute()] bool MC_Hist_ForSpecified, int MC_Hist_Cli, [System.Xml.Serialization.XmlIgnoreAttribute()] bool MC_Hist_CliSpecified) {
            // The array mirrors the long signature slot by slot, so adding, removing or reordering
            // a parameter means making the same change here. Each value and its Specified flag sit
            // next to each other, and a shift of one slot would pair every later value with the
            // wrong parameter.
            object[] results = this.Invoke("AUtil_OL_DevolucoesFornecedores_Save", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        cliente,
                        fornecedor,
                        produto,
                        armazem,
                        localizacao,
                        lote,
                        data_validade,
                        data_fabrico,
                        quantidade,
                        quantidadeSpecified,
                        LancaComoProCasa,
                        LancaComoProCasaSpecified,
                        curDescP1_Vendas,
                        curDescP1_VendasSpecified,
                        curDescP2_Vendas,
                        curDescP2_VendasSpecified,
                        curDescP3_Vendas,
                        curDescP3_VendasSpecified,
                        curPrecoVenda,
                        curPrecoVendaSpecified,
                        curPVP,
                        curPVPSpecified,
                        curPrecoCompra,
                        curPrecoCompraSpecified,
                        curDescC1,
                        curDescC1Specified,
                        curDescC2,
                        curDescC2Specified,
                        curDescC3,
                        curDescC3Specified,
                        ivacompras,
                        obslinha,
                        numDEVCliente,
                        curFMC_Arm_Valor,
                        curFMC_Arm_ValorSpecified,
                        curFMC_Arm_Perc,
                        curFMC_Arm_PercSpecified,
                        curFMC_Farm_Valor,
                        curFMC_Farm_ValorSpecified,
                        curFMC_Farm_Perc,
                        curFMC_Farm_PercSpecified,
                        curFMC_Farm_Fee,
                        curFMC_Farm_FeeSpecified,
                        curFMC_Farm_INF,
                        curFMC_Farm_INFSpecified,
                        curFMC_Port1041,
                        curFMC_Port1041Specified,
                        curFMC_ValorMargem,
                        curFMC_ValorMargemSpecified,
                        curFMC_PrecoBase,
                        curFMC_PrecoBaseSpecified,
                        strFMC_Escalao,
                        curFMC_PVP,
                        curFMC_PVPSpecified,
                        curFMC_PVPMax,
                        curFMC_PVPMaxSpecified,
                        curFMC_PVA,
                        curFMC_PVASpecified,
                        curCMC_Arm_Valor,
                        curCMC_Arm_ValorSpecified,
                        curCMC_Arm_Perc,
                        curCMC_Arm_PercSpecified,
                        curCMC_Farm_Valor,
                        curCMC_Farm_ValorSpecified,
                        curCMC_Farm_Perc,
                        curCMC_Farm_PercSpecified,
                        curCMC_Farm_Fee,
                        curCMC_Farm_FeeSpecified,
                        curCMC_Farm_INF,
                        curCMC_Farm_INFSpecified,
                        curCMC_Port1041,
                        curCMC_Port1041Specified,
                        curCMC_ValorMargem,
                        curCMC_ValorMargemSpecified,
                        curCMC_PrecoBase,
                        curCMC_PrecoBaseSpecified,
                        strCMC_Escalao,
                        curCMC_PVP,
                        curCMC_PVPSpecified,
                        curCMC_PVPMax,
                        curCMC_PVPMaxSpecified,
                        curCMC_PVA,
                        curCMC_PVASpecified,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional,
                        codbarras_udi,
                        utilizador,
                        vendedor_pda,
                        PrecoVendaCaixa,
                        PrecoVendaCaixaSpecified,
                        MC_Hist_For,
                        MC_Hist_ForSpecified,
                        MC_Hist_Cli,
                        MC_Hist_CliSpecified});
            // Blocks until the save reply arrives; slot 0 is the returned string, and a fault from
            // the service reaches the caller as an exception rather than as a value.
            return ((string)(results[0]));
        }
    }
}
