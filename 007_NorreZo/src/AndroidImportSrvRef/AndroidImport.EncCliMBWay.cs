#pragma warning disable 1591

namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the GetHistoricoMaquina operation. The base class calls it with
        /// an InvokeCompletedEventArgs after an InvokeAsync started under the operation name
        /// "GetHistoricoMaquina" finishes, fails or is cancelled. It converts that into the
        /// operation-specific event args so subscribers get a typed object, not the raw results
        /// array.
        /// </summary>
        private void OnGetHistoricoMaquinaOperationCompleted(object arg) {
            // If nobody has subscribed, the handler does nothing and the response, or any error it
            // carried, is dropped without notice; subscribe before starting the async call.
            if ((this.GetHistoricoMaquinaCompleted != null)) {
                // The cast holds because the base class always hands this callback an
                // InvokeCompletedEventArgs; the parameter is typed object only because
                // SendOrPostCallback requires it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a subscriber
                // must check Error and Cancelled before using the results, and use UserState to
                // tell concurrent calls apart.
                this.GetHistoricoMaquinaCompleted(this, new GetHistoricoMaquinaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAP action and sets document/literal, wrapped style: the
        /// fourteen arguments become child elements of one wrapper element named after the
        /// operation. Each element takes its name from the C# parameter, so renaming a parameter
        /// such as did or valor changes what the server receives. IsNullable=true sends a null
        /// string as an explicit nil element, not an omitted one, and lets a nil response come back
        /// as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Referencia_MB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Referencia_MB([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datadoc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datavalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string valor) {
            // Invoke locates this method's message layout by the name "Referencia_MB" and pairs
            // array entries with parameters by position, so the fourteen entries must stay in
            // signature order. It blocks the calling thread until the response arrives. A SOAP
            // fault surfaces as a SoapException and a transport failure as a WebException.
            object[] results = this.Invoke("Referencia_MB", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        tipo,
                        numero,
                        datadoc,
                        datavalidade,
                        valor});
            // The wrapped response carries one return element, which lands at index 0. A nil
            // return element arrives as null, and the cast leaves it null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Concurrent calls started this way
        /// cannot be told apart in the completion event, and CancelAsync cannot target them
        /// individually.
        /// </summary>
        public void Referencia_MBAsync(string pp, string s, string db, string u, string p, string ls, string lu, string lp, string did, string tipo, string numero, string datadoc, string datavalidade, string valor) {
            this.Referencia_MBAsync(pp, s, db, u, p, ls, lu, lp, did, tipo, numero, datadoc, datavalidade, valor, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The result arrives later through
        /// Referencia_MBCompleted. The base class captures the current synchronization context
        /// here, so on a UI thread the event is raised back on that thread.
        /// </summary>
        public void Referencia_MBAsync(string pp, string s, string db, string u, string p, string ls, string lu, string lp, string did, string tipo, string numero, string datadoc, string datavalidade, string valor, object userState) {
            // The callback delegate is created on the first async call and stored for reuse. Every
            // later Referencia_MB call shares it, and only userState distinguishes them.
            if ((this.Referencia_MBOperationCompleted == null)) {
                this.Referencia_MBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReferencia_MBOperationCompleted);
            }
            // Same argument order as the blocking call: a mismatch would put values under the
            // wrong element names or fail the type check when the request is serialized.
            this.InvokeAsync("Referencia_MB", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        tipo,
                        numero,
                        datadoc,
                        datavalidade,
                        valor}, this.Referencia_MBOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished Referencia_MBAsync call, on the captured context. Its arg is the
        /// base class's completion record for that call.
        /// </summary>
        private void OnReferencia_MBOperationCompleted(object arg) {
            // With no subscriber the outcome, including a failure, goes nowhere.
            if ((this.Referencia_MBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the shared completion data in the Referencia_MB-specific args type; the
                // sender passed is this proxy instance.
                this.Referencia_MBCompleted(this, new Referencia_MBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal layout for Pagamento_MBWAY with eleven string elements. Amounts and the
        /// phone number travel as text exactly as the caller formats them; the proxy does no
        /// parsing or validation. Element names come from the parameter names, as for
        /// Referencia_MB.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/Pagamento_MBWAY", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Pagamento_MBWAY([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string did, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string telemovel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string valor) {
            // Positional pairing matters here too. For example, swapping telemovel and valor in
            // this array would send the phone number inside the valor element and the amount
            // inside telemovel, with no error on the client because both are strings.
            object[] results = this.Invoke("Pagamento_MBWAY", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        telemovel,
                        valor});
            // Index 0 holds the single return element. A null return means the server sent nil,
            // which is not the same as an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut into the full overload below.
        /// </summary>
        public void Pagamento_MBWAYAsync(string pp, string s, string db, string u, string p, string ls, string lu, string lp, string did, string telemovel, string valor) {
            this.Pagamento_MBWAYAsync(pp, s, db, u, p, ls, lu, lp, did, telemovel, valor, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of Pagamento_MBWAY; the outcome is reported only through
        /// Pagamento_MBWAYCompleted.
        /// </summary>
        public void Pagamento_MBWAYAsync(string pp, string s, string db, string u, string p, string ls, string lu, string lp, string did, string telemovel, string valor, object userState) {
            // Lazily builds the shared callback on first use, so repeated calls do not allocate a
            // new delegate each time.
            if ((this.Pagamento_MBWAYOperationCompleted == null)) {
                this.Pagamento_MBWAYOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPagamento_MBWAYOperationCompleted);
            }
            // The operation name must equal the blocking method's Invoke name; the base class uses
            // it to find the attribute-described layout.
            this.InvokeAsync("Pagamento_MBWAY", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        ls,
                        lu,
                        lp,
                        did,
                        telemovel,
                        valor}, this.Pagamento_MBWAYOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion record for a Pagamento_MBWAY call into its typed event
        /// args.
        /// </summary>
        private void OnPagamento_MBWAYOperationCompleted(object arg) {
            // Skips raising when unsubscribed; the result is then discarded.
            if ((this.Pagamento_MBWAYCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set instead of results when the call failed, and Cancelled is true
                // after a CancelAsync for this call's userState.
                this.Pagamento_MBWAYCompleted(this, new Pagamento_MBWAYCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the earlier operations, the connection-related parameters here are named
        /// sqlServer, dbName, uid and pwd, so the request elements carry those names rather than s,
        /// db, u and p. The server contract decides which names it expects, so keep them as they
        /// are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetListaActualizacoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetListaActualizacoes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string packagename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string packageversion) {
            // Six entries, in signature order, sent as a wrapped request and answered with one
            // string.
            object[] results = this.Invoke("WeFatLine_GetListaActualizacoes", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        packagename,
                        packageversion});
            // Single return value at index 0; null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no userState; see the full overload for behaviour.
        /// </summary>
        public void WeFatLine_GetListaActualizacoesAsync(string sqlServer, string dbName, string uid, string pwd, string packagename, string packageversion) {
            this.WeFatLine_GetListaActualizacoesAsync(sqlServer, dbName, uid, pwd, packagename, packageversion, null);
        }
        
        /// <summary>
        /// The response arrives through WeFatLine_GetListaActualizacoesCompleted, not as a return
        /// value.
        /// </summary>
        public void WeFatLine_GetListaActualizacoesAsync(string sqlServer, string dbName, string uid, string pwd, string packagename, string packageversion, object userState) {
            // One callback delegate is kept per operation and reused across all its async calls.
            if ((this.WeFatLine_GetListaActualizacoesOperationCompleted == null)) {
                this.WeFatLine_GetListaActualizacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetListaActualizacoesOperationCompleted);
            }
            // Array order mirrors the blocking method; packagename and packageversion go last.
            this.InvokeAsync("WeFatLine_GetListaActualizacoes", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        packagename,
                        packageversion}, this.WeFatLine_GetListaActualizacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed wrapper raise for WeFatLine_GetListaActualizacoes results; nothing happens without
        /// a subscriber.
        /// </summary>
        private void OnWeFatLine_GetListaActualizacoesOperationCompleted(object arg) {
            if ((this.WeFatLine_GetListaActualizacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_GetListaActualizacoesCompleted(this, new WeFatLine_GetListaActualizacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven string elements: the four connection fields, then utilizador, pro and arm. The
        /// names pro and arm are sent literally as element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_EncCli1_Ins_GetExistArmProduto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_EncCli1_Ins_GetExistArmProduto([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pro, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string arm) {
            // Blocks until the server replies; a fault throws SoapException rather than returning
            // a string.
            object[] results = this.Invoke("WeFatLine_EncCli1_Ins_GetExistArmProduto", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        pro,
                        arm});
            // Returns the server's string unchanged; any structure inside it is for the caller to
            // interpret.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the async call.
        /// </summary>
        public void WeFatLine_EncCli1_Ins_GetExistArmProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string pro, string arm) {
            this.WeFatLine_EncCli1_Ins_GetExistArmProdutoAsync(sqlServer, dbName, uid, pwd, utilizador, pro, arm, null);
        }
        
        /// <summary>
        /// Asynchronous form; completion is reported via
        /// WeFatLine_EncCli1_Ins_GetExistArmProdutoCompleted on the captured context.
        /// </summary>
        public void WeFatLine_EncCli1_Ins_GetExistArmProdutoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string pro, string arm, object userState) {
            // First call creates the shared callback, and later calls reuse it.
            if ((this.WeFatLine_EncCli1_Ins_GetExistArmProdutoOperationCompleted == null)) {
                this.WeFatLine_EncCli1_Ins_GetExistArmProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_EncCli1_Ins_GetExistArmProdutoOperationCompleted);
            }
            // Seven entries in signature order, handed to the base class with the shared callback
            // and the caller's userState.
            this.InvokeAsync("WeFatLine_EncCli1_Ins_GetExistArmProduto", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        pro,
                        arm}, this.WeFatLine_EncCli1_Ins_GetExistArmProdutoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished WeFatLine_EncCli1_Ins_GetExistArmProduto call into its typed args
        /// and raises the event if subscribed.
        /// </summary>
        private void OnWeFatLine_EncCli1_Ins_GetExistArmProdutoOperationCompleted(object arg) {
            if ((this.WeFatLine_EncCli1_Ins_GetExistArmProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_EncCli1_Ins_GetExistArmProdutoCompleted(this, new WeFatLine_EncCli1_Ins_GetExistArmProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three int parameters (pp, numregisto, precofixo) each come with a bool marked XmlIgnore.
        /// The serializer treats a name ending in Specified as the presence flag for the matching
        /// member: when the flag is false the int element is left out of the request even if its
        /// value is nonzero, so callers must pass true to send it. The flags themselves are never
        /// written as elements. Quantities, prices, VAT fields and dates are strings and pass
        /// through as the caller formats them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_EncCli1_Ins_GravaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_EncCli1_Ins_GravaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ls, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lp, int numregisto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numregistoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numenc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataenc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataentrega, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descricaoproduto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string preco, int precofixo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool precofixoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantcub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantconvert, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string paletes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pecas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numobra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string departamento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sexo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modelo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tamanho, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comprimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string taxaiva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unidadevenda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPvp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string promocaoprecovalor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listacomposicao) {
            // Fifty-one positional entries: forty-eight become elements and the three Specified
            // flags only steer whether pp, numregisto and precofixo are emitted. Each flag must
            // sit right after its int, matching the signature, or values shift onto the wrong
            // parameters.
            object[] results = this.Invoke("WeFatLine_EncCli1_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        ls,
                        lu,
                        lp,
                        numregisto,
                        numregistoSpecified,
                        numenc,
                        dataenc,
                        dataentrega,
                        cliente,
                        produto,
                        descricaoproduto,
                        armazem,
                        quantidade,
                        preco,
                        precofixo,
                        precofixoSpecified,
                        d1,
                        d2,
                        d3,
                        cub1,
                        cub2,
                        cub3,
                        quantcub,
                        quantconvert,
                        paletes,
                        pecas,
                        numobra,
                        departamento,
                        observacoes,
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
                        unidadevenda,
                        strPvp,
                        promocaoprecovalor,
                        listacomposicao});
            // The wrapped response's single return element; null if nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fifty-one arguments unchanged and adds a null userState.
        /// </summary>
        public void WeFatLine_EncCli1_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string ls, string lu, string lp, int numregisto, bool numregistoSpecified, string numenc, string dataenc, string dataentrega, string cliente, string produto, string descricaoproduto, string armazem, string quantidade, string preco, int precofixo, bool precofixoSpecified, string d1, string d2, string d3, string cub1, string cub2, string cub3, string quantcub, string quantconvert, string paletes, string pecas, string numobra, string departamento, string observacoes, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, string taxaiva, string unidadevenda, string strPvp, string promocaoprecovalor, string listacomposicao) {
            this.WeFatLine_EncCli1_Ins_GravaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, ls, lu, lp, numregisto, numregistoSpecified, numenc, dataenc, dataentrega, cliente, produto, descricaoproduto, armazem, quantidade, preco, precofixo, precofixoSpecified, d1, d2, d3, cub1, cub2, cub3, quantcub, quantconvert, paletes, pecas, numobra, departamento, observacoes, estacao, sexo, referencia, modelo, cor, tamanho, comprimento, fornecedor, utilizador, vendedor, tabiva, taxaiva, unidadevenda, strPvp, promocaoprecovalor, listacomposicao, null);
        }
        
        /// <summary>
        /// Non-blocking line save. The Specified flags work as in the blocking call, and the
        /// outcome arrives through WeFatLine_EncCli1_Ins_GravaLinhaCompleted.
        /// </summary>
        public void WeFatLine_EncCli1_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string ls, string lu, string lp, int numregisto, bool numregistoSpecified, string numenc, string dataenc, string dataentrega, string cliente, string produto, string descricaoproduto, string armazem, string quantidade, string preco, int precofixo, bool precofixoSpecified, string d1, string d2, string d3, string cub1, string cub2, string cub3, string quantcub, string quantconvert, string paletes, string pecas, string numobra, string departamento, string observacoes, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, string taxaiva, string unidadevenda, string strPvp, string promocaoprecovalor, string listacomposicao, object userState) {
            // The shared callback is created once and reused by every later call of this
            // operation.
            if ((this.WeFatLine_EncCli1_Ins_GravaLinhaOperationCompleted == null)) {
                this.WeFatLine_EncCli1_Ins_GravaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_EncCli1_Ins_GravaLinhaOperationCompleted);
            }
            // The array must match the blocking version entry for entry; a change to one signature
            // has to be mirrored in both async overloads and here.
            this.InvokeAsync("WeFatLine_EncCli1_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        ls,
                        lu,
                        lp,
                        numregisto,
                        numregistoSpecified,
                        numenc,
                        dataenc,
                        dataentrega,
                        cliente,
                        produto,
                        descricaoproduto,
                        armazem,
                        quantidade,
                        preco,
                        precofixo,
                        precofixoSpecified,
                        d1,
                        d2,
                        d3,
                        cub1,
                        cub2,
                        cub3,
                        quantcub,
                        quantconvert,
                        paletes,
                        pecas,
                        numobra,
                        departamento,
                        observacoes,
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
                        unidadevenda,
                        strPvp,
                        promocaoprecovalor,
                        listacomposicao}, this.WeFatLine_EncCli1_Ins_GravaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for WeFatLine_EncCli1_Ins_GravaLinha when a subscriber
        /// exists; otherwise the outcome is dropped.
        /// </summary>
        private void OnWeFatLine_EncCli1_Ins_GravaLinhaOperationCompleted(object arg) {
            if ((this.WeFatLine_EncCli1_Ins_GravaLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_EncCli1_Ins_GravaLinhaCompleted(this, new WeFatLine_EncCli1_Ins_GravaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the parameters are named numEnc and numRegisto, with capitals, while GravaLinha
        /// uses numenc and numregisto. XML element names are case-sensitive, so each method sends
        /// the casing the server contract expects; keep them as they are. numRegisto is omitted
        /// unless numRegistoSpecified is true, and pp is omitted unless ppSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_EncCli1_EliminaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_EncCli1_EliminaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numEnc, int numRegisto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numRegistoSpecified) {
            // Ten entries: eight become elements, and the two flags follow their ints.
            object[] results = this.Invoke("WeFatLine_EncCli1_EliminaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        numEnc,
                        numRegisto,
                        numRegistoSpecified});
            // Returns the server's reply string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void WeFatLine_EncCli1_EliminaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string utilizador, string numEnc, int numRegisto, bool numRegistoSpecified) {
            this.WeFatLine_EncCli1_EliminaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, utilizador, numEnc, numRegisto, numRegistoSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous delete request, reported through WeFatLine_EncCli1_EliminaLinhaCompleted.
        /// </summary>
        public void WeFatLine_EncCli1_EliminaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string utilizador, string numEnc, int numRegisto, bool numRegistoSpecified, object userState) {
            // Builds the reusable callback on first use.
            if ((this.WeFatLine_EncCli1_EliminaLinhaOperationCompleted == null)) {
                this.WeFatLine_EncCli1_EliminaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_EncCli1_EliminaLinhaOperationCompleted);
            }
            // Same ten entries as the blocking call, in the same order.
            this.InvokeAsync("WeFatLine_EncCli1_EliminaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        numEnc,
                        numRegisto,
                        numRegistoSpecified}, this.WeFatLine_EncCli1_EliminaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion raise for WeFatLine_EncCli1_EliminaLinha; Error and Cancelled must be
        /// checked by the subscriber.
        /// </summary>
        private void OnWeFatLine_EncCli1_EliminaLinhaOperationCompleted(object arg) {
            if ((this.WeFatLine_EncCli1_EliminaLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_EncCli1_EliminaLinhaCompleted(this, new WeFatLine_EncCli1_EliminaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pp is an int again, sent only when ppSpecified is true. The seven string fields follow,
        /// ending with filename, codigo, modo and cliTemplate, all nillable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_CriaCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_CriaCli(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codigo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliTemplate) {
            // Eleven positional entries; ppSpecified steers pp and is not itself serialized.
            object[] results = this.Invoke("WeFatLine_CriaCli", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        filename,
                        codigo,
                        modo,
                        cliTemplate});
            // The first response value comes back as the string result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts WeFatLine_CriaCli with a null userState.
        /// </summary>
        public void WeFatLine_CriaCliAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string utilizador, string filename, string codigo, string modo, string cliTemplate) {
            this.WeFatLine_CriaCliAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, utilizador, filename, codigo, modo, cliTemplate, null);
        }
        
        /// <summary>
        /// The non-blocking variant, with completion reported via WeFatLine_CriaCliCompleted.
        /// </summary>
        public void WeFatLine_CriaCliAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string utilizador, string filename, string codigo, string modo, string cliTemplate, object userState) {
            // Reuses one callback per proxy instance for this operation.
            if ((this.WeFatLine_CriaCliOperationCompleted == null)) {
                this.WeFatLine_CriaCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_CriaCliOperationCompleted);
            }
            // The order matches the blocking call so each value lands in the right element.
            this.InvokeAsync("WeFatLine_CriaCli", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        filename,
                        codigo,
                        modo,
                        cliTemplate}, this.WeFatLine_CriaCliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished WeFatLine_CriaCli call's data in its typed args.
        /// </summary>
        private void OnWeFatLine_CriaCliOperationCompleted(object arg) {
            if ((this.WeFatLine_CriaCliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_CriaCliCompleted(this, new WeFatLine_CriaCliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In this operation pp is a nillable string, not an int with a Specified flag, so a null
        /// pp goes out as a nil element rather than being omitted. The remaining eleven parameters
        /// are strings sent under their own names, db3_prefix included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetDadosProdutosCli_Enc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetDadosProdutosCli_Enc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipolistacarregar, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomovconsidera, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numencprodexcluir) {
            // Twelve string entries in signature order, with no presence flags.
            object[] results = this.Invoke("WeFatLine_GetDadosProdutosCli_Enc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        armazem,
                        tipolistacarregar,
                        tipomovconsidera,
                        numencprodexcluir});
            // Returns the reply string exactly as received; a null means a nil return element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload with no userState.
        /// </summary>
        public void WeFatLine_GetDadosProdutosCli_EncAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string armazem, string tipolistacarregar, string tipomovconsidera, string numencprodexcluir) {
            this.WeFatLine_GetDadosProdutosCli_EncAsync(pp, s, db, u, p, db3_prefix, utilizador, cliente, armazem, tipolistacarregar, tipomovconsidera, numencprodexcluir, null);
        }
        
        /// <summary>
        /// Asynchronous form, reported through WeFatLine_GetDadosProdutosCli_EncCompleted on the
        /// context captured at this call.
        /// </summary>
        public void WeFatLine_GetDadosProdutosCli_EncAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string cliente, string armazem, string tipolistacarregar, string tipomovconsidera, string numencprodexcluir, object userState) {
            // Callback built once and reused for all WeFatLine_GetDadosProdutosCli_Enc async
            // calls.
            if ((this.WeFatLine_GetDadosProdutosCli_EncOperationCompleted == null)) {
                this.WeFatLine_GetDadosProdutosCli_EncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetDadosProdutosCli_EncOperationCompleted);
            }
            // Twelve entries mirroring the blocking method's order.
            this.InvokeAsync("WeFatLine_GetDadosProdutosCli_Enc", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        cliente,
                        armazem,
                        tipolistacarregar,
                        tipomovconsidera,
                        numencprodexcluir}, this.WeFatLine_GetDadosProdutosCli_EncOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler: it turns the base record into
        /// WeFatLine_GetDadosProdutosCli_EncCompletedEventArgs.
        /// </summary>
        private void OnWeFatLine_GetDadosProdutosCli_EncOperationCompleted(object arg) {
            // Without a subscriber the outcome is silently dropped.
            if ((this.WeFatLine_GetDadosProdutosCli_EncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received.
                this.WeFatLine_GetDadosProdutosCli_EncCompleted(this, new WeFatLine_GetDadosProdutosCli_EncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
