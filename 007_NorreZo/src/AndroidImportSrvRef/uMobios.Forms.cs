/*
 * Client-side SOAP proxy methods for a remote import service. Each operation is exposed as a
 * blocking call, an event-based asynchronous pair, or both. The blocking form packs its arguments
 * into an object array in declaration order and passes it to the base class Invoke, which
 * serializes the values using the method's SoapDocumentMethod and XmlElement attributes and
 * returns the decoded response values. The asynchronous form lazily creates one SendOrPostCallback
 * per operation, keeps it in a field for reuse, and passes it to InvokeAsync along with the same
 * argument array. When the call finishes, the matching private On...OperationCompleted method
 * wraps the raw InvokeCompletedEventArgs in the operation's typed event arguments and raises its
 * Completed event if it has subscribers.
 */
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NorreZo.AndroidImportSrvRef
{
    public partial class AndroidImport : SoapHttpClientProtocol
    {
        /// <summary>
        /// Overload that starts the line-recording call with no caller state. It forwards every
        /// argument unchanged and appends null as userState, so calls started through it all report
        /// a null UserState and a completion handler cannot tell them apart that way.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string cliente, string produto, string armazem, decimal quantidade, bool quantidadeSpecified, decimal preco, bool precoSpecified, decimal d1, bool d1Specified, decimal d2, bool d2Specified, decimal d3, bool d3Specified, string observacoes, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, decimal taxaiva, bool taxaivaSpecified, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, decimal clienteirstaxa, bool clienteirstaxaSpecified, string outunicod, decimal outuniquant, bool outuniquantSpecified, string strPvp, string produtoempromocao, decimal pcusto, bool pcustoSpecified, decimal pcompra, bool pcompraSpecified, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, bool descontopromocaovalorSpecified, string saft_serialnumber, string udi, decimal mc_arm_perc, bool mc_arm_percSpecified, decimal mc_arm_valor, bool mc_arm_valorSpecified, decimal mc_farm_perc, bool mc_farm_percSpecified, decimal mc_farm_valor, bool mc_farm_valorSpecified, decimal mc_farm_fee, bool mc_farm_feeSpecified, decimal mc_farm_inf, bool mc_farm_infSpecified, decimal mc_port1041, bool mc_port1041Specified, decimal mc_precobase, bool mc_precobaseSpecified, decimal mc_valormargem, bool mc_valormargemSpecified, string mc_escalao, decimal mc_pvp, bool mc_pvpSpecified, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, bool cliproval_fixapreco, bool cliproval_fixaprecoSpecified, bool cliproval_fixadesc, bool cliproval_fixadescSpecified)
        {
            // Argument order must match the overload below exactly. Many neighbouring parameters
            // share a type (strings, decimals, bools), so a shifted argument still compiles but
            // sends a value under the wrong element.
            this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, identifica, tipomov, cliente, produto, armazem, quantidade, quantidadeSpecified, preco, precoSpecified, d1, d1Specified, d2, d2Specified, d3, d3Specified, observacoes, localizacao, lote, loteDataValidade, loteDataFabrico, estacao, sexo, referencia, modelo, cor, tamanho, comprimento, fornecedor, utilizador, vendedor, tabiva, taxaiva, taxaivaSpecified, ivaincluido, ivaincluidoSpecified, unidadevenda, produtoservicos, produtoservicosSpecified, produtodiversos, produtodiversosSpecified, clienteirs, clienteirsSpecified, clienteirstaxa, clienteirstaxaSpecified, outunicod, outuniquant, outuniquantSpecified, strPvp, produtoempromocao, pcusto, pcustoSpecified, pcompra, pcompraSpecified, atualizacustospdiversos, atualizacustospdiversosSpecified, descontopromocaovalor, descontopromocaovalorSpecified, saft_serialnumber, udi, mc_arm_perc, mc_arm_percSpecified, mc_arm_valor, mc_arm_valorSpecified, mc_farm_perc, mc_farm_percSpecified, mc_farm_valor, mc_farm_valorSpecified, mc_farm_fee, mc_farm_feeSpecified, mc_farm_inf, mc_farm_infSpecified, mc_port1041, mc_port1041Specified, mc_precobase, mc_precobaseSpecified, mc_valormargem, mc_valormargemSpecified, mc_escalao, mc_pvp, mc_pvpSpecified, codbarras_tipo, codbarras_produto, codbarras_numserie, codbarras_datavalidade, codbarras_numeronacional, cliproval_fixapreco, cliproval_fixaprecoSpecified, cliproval_fixadesc, cliproval_fixadescSpecified, null);
        }

        /// <summary>
        /// Starts the call without blocking; the outcome arrives through the Completed event, not a
        /// return value. Each int, decimal or bool value is followed by its ...Specified flag.
        /// Under the XmlSerializer Specified convention, a false flag leaves that value's element
        /// out of the request. For example, quantidade 5 with quantidadeSpecified false sends no
        /// quantity at all.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string identifica, string tipomov, string cliente, string produto, string armazem, decimal quantidade, bool quantidadeSpecified, decimal preco, bool precoSpecified, decimal d1, bool d1Specified, decimal d2, bool d2Specified, decimal d3, bool d3Specified, string observacoes, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, decimal taxaiva, bool taxaivaSpecified, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, decimal clienteirstaxa, bool clienteirstaxaSpecified, string outunicod, decimal outuniquant, bool outuniquantSpecified, string strPvp, string produtoempromocao, decimal pcusto, bool pcustoSpecified, decimal pcompra, bool pcompraSpecified, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, decimal descontopromocaovalor, bool descontopromocaovalorSpecified, string saft_serialnumber, string udi, decimal mc_arm_perc, bool mc_arm_percSpecified, decimal mc_arm_valor, bool mc_arm_valorSpecified, decimal mc_farm_perc, bool mc_farm_percSpecified, decimal mc_farm_valor, bool mc_farm_valorSpecified, decimal mc_farm_fee, bool mc_farm_feeSpecified, decimal mc_farm_inf, bool mc_farm_infSpecified, decimal mc_port1041, bool mc_port1041Specified, decimal mc_precobase, bool mc_precobaseSpecified, decimal mc_valormargem, bool mc_valormargemSpecified, string mc_escalao, decimal mc_pvp, bool mc_pvpSpecified, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, bool cliproval_fixapreco, bool cliproval_fixaprecoSpecified, bool cliproval_fixadesc, bool cliproval_fixadescSpecified, object userState)
        {
            // The delegate is built only on the first asynchronous call of this operation and is
            // then kept in the field, so later calls reuse the same callback.
            if (this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted == null)
            {
                // Binds the callback to the private handler below, which turns the finished call
                // into the typed Completed event.
                this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted);
            }
            // The method name string must name a SOAP method of this class, because the base class
            // reads that method's attributes to serialize the array position by position. The
            // array must keep that method's parameter order, including each ...Specified flag
            // right after its value. Inserting or reordering one entry shifts every later value
            // onto the wrong element.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Ins_GravaLinha", new object[] {
                        pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, identifica, tipomov, cliente, produto, armazem,
                        quantidade, quantidadeSpecified, preco, precoSpecified, d1, d1Specified, d2, d2Specified, d3, d3Specified,
                        observacoes, localizacao, lote, loteDataValidade, loteDataFabrico, estacao, sexo, referencia, modelo, cor,
                        tamanho, comprimento, fornecedor, utilizador, vendedor, tabiva, taxaiva, taxaivaSpecified, ivaincluido,
                        ivaincluidoSpecified, unidadevenda, produtoservicos, produtoservicosSpecified, produtodiversos,
                        produtodiversosSpecified, clienteirs, clienteirsSpecified, clienteirstaxa, clienteirstaxaSpecified,
                        outunicod, outuniquant, outuniquantSpecified, strPvp, produtoempromocao, pcusto, pcustoSpecified, pcompra,
                        pcompraSpecified, atualizacustospdiversos, atualizacustospdiversosSpecified, descontopromocaovalor,
                        descontopromocaovalorSpecified, saft_serialnumber, udi, mc_arm_perc, mc_arm_percSpecified, mc_arm_valor,
                        mc_arm_valorSpecified, mc_farm_perc, mc_farm_percSpecified, mc_farm_valor, mc_farm_valorSpecified,
                        mc_farm_fee, mc_farm_feeSpecified, mc_farm_inf, mc_farm_infSpecified, mc_port1041, mc_port1041Specified,
                        mc_precobase, mc_precobaseSpecified, mc_valormargem, mc_valormargemSpecified, mc_escalao, mc_pvp,
                        mc_pvpSpecified, codbarras_tipo, codbarras_produto, codbarras_numserie, codbarras_datavalidade,
                        codbarras_numeronacional, cliproval_fixapreco, cliproval_fixaprecoSpecified, cliproval_fixadesc,
                        cliproval_fixadescSpecified}, this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous request finishes, invoked through the callback handed to
        /// InvokeAsync. The base class passes its InvokeCompletedEventArgs as arg.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_Ins_GravaLinhaOperationCompleted(object arg)
        {
            // With no subscriber the result, including any error carried in it, is dropped here
            // without being thrown or logged.
            if (this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted != null)
            {
                // The cast depends on the base class supplying InvokeCompletedEventArgs; any other
                // type would raise InvalidCastException at this point.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Copies the raw response array, error, cancellation flag and caller state into
                // the operation-specific event arguments, which expose the decoded result to
                // handlers.
                this.AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted(this, new AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps the method onto a document-literal SOAP action with wrapped parameters. The request
        /// body is one element named after the operation in the request namespace, with one child
        /// element per serialized parameter, and the response is unwrapped the same way. Parameters
        /// marked XmlIgnore, the ...Specified flags, never appear as elements themselves.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_Composicao2Srv", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_Composicao2Srv(int pp, [XmlIgnore] bool ppSpecified, [XmlElement(IsNullable = true)] string s, [XmlElement(IsNullable = true)] string db, [XmlElement(IsNullable = true)] string u, [XmlElement(IsNullable = true)] string p, [XmlElement(IsNullable = true)] string db_filename, [XmlElement(DataType = "base64Binary", IsNullable = true)] byte[] db_data, [XmlElement(IsNullable = true)] string utilizador, [XmlElement(IsNullable = true)] string vendedor, [XmlElement(IsNullable = true)] string tipo, [XmlElement(IsNullable = true)] string cliente, decimal quantidade, [XmlIgnore] bool quantidadeSpecified, [XmlElement(IsNullable = true)] string armazem, int clienteirs, [XmlIgnore] bool clienteirsSpecified)
        {
            // Invoke blocks the calling thread until the response arrives or the request fails. A
            // SOAP fault or transport error surfaces as an exception thrown from this call.
            // db_data is written as base64 text. Because of IsNullable, a null byte array or null
            // string is written as a nil element rather than left out.
            object[] results = this.Invoke("AUtil_OL_Composicao2Srv", new object[] {
                        pp, ppSpecified, s, db, u, p, db_filename, db_data, utilizador, vendedor, tipo, cliente,
                        quantidade, quantidadeSpecified, armazem, clienteirs, clienteirsSpecified});
            // The response carries a single output value, the string return, at index 0. A nil
            // return element decodes to null, so callers must handle a null result.
            return (string)results[0];
        }

        /// <summary>
        /// Overload without caller state; it forwards everything and passes null as userState.
        /// </summary>
        public void AUtil_OL_Composicao2SrvAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string vendedor, string tipo, string cliente, decimal quantidade, bool quantidadeSpecified, string armazem, int clienteirs, bool clienteirsSpecified)
        {
            this.AUtil_OL_Composicao2SrvAsync(pp, ppSpecified, s, db, u, p, db_filename, db_data, utilizador, vendedor, tipo, cliente, quantidade, quantidadeSpecified, armazem, clienteirs, clienteirsSpecified, null);
        }

        /// <summary>
        /// Asynchronous form of the composition call. InvokeAsync looks up the SOAP method named in
        /// the string, so the array below must keep the parameter order of the blocking
        /// AUtil_OL_Composicao2Srv above, with db_data at position eight.
        /// </summary>
        public void AUtil_OL_Composicao2SrvAsync(int pp, bool ppSpecified, string s, string db, string u, string p, string db_filename, byte[] db_data, string utilizador, string vendedor, string tipo, string cliente, decimal quantidade, bool quantidadeSpecified, string armazem, int clienteirs, bool clienteirsSpecified, object userState)
        {
            // Same lazy creation as the other operations: the callback is made once and reused by
            // every later asynchronous composition call.
            if (this.AUtil_OL_Composicao2SrvOperationCompleted == null)
            {
                this.AUtil_OL_Composicao2SrvOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_Composicao2SrvOperationCompleted);
            }
            // Queues the request and returns immediately. The callback is later posted through the
            // SynchronizationContext captured at this call, so when started from a UI thread the
            // Completed event is raised back on that thread.
            this.InvokeAsync("AUtil_OL_Composicao2Srv", new object[] {
                        pp, ppSpecified, s, db, u, p, db_filename, db_data, utilizador, vendedor, tipo, cliente,
                        quantidade, quantidadeSpecified, armazem, clienteirs, clienteirsSpecified}, this.AUtil_OL_Composicao2SrvOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the composition call. It follows the same shape as the other
        /// handlers and differs only in the event it raises and the event-argument type it builds.
        /// </summary>
        private void OnAUtil_OL_Composicao2SrvOperationCompleted(object arg)
        {
            // Skips the event-argument allocation entirely when nobody listens.
            if (this.AUtil_OL_Composicao2SrvCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The typed event arguments give handlers the decoded string, and the Error and
                // Cancelled values that tell whether that result can be read.
                this.AUtil_OL_Composicao2SrvCompleted(this, new AUtil_OL_Composicao2SrvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Edit operation taking the four connection strings plus tipo, cliente and utilizador.
        /// None of these parameters has a Specified flag, and all are nullable strings, so all
        /// seven are written on every call, with null ones sent as nil elements.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_Editar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_RecolhaDocCli_Editar([XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string tipo, [XmlElement(IsNullable = true)] string cliente, [XmlElement(IsNullable = true)] string utilizador)
        {
            // Blocking call. Each value's position in the array decides which parameter element it
            // fills, so the array order mirrors the parameter list.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_Editar", new object[] {
                        sqlServer, dbName, uid, pwd, tipo, cliente, utilizador});
            // Index 0 holds the decoded return string, which may be null if the service returned
            // nil.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with null userState to the overload that accepts caller state.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string cliente, string utilizador)
        {
            this.AUtil_OL_RecolhaDocCli_EditarAsync(sqlServer, dbName, uid, pwd, tipo, cliente, utilizador, null);
        }

        /// <summary>
        /// Asynchronous edit call; the argument array repeats the blocking method's order so
        /// InvokeAsync can serialize it with that method's attributes.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_EditarAsync(string sqlServer, string dbName, string uid, string pwd, string tipo, string cliente, string utilizador, object userState)
        {
            // Creates the completion callback only once for this operation; later calls reuse the
            // stored delegate.
            if (this.AUtil_OL_RecolhaDocCli_EditarOperationCompleted == null)
            {
                this.AUtil_OL_RecolhaDocCli_EditarOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_EditarOperationCompleted);
            }
            // Queues the request. The result is delivered only through the Completed event raised
            // by the handler below.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_Editar", new object[] {
                        sqlServer, dbName, uid, pwd, tipo, cliente, utilizador}, this.AUtil_OL_RecolhaDocCli_EditarOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the finished edit call into its typed Completed event.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_EditarOperationCompleted(object arg)
        {
            if (this.AUtil_OL_RecolhaDocCli_EditarCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Handlers receive the raw results, error, cancellation state and the userState
                // passed when the call started.
                this.AUtil_OL_RecolhaDocCli_EditarCompleted(this, new AUtil_OL_RecolhaDocCli_EditarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Line-deletion operation. Like the line-recording call, it starts with pp and its
        /// Specified flag, followed by sl, ul and pl. Passing ppSpecified false omits the pp
        /// element, whatever pp holds.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_DelLin", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_RecolhaDocCli_DelLin(int pp, [XmlIgnore] bool ppSpecified, [XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string sl, [XmlElement(IsNullable = true)] string ul, [XmlElement(IsNullable = true)] string pl, [XmlElement(IsNullable = true)] string utilizador, [XmlElement(IsNullable = true)] string identifica)
        {
            // Blocking call. identifica is the last array entry, matching its position as the
            // final parameter.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_DelLin", new object[] {
                        pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, identifica});
            // The single output value at index 0 is returned as a string.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica)
        {
            this.AUtil_OL_RecolhaDocCli_DelLinAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, identifica, null);
        }

        /// <summary>
        /// Asynchronous line deletion, using the same argument order as the blocking method above.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_DelLinAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string identifica, object userState)
        {
            // The callback field is filled on first use only.
            if (this.AUtil_OL_RecolhaDocCli_DelLinOperationCompleted == null)
            {
                this.AUtil_OL_RecolhaDocCli_DelLinOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_DelLinOperationCompleted);
            }
            // Queues the request. The outcome is reported through the handler below, not returned.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_DelLin", new object[] {
                        pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, identifica}, this.AUtil_OL_RecolhaDocCli_DelLinOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the line-deletion Completed event when the request finishes, if anyone
        /// subscribed.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_DelLinOperationCompleted(object arg)
        {
            if (this.AUtil_OL_RecolhaDocCli_DelLinCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Wraps the base-class completion data in the operation's own event-argument type.
                this.AUtil_OL_RecolhaDocCli_DelLinCompleted(this, new AUtil_OL_RecolhaDocCli_DelLinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document-deletion operation. It shares the DelLin prefix up to utilizador but ends with
        /// cliente and then tipo. Both are strings, so swapping them in a call compiles and sends
        /// each value under the other's element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_RecolhaDocCli_DelDoc", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_RecolhaDocCli_DelDoc(int pp, [XmlIgnore] bool ppSpecified, [XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string sl, [XmlElement(IsNullable = true)] string ul, [XmlElement(IsNullable = true)] string pl, [XmlElement(IsNullable = true)] string utilizador, [XmlElement(IsNullable = true)] string cliente, [XmlElement(IsNullable = true)] string tipo)
        {
            // Blocking call; the array mirrors the parameter order, with cliente before tipo.
            object[] results = this.Invoke("AUtil_OL_RecolhaDocCli_DelDoc", new object[] {
                        pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, cliente, tipo});
            // Returns the decoded string from the single response value.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string cliente, string tipo)
        {
            this.AUtil_OL_RecolhaDocCli_DelDocAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, cliente, tipo, null);
        }

        /// <summary>
        /// Asynchronous document deletion. The array order must match the blocking DelDoc method,
        /// whose attributes drive serialization.
        /// </summary>
        public void AUtil_OL_RecolhaDocCli_DelDocAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, string utilizador, string cliente, string tipo, object userState)
        {
            // Creates the completion delegate once and stores it for later calls.
            if (this.AUtil_OL_RecolhaDocCli_DelDocOperationCompleted == null)
            {
                this.AUtil_OL_RecolhaDocCli_DelDocOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_RecolhaDocCli_DelDocOperationCompleted);
            }
            // Queues the request; completion flows to the handler below.
            this.InvokeAsync("AUtil_OL_RecolhaDocCli_DelDoc", new object[] {
                        pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, utilizador, cliente, tipo}, this.AUtil_OL_RecolhaDocCli_DelDocOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the document-deletion Completed event with the call's outcome.
        /// </summary>
        private void OnAUtil_OL_RecolhaDocCli_DelDocOperationCompleted(object arg)
        {
            if (this.AUtil_OL_RecolhaDocCli_DelDocCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUtil_OL_RecolhaDocCli_DelDocCompleted(this, new AUtil_OL_RecolhaDocCli_DelDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Warehouse query that sends only the four connection strings. It has no flags or numeric
        /// values, so every call writes exactly four elements, with nulls sent as nil.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_Armazens", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_Armazens([XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd)
        {
            // Blocking call; the reply's first value is the result.
            object[] results = this.Invoke("AUtil_OL_Armazens", new object[] {
                        sqlServer, dbName, uid, pwd});
            // The result may be null when the response element is nil.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AUtil_OL_ArmazensAsync(string sqlServer, string dbName, string uid, string pwd)
        {
            this.AUtil_OL_ArmazensAsync(sqlServer, dbName, uid, pwd, null);
        }

        /// <summary>
        /// Asynchronous warehouse query, reusing the blocking method's attributes through the
        /// operation name.
        /// </summary>
        public void AUtil_OL_ArmazensAsync(string sqlServer, string dbName, string uid, string pwd, object userState)
        {
            // The callback is built only on the first asynchronous call.
            if (this.AUtil_OL_ArmazensOperationCompleted == null)
            {
                this.AUtil_OL_ArmazensOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_ArmazensOperationCompleted);
            }
            this.InvokeAsync("AUtil_OL_Armazens", new object[] {
                        sqlServer, dbName, uid, pwd}, this.AUtil_OL_ArmazensOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the warehouse Completed event when the request finishes, if subscribed.
        /// </summary>
        private void OnAUtil_OL_ArmazensOperationCompleted(object arg)
        {
            if (this.AUtil_OL_ArmazensCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUtil_OL_ArmazensCompleted(this, new AUtil_OL_ArmazensCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// User-lock operation: the four connection strings plus utilizador. It has the same
        /// parameter shape as the unlock and check-in operations, so only the SOAP action and
        /// operation name distinguish them.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_LockUser", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_LockUser([XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string utilizador)
        {
            // The operation name string selects which SOAP method's attributes are used. A wrong
            // name here would send the request as a different action or fail the method lookup.
            object[] results = this.Invoke("AUtil_OL_LockUser", new object[] {
                        sqlServer, dbName, uid, pwd, utilizador});
            // Returns the single decoded string value.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AUtil_OL_LockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador)
        {
            this.AUtil_OL_LockUserAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }

        /// <summary>
        /// Asynchronous user lock, using the same five-value argument order as the blocking method.
        /// </summary>
        public void AUtil_OL_LockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState)
        {
            // Creates the completion callback only once for this operation.
            if (this.AUtil_OL_LockUserOperationCompleted == null)
            {
                this.AUtil_OL_LockUserOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_LockUserOperationCompleted);
            }
            this.InvokeAsync("AUtil_OL_LockUser", new object[] {
                        sqlServer, dbName, uid, pwd, utilizador}, this.AUtil_OL_LockUserOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the finished lock request into the typed Completed event.
        /// </summary>
        private void OnAUtil_OL_LockUserOperationCompleted(object arg)
        {
            if (this.AUtil_OL_LockUserCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUtil_OL_LockUserCompleted(this, new AUtil_OL_LockUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// User-unlock operation, with the same five parameters as the lock operation but a
        /// different SOAP action.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_UnlockUser", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_UnlockUser([XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string utilizador)
        {
            // Blocking call; the array order follows the parameter list.
            object[] results = this.Invoke("AUtil_OL_UnlockUser", new object[] {
                        sqlServer, dbName, uid, pwd, utilizador});
            // Index 0 holds the returned string, or null if the service sent nil.
            return (string)results[0];
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AUtil_OL_UnlockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador)
        {
            this.AUtil_OL_UnlockUserAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }

        /// <summary>
        /// Asynchronous user unlock, keyed by operation name to the blocking method above.
        /// </summary>
        public void AUtil_OL_UnlockUserAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador, object userState)
        {
            // The delegate is made on the first asynchronous unlock and reused afterwards.
            if (this.AUtil_OL_UnlockUserOperationCompleted == null)
            {
                this.AUtil_OL_UnlockUserOperationCompleted = new SendOrPostCallback(this.OnAUtil_OL_UnlockUserOperationCompleted);
            }
            this.InvokeAsync("AUtil_OL_UnlockUser", new object[] {
                        sqlServer, dbName, uid, pwd, utilizador}, this.AUtil_OL_UnlockUserOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the unlock Completed event with the request's outcome, if anyone subscribed.
        /// </summary>
        private void OnAUtil_OL_UnlockUserOperationCompleted(object arg)
        {
            if (this.AUtil_OL_UnlockUserCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AUtil_OL_UnlockUserCompleted(this, new AUtil_OL_UnlockUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Check-in operation for a user, taking the same five strings as lock and unlock.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IAndroidImport/AUtil_OL_UserCheckIn", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AUtil_OL_UserCheckIn([XmlElement(IsNullable = true)] string sqlServer, [XmlElement(IsNullable = true)] string dbName, [XmlElement(IsNullable = true)] string uid, [XmlElement(IsNullable = true)] string pwd, [XmlElement(IsNullable = true)] string utilizador)
        {
            // Blocking call. An exception from a fault or transport failure propagates to the
            // caller.
            object[] results = this.Invoke("AUtil_OL_UserCheckIn", new object[] {
                        sqlServer, dbName, uid, pwd, utilizador});
            // Returns the decoded string result.
            return (string)results[0];
        }

        /// <summary>
        /// Overload without caller state for starting the check-in asynchronously.
        /// </summary>
        public void AUtil_OL_UserCheckInAsync(string sqlServer, string dbName, string uid, string pwd, string utilizador)
        {
            // Forwards every argument and adds null as userState.
            this.AUtil_OL_UserCheckInAsync(sqlServer, dbName, uid, pwd, utilizador, null);
        }
    }
}
