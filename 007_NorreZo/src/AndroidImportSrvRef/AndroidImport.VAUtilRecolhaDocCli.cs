/*
 * Sends requests to remote SOAP operations of an import service and returns their string replies.
 * Each typed C# method hands its arguments to the SoapHttpClientProtocol base class, which
 * serializes them as document-literal wrapped XML and posts them over HTTP. Each operation has a
 * blocking method that returns the first response value, and an Async overload that forwards to a
 * fuller overload with a null user state. The fuller overloads lazily cache a per-operation
 * SendOrPostCallback, start InvokeAsync, and, on completion, raise that operation's Completed
 * event through its On...OperationCompleted method. Warning 1591 is suppressed across the file so
 * the public members need no XML documentation comments.
 */
#pragma warning disable 1591

namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Ins_0", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Ins_0([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the method name exactly. The object array is matched to the parameters by
            // position, so its order must follow the signature. With wrapped literal style each
            // value becomes a child element named after its parameter, so renaming a parameter
            // changes the element the service receives. The call blocks until the reply arrives. A
            // SOAP fault or HTTP failure surfaces as an exception from Invoke, not as a return
            // value.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador});
            // The base class returns the reply's values in an array whose first element is the
            // operation's return value. Because the return element is nullable, a nil reply
            // element yields null, and the cast passes it through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador) {
            // With a null user state, handlers of the Completed event see UserState as null and
            // cannot tell this call apart from other state-less calls of the same operation.
            this.VAUtil_OL_RecolhaDocCli_Ins_0Async(sqlServer, dbName, uid, pwd, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_0Async(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState) {
            // The callback delegate is built only on the first asynchronous call of this operation
            // and then kept in the field, so later calls reuse the same delegate.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted == null)) {
                // The delegate points at the private completion method below, which is where the
                // base-class result is turned into this operation's event.
                this.VAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. The base class
            // later posts the callback through the synchronization context captured at this call,
            // so in a UI application the completion handler runs on the thread owning that
            // context. A non-null userState must be unique among this client's pending calls,
            // because the base class rejects a state object that is still in use.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Ins_0", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador}, this.VAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled. The
        /// argument is the InvokeCompletedEventArgs produced by the base class.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_Ins_0OperationCompleted(object arg) {
            // With no subscriber on the Completed event, the result and any error are dropped
            // without notice, so callers that need to see failures must subscribe before starting
            // the call.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_0Completed != null)) {
                // The cast relies on the base class always passing InvokeCompletedEventArgs to
                // callbacks registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over unchanged and repackaged
                // into the operation-specific event args. The sender is this proxy instance, so
                // one handler can serve several clients.
                this.VAUtil_OL_RecolhaDocCli_Ins_0Completed(this, new VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Ins_1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Ins_1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor_pda, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Eleven strings go out in this order: the four connection values, then tipomov,
            // cliente, produto, localizacao, utilizador, vendedor_pda and identifica. Each is
            // nullable, so a null is sent as an explicit nil element instead of being left out.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        cliente,
                        produto,
                        localizacao,
                        utilizador,
                        vendedor_pda,
                        identifica});
            // Only the first reply value is read. The service's string is returned as it stands,
            // and its contents are not checked here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string cliente, string produto, string localizacao, string utilizador, string vendedor_pda, string identifica) {
            // Forwards every argument in the same order and adds a null user state.
            this.VAUtil_OL_RecolhaDocCli_Ins_1Async(sqlServer, dbName, uid, pwd, tipomov, cliente, produto, localizacao, utilizador, vendedor_pda, identifica, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_1Async(string sqlServer, string dbName, string uid, string pwd, string tipomov, string cliente, string produto, string localizacao, string utilizador, string vendedor_pda, string identifica, object userState) {
            // Same lazy caching as the other operations. The field belongs to this operation only,
            // so each operation completes through its own callback.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted);
            }
            // This array must mirror the one in the blocking method. Adding or reordering a
            // parameter requires changing both arrays, because Invoke and InvokeAsync map values
            // by position.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Ins_1", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipomov,
                        cliente,
                        produto,
                        localizacao,
                        utilizador,
                        vendedor_pda,
                        identifica}, this.VAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the asynchronous call of this operation. It runs on the context
        /// captured when the call was started.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_Ins_1OperationCompleted(object arg) {
            // An unsubscribed event means the reply and any exception are discarded.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises this operation's own Completed event, so handlers attached to other
                // operations are not called.
                this.VAUtil_OL_RecolhaDocCli_Ins_1Completed(this, new VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Ins_1_Composicao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Ins_1_Composicao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo) {
            // The decimal quantidade cannot be null, so quantidadeSpecified decides whether it is
            // sent. For example, quantidade 2.5 with quantidadeSpecified false puts no quantidade
            // element in the request at all, while true sends 2.5. The flag carries XmlIgnore and
            // is never sent as its own element, yet it still takes its slot in the array right
            // after quantidade.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Ins_1_Composicao", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        localizacao,
                        cliente,
                        tipo});
            // The reply string is returned without interpretation. Callers decide what its
            // contents mean.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string produto, decimal quantidade, bool quantidadeSpecified, string localizacao, string cliente, string tipo) {
            // Passes quantidade and its flag through together. Forgetting to set the flag to true
            // silently drops the quantity from the request.
            this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(sqlServer, dbName, uid, pwd, utilizador, produto, quantidade, quantidadeSpecified, localizacao, cliente, tipo, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, string produto, decimal quantidade, bool quantidadeSpecified, string localizacao, string cliente, string tipo, object userState) {
            // Delegate cache for this operation, filled on the first asynchronous use.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted);
            }
            // Eleven values, with quantidade and quantidadeSpecified kept adjacent. Any mismatch
            // between this order and the signature would give the service a value under the wrong
            // element name.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Ins_1_Composicao", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        utilizador,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        localizacao,
                        cliente,
                        tipo}, this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion into this operation's event.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoOperationCompleted(object arg) {
            // Without subscribers the outcome is lost, including failures.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as the base class produced
                // them.
                this.VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted(this, new VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Ins_GravaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Ins_GravaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, decimal preco, [System.Xml.Serialization.XmlIgnoreAttribute()] bool precoSpecified, decimal d1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d1Specified, decimal d2, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d2Specified, decimal d3, [System.Xml.Serialization.XmlIgnoreAttribute()] bool d3Specified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ref0, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ref1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string refdtvalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva, decimal taxaiva, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taxaivaSpecified, int ivaincluido, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ivaincluidoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unidadevenda, int produtoservicos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtoservicosSpecified, int produtodiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtodiversosSpecified, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified, decimal clienteirstaxa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirstaxaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outunicod, decimal outuniquant, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outuniquantSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPvp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produtoempromocao, decimal pcusto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pcustoSpecified, decimal pcompra, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pcompraSpecified, int atualizacustospdiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool descontopromocaovalorSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string saft_serialnumber, bool cliproval_fixapreco, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cliproval_fixaprecoSpecified, bool cliproval_fixadesc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cliproval_fixadescSpecified) {
            // Sixty-two values go out: 24 nullable strings and 19 value-type parameters, each
            // immediately followed by its Specified flag, starting with pp and ppSpecified before
            // the connection values. Every flag governs only the value just before it. For
            // example, cliproval_fixapreco true with cliproval_fixaprecoSpecified false sends no
            // cliproval_fixapreco element, so the service sees it as absent rather than true.
            // Dropping or swapping one entry shifts every later value into the wrong parameter,
            // and with this many slots such a shift is easy to miss.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        identifica,
                        tipomov,
                        cliente,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        preco,
                        precoSpecified,
                        d1,
                        d1Specified,
                        d2,
                        d2Specified,
                        d3,
                        d3Specified,
                        observacoes,
                        localizacao,
                        ref0,
                        ref1,
                        refdtvalidade,
                        utilizador,
                        vendedor,
                        tabiva,
                        taxaiva,
                        taxaivaSpecified,
                        ivaincluido,
                        ivaincluidoSpecified,
                        unidadevenda,
                        produtoservicos,
                        produtoservicosSpecified,
                        produtodiversos,
                        produtodiversosSpecified,
                        clienteirs,
                        clienteirsSpecified,
                        clienteirstaxa,
                        clienteirstaxaSpecified,
                        outunicod,
                        outuniquant,
                        outuniquantSpecified,
                        strPvp,
                        produtoempromocao,
                        pcusto,
                        pcustoSpecified,
                        pcompra,
                        pcompraSpecified,
                        atualizacustospdiversos,
                        atualizacustospdiversosSpecified,
                        descontopromocaovalor,
                        descontopromocaovalorSpecified,
                        saft_serialnumber,
                        cliproval_fixapreco,
                        cliproval_fixaprecoSpecified,
                        cliproval_fixadesc,
                        cliproval_fixadescSpecified});
            // The single reply string is returned as is. Only results[0] is read, whatever else
            // the reply holds.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string cliente, string produto, decimal quantidade, bool quantidadeSpecified, decimal preco, bool precoSpecified, decimal d1, bool d1Specified, decimal d2, bool d2Specified, decimal d3, bool d3Specified, string observacoes, string localizacao, string ref0, string ref1, string refdtvalidade, string utilizador, string vendedor, string tabiva, decimal taxaiva, bool taxaivaSpecified, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, decimal clienteirstaxa, bool clienteirstaxaSpecified, string outunicod, decimal outuniquant, bool outuniquantSpecified, string strPvp, string produtoempromocao, decimal pcusto, bool pcustoSpecified, decimal pcompra, bool pcompraSpecified, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, bool descontopromocaovalorSpecified, string saft_serialnumber, bool cliproval_fixapreco, bool cliproval_fixaprecoSpecified, bool cliproval_fixadesc, bool cliproval_fixadescSpecified) {
            // Forwards all 61 arguments in signature order and appends a null user state. Any
            // parameter change must also be repeated in this call.
            this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, identifica, tipomov, cliente, produto, quantidade, quantidadeSpecified, preco, precoSpecified, d1, d1Specified, d2, d2Specified, d3, d3Specified, observacoes, localizacao, ref0, ref1, refdtvalidade, utilizador, vendedor, tabiva, taxaiva, taxaivaSpecified, ivaincluido, ivaincluidoSpecified, unidadevenda, produtoservicos, produtoservicosSpecified, produtodiversos, produtodiversosSpecified, clienteirs, clienteirsSpecified, clienteirstaxa, clienteirstaxaSpecified, outunicod, outuniquant, outuniquantSpecified, strPvp, produtoempromocao, pcusto, pcustoSpecified, pcompra, pcompraSpecified, atualizacustospdiversos, atualizacustospdiversosSpecified, descontopromocaovalor, descontopromocaovalorSpecified, saft_serialnumber, cliproval_fixapreco, cliproval_fixaprecoSpecified, cliproval_fixadesc, cliproval_fixadescSpecified, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string cliente, string produto, decimal quantidade, bool quantidadeSpecified, decimal preco, bool precoSpecified, decimal d1, bool d1Specified, decimal d2, bool d2Specified, decimal d3, bool d3Specified, string observacoes, string localizacao, string ref0, string ref1, string refdtvalidade, string utilizador, string vendedor, string tabiva, decimal taxaiva, bool taxaivaSpecified, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, decimal clienteirstaxa, bool clienteirstaxaSpecified, string outunicod, decimal outuniquant, bool outuniquantSpecified, string strPvp, string produtoempromocao, decimal pcusto, bool pcustoSpecified, decimal pcompra, bool pcompraSpecified, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, bool descontopromocaovalorSpecified, string saft_serialnumber, bool cliproval_fixapreco, bool cliproval_fixaprecoSpecified, bool cliproval_fixadesc, bool cliproval_fixadescSpecified, object userState) {
            // The callback for this operation is created once and then reused for every later
            // asynchronous call.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted == null)) {
                // Binds the cached delegate to this operation's completion method.
                this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted);
            }
            // Must list the same 62 values, in the same order, as the blocking call. Each
            // Specified flag stays next to its value so that Invoke and InvokeAsync serialize it
            // the same way.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        identifica,
                        tipomov,
                        cliente,
                        produto,
                        quantidade,
                        quantidadeSpecified,
                        preco,
                        precoSpecified,
                        d1,
                        d1Specified,
                        d2,
                        d2Specified,
                        d3,
                        d3Specified,
                        observacoes,
                        localizacao,
                        ref0,
                        ref1,
                        refdtvalidade,
                        utilizador,
                        vendedor,
                        tabiva,
                        taxaiva,
                        taxaivaSpecified,
                        ivaincluido,
                        ivaincluidoSpecified,
                        unidadevenda,
                        produtoservicos,
                        produtoservicosSpecified,
                        produtodiversos,
                        produtodiversosSpecified,
                        clienteirs,
                        clienteirsSpecified,
                        clienteirstaxa,
                        clienteirstaxaSpecified,
                        outunicod,
                        outuniquant,
                        outuniquantSpecified,
                        strPvp,
                        produtoempromocao,
                        pcusto,
                        pcustoSpecified,
                        pcompra,
                        pcompraSpecified,
                        atualizacustospdiversos,
                        atualizacustospdiversosSpecified,
                        descontopromocaovalor,
                        descontopromocaovalorSpecified,
                        saft_serialnumber,
                        cliproval_fixapreco,
                        cliproval_fixaprecoSpecified,
                        cliproval_fixadesc,
                        cliproval_fixadescSpecified}, this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the asynchronous call of this operation.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted(object arg) {
            // If nobody subscribed, the result and any error are ignored.
            if ((this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the unchanged base-class outcome to this operation's Completed handlers.
                this.VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted(this, new VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_Composicao2Srv", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public string VAUtil_OL_Composicao2Srv(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db_filename, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] db_data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, decimal quantidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified) {
			// Seventeen values go out, including the byte array db_data, which is written as
			// base64 text inside its element. A null array is sent as a nil element. pp,
			// quantidade and clienteirs each carry a Specified flag right after them. The strings
			// s, db, u and p are sent under exactly those element names.
			object[] results = this.Invoke("VAUtil_OL_Composicao2Srv", new object[] {
						pp,
						ppSpecified,
						s,
						db,
						u,
						p,
						db_filename,
						db_data,
						utilizador,
						vendedor,
						tipo,
						cliente,
						quantidade,
						quantidadeSpecified,
						localizacao,
						clienteirs,
						clienteirsSpecified});
			// Returns the first reply value as a string. A nil reply gives null.
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public void VAUtil_OL_Composicao2SrvAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string vendedor, string tipo, string cliente, decimal quantidade, bool quantidadeSpecified, string localizacao, int clienteirs, bool clienteirsSpecified) {
			// Forwards with a null user state. The byte array is passed by reference, so changing
			// it before serialization runs changes what is sent.
			this.VAUtil_OL_Composicao2SrvAsync(pp, ppSpecified, s, db, u, p, db_filename, db_data, utilizador, vendedor, tipo, cliente, quantidade, quantidadeSpecified, localizacao, clienteirs, clienteirsSpecified, null);
		}
		
		/// <remarks/>
		public void VAUtil_OL_Composicao2SrvAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string vendedor, string tipo, string cliente, decimal quantidade, bool quantidadeSpecified, string localizacao, int clienteirs, bool clienteirsSpecified, object userState) {
			// Lazily creates and caches this operation's completion delegate.
			if ((this.VAUtil_OL_Composicao2SrvOperationCompleted == null)) {
				this.VAUtil_OL_Composicao2SrvOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_Composicao2SrvOperationCompleted);
			}
			// Same seventeen values, in the same order, as the blocking call. db_data is
			// serialized when the background request runs, not at this line.
			this.InvokeAsync("VAUtil_OL_Composicao2Srv", new object[] {
						pp,
						ppSpecified,
						s,
						db,
						u,
						p,
						db_filename,
						db_data,
						utilizador,
						vendedor,
						tipo,
						cliente,
						quantidade,
						quantidadeSpecified,
						localizacao,
						clienteirs,
						clienteirsSpecified}, this.VAUtil_OL_Composicao2SrvOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion path for the asynchronous call of this operation.
		/// </summary>
		private void OnVAUtil_OL_Composicao2SrvOperationCompleted(object arg) {
			// Outcomes with no subscriber are discarded.
			if ((this.VAUtil_OL_Composicao2SrvCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Wraps Results, Error, Cancelled and UserState in this operation's own event
				// args.
				this.VAUtil_OL_Composicao2SrvCompleted(this, new VAUtil_OL_Composicao2SrvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_Editar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_Editar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Seven nullable strings in signature order. There are no value-type parameters here,
            // so no Specified flags take part.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_Editar", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipo,
                        cliente,
                        utilizador});
            // The reply string is returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string cliente, string utilizador) {
            // Adds a null user state and forwards the seven strings.
            this.VAUtil_OL_RecolhaDocCli_EditarAsync(sqlServer, dbName, uid, pwd, tipo, cliente, utilizador, null);
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string cliente, string utilizador, object userState) {
            // The delegate is created on first use and kept for later calls.
            if ((this.VAUtil_OL_RecolhaDocCli_EditarOperationCompleted == null)) {
                this.VAUtil_OL_RecolhaDocCli_EditarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVAUtil_OL_RecolhaDocCli_EditarOperationCompleted);
            }
            // Must mirror the blocking call's array, because values are matched to parameters by
            // position.
            this.InvokeAsync("VAUtil_OL_RecolhaDocCli_Editar", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        tipo,
                        cliente,
                        utilizador}, this.VAUtil_OL_RecolhaDocCli_EditarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the asynchronous call of this operation.
        /// </summary>
        private void OnVAUtil_OL_RecolhaDocCli_EditarOperationCompleted(object arg) {
            // With no subscriber, the result and any error are lost.
            if ((this.VAUtil_OL_RecolhaDocCli_EditarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base-class outcome, unchanged, to this operation's Completed
                // handlers.
                this.VAUtil_OL_RecolhaDocCli_EditarCompleted(this, new VAUtil_OL_RecolhaDocCli_EditarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/VAUtil_OL_RecolhaDocCli_DelLin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VAUtil_OL_RecolhaDocCli_DelLin(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Eleven values go out, beginning with pp and ppSpecified. If ppSpecified is false, no
            // pp element is sent, whatever pp holds. The connection values, sl, ul, pl, utilizador
            // and identifica follow as nullable strings.
            object[] results = this.Invoke("VAUtil_OL_RecolhaDocCli_DelLin", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        identifica});
            // Returns the service's string reply as read from the first response value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VAUtil_OL_RecolhaDocCli_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica) {
            // Forwards all eleven arguments with a null user state, so the completion event for
            // this call carries a null UserState.
            this.VAUtil_OL_RecolhaDocCli_DelLinAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, identifica, null);
        }
    }
}

#pragma warning restore 1591
