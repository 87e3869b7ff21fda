/*
 * Exposes four SOAP operations of a remote service as methods on the AndroidImport client. Each
 * method packs its arguments by position into an object array and hands that array, with the
 * operation name, to the base protocol, which serializes the request, sends it and returns the
 * response values. Synchronous methods block and return the first response value as a string.
 * Async variants start the same operation without blocking; when it ends, the protocol calls a
 * per-operation callback that raises a Completed event carrying the result array, error,
 * cancellation flag and the caller's state object. Value-type arguments travel with a paired
 * Specified flag that decides whether their element is written at all.
 */
namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action string is sent as the SOAPAction header, and the two namespaces qualify the
        /// request and response wrapper elements. Literal use with Wrapped style serializes every
        /// parameter as a child element of a single wrapper element named after the operation, in
        /// declaration order. IsNullable on each string makes a null argument go out as an element
        /// marked nil rather than being left out. numregisto is an int and cannot be nil, so
        /// numregistoSpecified, which the serializer ignores as an element, decides by the
        /// Specified naming rule whether it is written: numregisto 7 with numregistoSpecified false
        /// sends no numregisto element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_Validacoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_Validacoes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_name, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string titulo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string valordoc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipodev, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numerodev, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string anodev, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string preco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string contribuinte, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string guia_tipo_t, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string guia_numero_t, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string guia_ano_t, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string opcoes_a_validar, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descfin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string promocaoprecovalor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cae, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string motise1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string motise2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string motise3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string motise4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string motise5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string motise6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fs_tipofatura, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fs_tiporecibo, int numregisto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numregistoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sexo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modelo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tamanho, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comprimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornece, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numenc) {
            // Invoke finds this method's serialization metadata through the operation name, so the
            // string must match the method name exactly. It then maps array entries to parameters
            // by position. The array must therefore list all 53 parameters in declared order,
            // including numregistoSpecified right after numregisto, or values end up in the wrong
            // elements. The call blocks until the response is read. A SOAP fault from the server
            // surfaces as a SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("WeFatLine_Validacoes", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_name,
                        titulo,
                        utilizador,
                        tipo,
                        numero,
                        armazem,
                        cliente,
                        data,
                        valordoc,
                        tipodev,
                        numerodev,
                        anodev,
                        produto,
                        quantidade,
                        preco,
                        d1,
                        d2,
                        d3,
                        lote,
                        unidade,
                        contribuinte,
                        pais,
                        guia_tipo_t,
                        guia_numero_t,
                        guia_ano_t,
                        opcoes_a_validar,
                        descfin,
                        promocaoprecovalor,
                        cae,
                        motise1,
                        motise2,
                        motise3,
                        motise4,
                        motise5,
                        motise6,
                        fs_tipofatura,
                        fs_tiporecibo,
                        numregisto,
                        numregistoSpecified,
                        estacao,
                        sexo,
                        referencia,
                        modelo,
                        cor,
                        tamanho,
                        comprimento,
                        fornece,
                        numenc});
            // Invoke returns the return value and any out values in one array. This operation has
            // no out parameters, so index 0 is the returned string. A nil return element comes
            // back as null, so callers must handle null as well as an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument unchanged with a null user state. The Completed event for this
        /// call therefore carries a null UserState, and a caller that runs several of these at once
        /// cannot tell the results apart by state.
        /// </summary>
        public void WeFatLine_ValidacoesAsync(string pp, string s, string db, string u, string p, string db3_name, string titulo, string utilizador, string tipo, string numero, string armazem, string cliente, string data, string valordoc, string tipodev, string numerodev, string anodev, string produto, string quantidade, string preco, string d1, string d2, string d3, string lote, string unidade, string contribuinte, string pais, string guia_tipo_t, string guia_numero_t, string guia_ano_t, string opcoes_a_validar, string descfin, string promocaoprecovalor, string cae, string motise1, string motise2, string motise3, string motise4, string motise5, string motise6, string fs_tipofatura, string fs_tiporecibo, int numregisto, bool numregistoSpecified, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornece, string numenc) {
            // The argument list must stay in step with the full overload below. The compiler
            // checks the types here, but not which string lands in which position.
            this.WeFatLine_ValidacoesAsync(pp, s, db, u, p, db3_name, titulo, utilizador, tipo, numero, armazem, cliente, data, valordoc, tipodev, numerodev, anodev, produto, quantidade, preco, d1, d2, d3, lote, unidade, contribuinte, pais, guia_tipo_t, guia_numero_t, guia_ano_t, opcoes_a_validar, descfin, promocaoprecovalor, cae, motise1, motise2, motise3, motise4, motise5, motise6, fs_tipofatura, fs_tiporecibo, numregisto, numregistoSpecified, estacao, sexo, referencia, modelo, cor, tamanho, comprimento, fornece, numenc, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the result only arrives through the Completed
        /// event. The parameters carry no XML attributes because InvokeAsync looks up the
        /// synchronous method by the operation name and serializes with that method's attributes.
        /// Changing an attribute there changes both paths. userState comes back as UserState in the
        /// event args and is the value CancelAsync takes to cancel this particular call.
        /// </summary>
        public void WeFatLine_ValidacoesAsync(string pp, string s, string db, string u, string p, string db3_name, string titulo, string utilizador, string tipo, string numero, string armazem, string cliente, string data, string valordoc, string tipodev, string numerodev, string anodev, string produto, string quantidade, string preco, string d1, string d2, string d3, string lote, string unidade, string contribuinte, string pais, string guia_tipo_t, string guia_numero_t, string guia_ano_t, string opcoes_a_validar, string descfin, string promocaoprecovalor, string cae, string motise1, string motise2, string motise3, string motise4, string motise5, string motise6, string fs_tipofatura, string fs_tiporecibo, int numregisto, bool numregistoSpecified, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornece, string numenc, object userState) {
            // The callback delegate is created on the first async call and kept for the client
            // instance's lifetime. Later calls reuse it instead of allocating a new delegate each
            // time.
            if ((this.WeFatLine_ValidacoesOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the protocol's raw
                // completion data into this operation's event.
                this.WeFatLine_ValidacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_ValidacoesOperationCompleted);
            }
            // Same positional rule as the synchronous call: entries must follow the synchronous
            // method's parameter order. The protocol records the caller's synchronization context
            // when the call starts and posts the callback there. In a UI application the handler
            // therefore runs on the thread that started the call.
            this.InvokeAsync("WeFatLine_Validacoes", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_name,
                        titulo,
                        utilizador,
                        tipo,
                        numero,
                        armazem,
                        cliente,
                        data,
                        valordoc,
                        tipodev,
                        numerodev,
                        anodev,
                        produto,
                        quantidade,
                        preco,
                        d1,
                        d2,
                        d3,
                        lote,
                        unidade,
                        contribuinte,
                        pais,
                        guia_tipo_t,
                        guia_numero_t,
                        guia_ano_t,
                        opcoes_a_validar,
                        descfin,
                        promocaoprecovalor,
                        cae,
                        motise1,
                        motise2,
                        motise3,
                        motise4,
                        motise5,
                        motise6,
                        fs_tipofatura,
                        fs_tiporecibo,
                        numregisto,
                        numregistoSpecified,
                        estacao,
                        sexo,
                        referencia,
                        modelo,
                        cor,
                        tamanho,
                        comprimento,
                        fornece,
                        numenc}, this.WeFatLine_ValidacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished async call of this operation, whether it succeeded, failed
        /// or was cancelled. arg is the protocol's completion object.
        /// </summary>
        private void OnWeFatLine_ValidacoesOperationCompleted(object arg) {
            // With no subscriber the result is dropped, and so is any error. A failed call then
            // leaves no trace, so callers that need the outcome must attach a handler before
            // starting the call.
            if ((this.WeFatLine_ValidacoesCompleted != null)) {
                // The protocol hands this callback an InvokeCompletedEventArgs for calls started
                // through InvokeAsync, so the cast holds for the method above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw Results array, Error, Cancelled and UserState into the
                // operation-specific args and raises the event with this client as sender. On
                // success the returned string sits at index 0 of Results, as in the synchronous
                // path.
                this.WeFatLine_ValidacoesCompleted(this, new WeFatLine_ValidacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the validation operation, with a much longer parameter list. Here pp is
        /// an int with a ppSpecified partner, unlike the other operations, where it is a string.
        /// Every int parameter (pp, numregisto, ivaincluido, produtoservicos, produtodiversos,
        /// clienteirs, atualizacustospdiversos, marcapreco, marcadesconto, act_precos_lote, edi) is
        /// followed by a Specified flag that the serializer does not emit and that decides whether
        /// the int is sent. For example, ivaincluido 0 with ivaincluidoSpecified true sends an
        /// element holding 0, while the same 0 with the flag false sends nothing. The server-side
        /// default then applies.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Ins_GravaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_Ins_GravaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, int numregisto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numregistoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descricaoproduto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string preco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantcub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantconvert, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataValidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataFabrico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sexo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modelo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tamanho, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comprimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string taxaiva, int ivaincluido, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ivaincluidoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unidadevenda, int produtoservicos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtoservicosSpecified, int produtodiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtodiversosSpecified, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string clienteirstaxa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outunicod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outuniquant, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPvp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produtoempromocao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcusto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcompra, int atualizacustospdiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool atualizacustospdiversosSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string promocaoprecovalor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string saft_serialnumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numserie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_datavalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numeronacional, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string paletes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pecas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipodev, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numerodev, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string anodev, int marcapreco, [System.Xml.Serialization.XmlIgnoreAttribute()] bool marcaprecoSpecified, int marcadesconto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool marcadescontoSpecified, int act_precos_lote, [System.Xml.Serialization.XmlIgnoreAttribute()] bool act_precos_loteSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listacomposicao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fitofarmaceutico_aplicador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string medida, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string factor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Saft_Reason, int edi, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ediSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string edi_quantidadeporembalagem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string edi_tipoembalagem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string edi_tipodesconto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string edi_tipopercentagem) {
            // The array has 91 entries and must mirror the declaration exactly. Each Specified
            // flag sits directly after its int. Inserting or dropping one entry shifts every later
            // value into the wrong element without any error on the client side. The server,
            // database and login strings are ordinary body elements, sent with every call like the
            // line data.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        numregisto,
                        numregistoSpecified,
                        tipomov,
                        cliente,
                        produto,
                        descricaoproduto,
                        armazem,
                        quantidade,
                        preco,
                        d1,
                        d2,
                        d3,
                        cub1,
                        cub2,
                        cub3,
                        quantcub,
                        quantconvert,
                        observacoes,
                        localizacao,
                        lote,
                        loteDataValidade,
                        loteDataFabrico,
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
                        outunicod,
                        outuniquant,
                        strPvp,
                        produtoempromocao,
                        pcusto,
                        pcompra,
                        atualizacustospdiversos,
                        atualizacustospdiversosSpecified,
                        promocaoprecovalor,
                        saft_serialnumber,
                        udi,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional,
                        paletes,
                        pecas,
                        tipodev,
                        numerodev,
                        anodev,
                        marcapreco,
                        marcaprecoSpecified,
                        marcadesconto,
                        marcadescontoSpecified,
                        act_precos_lote,
                        act_precos_loteSpecified,
                        listacomposicao,
                        fitofarmaceutico_aplicador,
                        medida,
                        factor,
                        Saft_Reason,
                        edi,
                        ediSpecified,
                        edi_quantidadeporembalagem,
                        edi_tipoembalagem,
                        edi_tipodesconto,
                        edi_tipopercentagem});
            // The first response value is the operation's returned string. A nil return gives
            // null, so the string cast succeeds and yields a null reference.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as user state. Results arriving through the event
        /// then cannot be matched to this call by UserState.
        /// </summary>
        public void WeFatLine_FaturaCli1_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, int numregisto, bool numregistoSpecified, string tipomov, string cliente, string produto, string descricaoproduto, string armazem, string quantidade, string preco, string d1, string d2, string d3, string cub1, string cub2, string cub3, string quantcub, string quantconvert, string observacoes, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, string taxaiva, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, string clienteirstaxa, string outunicod, string outuniquant, string strPvp, string produtoempromocao, string pcusto, string pcompra, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, string promocaoprecovalor, string saft_serialnumber, string udi, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, string paletes, string pecas, string tipodev, string numerodev, string anodev, int marcapreco, bool marcaprecoSpecified, int marcadesconto, bool marcadescontoSpecified, int act_precos_lote, bool act_precos_loteSpecified, string listacomposicao, string fitofarmaceutico_aplicador, string medida, string factor, string Saft_Reason, int edi, bool ediSpecified, string edi_quantidadeporembalagem, string edi_tipoembalagem, string edi_tipodesconto, string edi_tipopercentagem) {
            // Hand-written argument forwarding of 91 values. Type checks catch swapped ints and
            // strings, but not two swapped strings such as cub1 and cub2.
            this.WeFatLine_FaturaCli1_Ins_GravaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, numregisto, numregistoSpecified, tipomov, cliente, produto, descricaoproduto, armazem, quantidade, preco, d1, d2, d3, cub1, cub2, cub3, quantcub, quantconvert, observacoes, localizacao, lote, loteDataValidade, loteDataFabrico, estacao, sexo, referencia, modelo, cor, tamanho, comprimento, fornecedor, utilizador, vendedor, tabiva, taxaiva, ivaincluido, ivaincluidoSpecified, unidadevenda, produtoservicos, produtoservicosSpecified, produtodiversos, produtodiversosSpecified, clienteirs, clienteirsSpecified, clienteirstaxa, outunicod, outuniquant, strPvp, produtoempromocao, pcusto, pcompra, atualizacustospdiversos, atualizacustospdiversosSpecified, promocaoprecovalor, saft_serialnumber, udi, codbarras_tipo, codbarras_produto, codbarras_numserie, codbarras_datavalidade, codbarras_numeronacional, paletes, pecas, tipodev, numerodev, anodev, marcapreco, marcaprecoSpecified, marcadesconto, marcadescontoSpecified, act_precos_lote, act_precos_loteSpecified, listacomposicao, fitofarmaceutico_aplicador, medida, factor, Saft_Reason, edi, ediSpecified, edi_quantidadeporembalagem, edi_tipoembalagem, edi_tipodesconto, edi_tipopercentagem, null);
        }
        
        /// <summary>
        /// Non-blocking form of the line insert. The parameters carry no serializer attributes; the
        /// attributes on the synchronous method with the same operation name govern this request
        /// too, including the Specified rule for the int arguments.
        /// </summary>
        public void WeFatLine_FaturaCli1_Ins_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, int numregisto, bool numregistoSpecified, string tipomov, string cliente, string produto, string descricaoproduto, string armazem, string quantidade, string preco, string d1, string d2, string d3, string cub1, string cub2, string cub3, string quantcub, string quantconvert, string observacoes, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, string taxaiva, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, string clienteirstaxa, string outunicod, string outuniquant, string strPvp, string produtoempromocao, string pcusto, string pcompra, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, string promocaoprecovalor, string saft_serialnumber, string udi, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, string paletes, string pecas, string tipodev, string numerodev, string anodev, int marcapreco, bool marcaprecoSpecified, int marcadesconto, bool marcadescontoSpecified, int act_precos_lote, bool act_precos_loteSpecified, string listacomposicao, string fitofarmaceutico_aplicador, string medida, string factor, string Saft_Reason, int edi, bool ediSpecified, string edi_quantidadeporembalagem, string edi_tipoembalagem, string edi_tipodesconto, string edi_tipopercentagem, object userState) {
            // The callback is created lazily and then reused for every later async call of this
            // operation on the same client instance.
            if ((this.WeFatLine_FaturaCli1_Ins_GravaLinhaOperationCompleted == null)) {
                // Binds the callback to the handler that raises this operation's Completed event.
                this.WeFatLine_FaturaCli1_Ins_GravaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Ins_GravaLinhaOperationCompleted);
            }
            // Entry order must match the synchronous method's parameters, with Specified flags in
            // place. The completion callback is posted to the synchronization context that was
            // current when this call started.
            this.InvokeAsync("WeFatLine_FaturaCli1_Ins_GravaLinha", new object[] {
                        pp,
                        ppSpecified,
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        sl,
                        ul,
                        pl,
                        numregisto,
                        numregistoSpecified,
                        tipomov,
                        cliente,
                        produto,
                        descricaoproduto,
                        armazem,
                        quantidade,
                        preco,
                        d1,
                        d2,
                        d3,
                        cub1,
                        cub2,
                        cub3,
                        quantcub,
                        quantconvert,
                        observacoes,
                        localizacao,
                        lote,
                        loteDataValidade,
                        loteDataFabrico,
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
                        outunicod,
                        outuniquant,
                        strPvp,
                        produtoempromocao,
                        pcusto,
                        pcompra,
                        atualizacustospdiversos,
                        atualizacustospdiversosSpecified,
                        promocaoprecovalor,
                        saft_serialnumber,
                        udi,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional,
                        paletes,
                        pecas,
                        tipodev,
                        numerodev,
                        anodev,
                        marcapreco,
                        marcaprecoSpecified,
                        marcadesconto,
                        marcadescontoSpecified,
                        act_precos_lote,
                        act_precos_loteSpecified,
                        listacomposicao,
                        fitofarmaceutico_aplicador,
                        medida,
                        factor,
                        Saft_Reason,
                        edi,
                        ediSpecified,
                        edi_quantidadeporembalagem,
                        edi_tipoembalagem,
                        edi_tipodesconto,
                        edi_tipopercentagem}, this.WeFatLine_FaturaCli1_Ins_GravaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data for the line insert into the operation's event.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Ins_GravaLinhaOperationCompleted(object arg) {
            // Without a subscriber, both the returned string and any exception are discarded.
            if ((this.WeFatLine_FaturaCli1_Ins_GravaLinhaCompleted != null)) {
                // The object passed by the protocol for an InvokeAsync call is an
                // InvokeCompletedEventArgs, which is what makes this cast valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args keep Results as the raw array; on success the returned string is
                // its first element. When Error is set or Cancelled is true, Results cannot be
                // relied on.
                this.WeFatLine_FaturaCli1_Ins_GravaLinhaCompleted(this, new WeFatLine_FaturaCli1_Ins_GravaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Small lookup with eight string arguments, all nullable. A null argument is sent as a nil
        /// element rather than omitted. It has the same wrapped literal binding as the other
        /// operations, so the arguments become child elements in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Ins_PrecoLote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_Ins_PrecoLote([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote) {
            // Invoke maps the eight entries to the parameters by position and finds the metadata
            // by the operation name, so the name and order must both match the method.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Ins_PrecoLote", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        produto,
                        lote});
            // The returned string is the only response value; a nil response yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup with a null user state; the outcome arrives only through the Completed
        /// event.
        /// </summary>
        public void WeFatLine_FaturaCli1_Ins_PrecoLoteAsync(string pp, string s, string db, string u, string p, string utilizador, string produto, string lote) {
            // Forwards the same eight values in the same order and adds null as the state object.
            this.WeFatLine_FaturaCli1_Ins_PrecoLoteAsync(pp, s, db, u, p, utilizador, produto, lote, null);
        }
        
        /// <summary>
        /// Serialization for this request uses the attributes of the synchronous lookup, found by
        /// the operation name passed to InvokeAsync. userState is returned in the event args and
        /// identifies the call to CancelAsync.
        /// </summary>
        public void WeFatLine_FaturaCli1_Ins_PrecoLoteAsync(string pp, string s, string db, string u, string p, string utilizador, string produto, string lote, object userState) {
            // The delegate is built once per client instance on first use and reused afterwards.
            if ((this.WeFatLine_FaturaCli1_Ins_PrecoLoteOperationCompleted == null)) {
                // The delegate points at the lookup's completion handler, which raises the typed
                // event.
                this.WeFatLine_FaturaCli1_Ins_PrecoLoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Ins_PrecoLoteOperationCompleted);
            }
            // Argument order must match the synchronous method. The callback runs on the
            // synchronization context that was captured when the call started.
            this.InvokeAsync("WeFatLine_FaturaCli1_Ins_PrecoLote", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador,
                        produto,
                        lote}, this.WeFatLine_FaturaCli1_Ins_PrecoLoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the protocol when an async lookup finishes, fails or is cancelled.
        /// </summary>
        private void OnWeFatLine_FaturaCli1_Ins_PrecoLoteOperationCompleted(object arg) {
            // No subscribers means the result and any error are silently lost.
            if ((this.WeFatLine_FaturaCli1_Ins_PrecoLoteCompleted != null)) {
                // The protocol passes an InvokeCompletedEventArgs for InvokeAsync calls, so the
                // cast succeeds for calls started above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancel flag and user state into the lookup's own event
                // args and raises the event with this client as sender.
                this.WeFatLine_FaturaCli1_Ins_PrecoLoteCompleted(this, new WeFatLine_FaturaCli1_Ins_PrecoLoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Product check with thirteen string arguments, all sent as nullable elements. db3_prefix
        /// appears here where the validation operation takes db3_name; each operation defines its
        /// own element names, and the server matches elements by these names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FaturaCli1_Ins_VerProduto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FaturaCli1_Ins_VerProduto([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codpromocao) {
            // The thirteen entries must follow the declared parameter order exactly, because
            // Invoke assigns them to elements by position, not by name.
            object[] results = this.Invoke("WeFatLine_FaturaCli1_Ins_VerProduto", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        produto,
                        armazem,
                        cliente,
                        tipo,
                        data,
                        codpromocao});
            // The first response value is the product check's string result; a nil response gives
            // null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state; completion is reported only through the operation's
        /// Completed event.
        /// </summary>
        public void WeFatLine_FaturaCli1_Ins_VerProdutoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string produto, string armazem, string cliente, string tipo, string data, string codpromocao) {
            // Forwards the thirteen values unchanged and appends null as the state object.
            this.WeFatLine_FaturaCli1_Ins_VerProdutoAsync(pp, s, db, u, p, db3_prefix, utilizador, produto, armazem, cliente, tipo, data, codpromocao, null);
        }
        
        /// <summary>
        /// Starts the product check without blocking. The synchronous method with the same
        /// operation name supplies the serialization attributes. userState comes back in the
        /// completion data and is the value CancelAsync uses for this call.
        /// </summary>
        public void WeFatLine_FaturaCli1_Ins_VerProdutoAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, string produto, string armazem, string cliente, string tipo, string data, string codpromocao, object userState) {
            // The callback field is filled on the first async product check and reused for later
            // ones on this instance.
            if ((this.WeFatLine_FaturaCli1_Ins_VerProdutoOperationCompleted == null)) {
                // Binds completion of the product check to its own handler method, which receives
                // the protocol's completion object.
                this.WeFatLine_FaturaCli1_Ins_VerProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FaturaCli1_Ins_VerProdutoOperationCompleted);
            }
            // Positional order must match the synchronous method. The named callback is posted to
            // the synchronization context captured at the start of the call.
            this.InvokeAsync("WeFatLine_FaturaCli1_Ins_VerProduto", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        db3_prefix,
                        utilizador,
                        produto,
                        armazem,
                        cliente,
                        tipo,
                        data,
                        codpromocao}, this.WeFatLine_FaturaCli1_Ins_VerProdutoOperationCompleted, userState);
        }
    }
}
