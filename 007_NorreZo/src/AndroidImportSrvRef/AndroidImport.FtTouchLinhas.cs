namespace NorreZo.AndroidImportSrvRef {
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private void OnWe_FatLine_FtTouch_SelecFechaOperationCompleted(object arg) {
            if ((this.We_FatLine_FtTouch_SelecFechaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.We_FatLine_FtTouch_SelecFechaCompleted(this, new We_FatLine_FtTouch_SelecFechaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_DocAberto_RepoeQuant", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WeFatLine_DocAberto_RepoeQuant([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            this.Invoke("WeFatLine_DocAberto_RepoeQuant", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        tipo,
                        cliente,
                        utilizador});
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_DocAberto_RepoeQuantAsync(string pp, string s, string db, string u, string p, string tipo, string cliente, string utilizador) {
            this.WeFatLine_DocAberto_RepoeQuantAsync(pp, s, db, u, p, tipo, cliente, utilizador, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_DocAberto_RepoeQuantAsync(string pp, string s, string db, string u, string p, string tipo, string cliente, string utilizador, object userState) {
            if ((this.WeFatLine_DocAberto_RepoeQuantOperationCompleted == null)) {
                this.WeFatLine_DocAberto_RepoeQuantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_DocAberto_RepoeQuantOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_DocAberto_RepoeQuant", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        tipo,
                        cliente,
                        utilizador}, this.WeFatLine_DocAberto_RepoeQuantOperationCompleted, userState);
        }
        
        private void OnWeFatLine_DocAberto_RepoeQuantOperationCompleted(object arg) {
            if ((this.WeFatLine_DocAberto_RepoeQuantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_DocAberto_RepoeQuantCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FtTouch_EliminaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataSet WeFatLine_FtTouch_EliminaLinha([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, bool ignoraavisos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoraavisosSpecified) {
            object[] results = this.Invoke("WeFatLine_FtTouch_EliminaLinha", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        identifica,
                        utilizador,
                        ignoraavisos,
                        ignoraavisosSpecified});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_FtTouch_EliminaLinhaAsync(string pp, string s, string db, string u, string p, string identifica, string utilizador, bool ignoraavisos, bool ignoraavisosSpecified) {
            this.WeFatLine_FtTouch_EliminaLinhaAsync(pp, s, db, u, p, identifica, utilizador, ignoraavisos, ignoraavisosSpecified, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_FtTouch_EliminaLinhaAsync(string pp, string s, string db, string u, string p, string identifica, string utilizador, bool ignoraavisos, bool ignoraavisosSpecified, object userState) {
            if ((this.WeFatLine_FtTouch_EliminaLinhaOperationCompleted == null)) {
                this.WeFatLine_FtTouch_EliminaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FtTouch_EliminaLinhaOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_FtTouch_EliminaLinha", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        identifica,
                        utilizador,
                        ignoraavisos,
                        ignoraavisosSpecified}, this.WeFatLine_FtTouch_EliminaLinhaOperationCompleted, userState);
        }
        
        private void OnWeFatLine_FtTouch_EliminaLinhaOperationCompleted(object arg) {
            if ((this.WeFatLine_FtTouch_EliminaLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_FtTouch_EliminaLinhaCompleted(this, new WeFatLine_FtTouch_EliminaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FtTouch_GravaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataSet WeFatLine_FtTouch_GravaLinha(int pp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ppSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, int numregisto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numregistoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipomov, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string descricaoproduto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string armazem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string preco, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string d3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cub3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantcub, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string quantconvert, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string observacoes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string localizacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataValidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loteDataFabrico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string estacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sexo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string referencia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string modelo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tamanho, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comprimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabiva, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string taxaiva, int ivaincluido, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ivaincluidoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unidadevenda, int produtoservicos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtoservicosSpecified, int produtodiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool produtodiversosSpecified, int clienteirs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool clienteirsSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string clienteirstaxa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outunicod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string outuniquant, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strPvp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produtoempromocao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcusto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcompra, int atualizacustospdiversos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool atualizacustospdiversosSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string promocaoprecovalor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string saft_serialnumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numserie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_datavalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numeronacional, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string paletes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pecas, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipodev, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numerodev, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string anodev, int marcapreco, [System.Xml.Serialization.XmlIgnoreAttribute()] bool marcaprecoSpecified, int marcadesconto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool marcadescontoSpecified, int act_precos_lote, [System.Xml.Serialization.XmlIgnoreAttribute()] bool act_precos_loteSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string listacomposicao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fitofarmaceutico_aplicador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string medida, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string factor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Saft_Reason) {
            object[] results = this.Invoke("WeFatLine_FtTouch_GravaLinha", new object[] {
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
                        Saft_Reason});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_FtTouch_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, int numregisto, bool numregistoSpecified, string tipomov, string cliente, string produto, string descricaoproduto, string armazem, string quantidade, string preco, string d1, string d2, string d3, string cub1, string cub2, string cub3, string quantcub, string quantconvert, string observacoes, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, string taxaiva, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, string clienteirstaxa, string outunicod, string outuniquant, string strPvp, string produtoempromocao, string pcusto, string pcompra, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, string promocaoprecovalor, string saft_serialnumber, string udi, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, string paletes, string pecas, string tipodev, string numerodev, string anodev, int marcapreco, bool marcaprecoSpecified, int marcadesconto, bool marcadescontoSpecified, int act_precos_lote, bool act_precos_loteSpecified, string listacomposicao, string fitofarmaceutico_aplicador, string medida, string factor, string Saft_Reason) {
            this.WeFatLine_FtTouch_GravaLinhaAsync(pp, ppSpecified, sqlServer, dbName, uid, pwd, sl, ul, pl, numregisto, numregistoSpecified, tipomov, cliente, produto, descricaoproduto, armazem, quantidade, preco, d1, d2, d3, cub1, cub2, cub3, quantcub, quantconvert, observacoes, localizacao, lote, loteDataValidade, loteDataFabrico, estacao, sexo, referencia, modelo, cor, tamanho, comprimento, fornecedor, utilizador, vendedor, tabiva, taxaiva, ivaincluido, ivaincluidoSpecified, unidadevenda, produtoservicos, produtoservicosSpecified, produtodiversos, produtodiversosSpecified, clienteirs, clienteirsSpecified, clienteirstaxa, outunicod, outuniquant, strPvp, produtoempromocao, pcusto, pcompra, atualizacustospdiversos, atualizacustospdiversosSpecified, promocaoprecovalor, saft_serialnumber, udi, codbarras_tipo, codbarras_produto, codbarras_numserie, codbarras_datavalidade, codbarras_numeronacional, paletes, pecas, tipodev, numerodev, anodev, marcapreco, marcaprecoSpecified, marcadesconto, marcadescontoSpecified, act_precos_lote, act_precos_loteSpecified, listacomposicao, fitofarmaceutico_aplicador, medida, factor, Saft_Reason, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_FtTouch_GravaLinhaAsync(int pp, bool ppSpecified, string sqlServer, string dbName, string uid, string pwd, string sl, string ul, string pl, int numregisto, bool numregistoSpecified, string tipomov, string cliente, string produto, string descricaoproduto, string armazem, string quantidade, string preco, string d1, string d2, string d3, string cub1, string cub2, string cub3, string quantcub, string quantconvert, string observacoes, string localizacao, string lote, string loteDataValidade, string loteDataFabrico, string estacao, string sexo, string referencia, string modelo, string cor, string tamanho, string comprimento, string fornecedor, string utilizador, string vendedor, string tabiva, string taxaiva, int ivaincluido, bool ivaincluidoSpecified, string unidadevenda, int produtoservicos, bool produtoservicosSpecified, int produtodiversos, bool produtodiversosSpecified, int clienteirs, bool clienteirsSpecified, string clienteirstaxa, string outunicod, string outuniquant, string strPvp, string produtoempromocao, string pcusto, string pcompra, int atualizacustospdiversos, bool atualizacustospdiversosSpecified, string promocaoprecovalor, string saft_serialnumber, string udi, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, string paletes, string pecas, string tipodev, string numerodev, string anodev, int marcapreco, bool marcaprecoSpecified, int marcadesconto, bool marcadescontoSpecified, int act_precos_lote, bool act_precos_loteSpecified, string listacomposicao, string fitofarmaceutico_aplicador, string medida, string factor, string Saft_Reason, object userState) {
            if ((this.WeFatLine_FtTouch_GravaLinhaOperationCompleted == null)) {
                this.WeFatLine_FtTouch_GravaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FtTouch_GravaLinhaOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_FtTouch_GravaLinha", new object[] {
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
                        Saft_Reason}, this.WeFatLine_FtTouch_GravaLinhaOperationCompleted, userState);
        }
        
        private void OnWeFatLine_FtTouch_GravaLinhaOperationCompleted(object arg) {
            if ((this.WeFatLine_FtTouch_GravaLinhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_FtTouch_GravaLinhaCompleted(this, new WeFatLine_FtTouch_GravaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FtTouch_GetTiposConsulta", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataSet WeFatLine_FtTouch_GetTiposConsulta([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            object[] results = this.Invoke("WeFatLine_FtTouch_GetTiposConsulta", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_FtTouch_GetTiposConsultaAsync(string pp, string s, string db, string u, string p, string utilizador) {
            this.WeFatLine_FtTouch_GetTiposConsultaAsync(pp, s, db, u, p, utilizador, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_FtTouch_GetTiposConsultaAsync(string pp, string s, string db, string u, string p, string utilizador, object userState) {
            if ((this.WeFatLine_FtTouch_GetTiposConsultaOperationCompleted == null)) {
                this.WeFatLine_FtTouch_GetTiposConsultaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FtTouch_GetTiposConsultaOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_FtTouch_GetTiposConsulta", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        utilizador}, this.WeFatLine_FtTouch_GetTiposConsultaOperationCompleted, userState);
        }
        
        private void OnWeFatLine_FtTouch_GetTiposConsultaOperationCompleted(object arg) {
            if ((this.WeFatLine_FtTouch_GetTiposConsultaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_FtTouch_GetTiposConsultaCompleted(this, new WeFatLine_FtTouch_GetTiposConsultaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_FtTouch_GeraTalao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_FtTouch_GeraTalao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pl, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipoft, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tipogerar) {
            object[] results = this.Invoke("WeFatLine_FtTouch_GeraTalao", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        cliente,
                        tipoft,
                        tipogerar});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_FtTouch_GeraTalaoAsync(string pp, string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string cliente, string tipoft, string tipogerar) {
            this.WeFatLine_FtTouch_GeraTalaoAsync(pp, s, db, u, p, sl, ul, pl, utilizador, cliente, tipoft, tipogerar, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_FtTouch_GeraTalaoAsync(string pp, string s, string db, string u, string p, string sl, string ul, string pl, string utilizador, string cliente, string tipoft, string tipogerar, object userState) {
            if ((this.WeFatLine_FtTouch_GeraTalaoOperationCompleted == null)) {
                this.WeFatLine_FtTouch_GeraTalaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_FtTouch_GeraTalaoOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_FtTouch_GeraTalao", new object[] {
                        pp,
                        s,
                        db,
                        u,
                        p,
                        sl,
                        ul,
                        pl,
                        utilizador,
                        cliente,
                        tipoft,
                        tipogerar}, this.WeFatLine_FtTouch_GeraTalaoOperationCompleted, userState);
        }
        
        private void OnWeFatLine_FtTouch_GeraTalaoOperationCompleted(object arg) {
            if ((this.WeFatLine_FtTouch_GeraTalaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeFatLine_FtTouch_GeraTalaoCompleted(this, new WeFatLine_FtTouch_GeraTalaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/WeFatLine_GetDadosHistMovProCli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeFatLine_GetDadosHistMovProCli([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string s, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string u, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string db3_prefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, bool createpdf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createpdfSpecified, bool filltables, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filltablesSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dataini, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string datafim, bool somovsutilact, [System.Xml.Serialization.XmlIgnoreAttribute()] bool somovsutilactSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string printername, bool directprinter, [System.Xml.Serialization.XmlIgnoreAttribute()] bool directprinterSpecified) {
            object[] results = this.Invoke("WeFatLine_GetDadosHistMovProCli", new object[] {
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
                        produto,
                        dataini,
                        datafim,
                        somovsutilact,
                        somovsutilactSpecified,
                        printername,
                        directprinter,
                        directprinterSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_GetDadosHistMovProCliAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, bool createpdf, bool createpdfSpecified, bool filltables, bool filltablesSpecified, string cliente, string produto, string dataini, string datafim, bool somovsutilact, bool somovsutilactSpecified, string printername, bool directprinter, bool directprinterSpecified) {
            this.WeFatLine_GetDadosHistMovProCliAsync(pp, s, db, u, p, db3_prefix, utilizador, createpdf, createpdfSpecified, filltables, filltablesSpecified, cliente, produto, dataini, datafim, somovsutilact, somovsutilactSpecified, printername, directprinter, directprinterSpecified, null);
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
        public void WeFatLine_GetDadosHistMovProCliAsync(string pp, string s, string db, string u, string p, string db3_prefix, string utilizador, bool createpdf, bool createpdfSpecified, bool filltables, bool filltablesSpecified, string cliente, string produto, string dataini, string datafim, bool somovsutilact, bool somovsutilactSpecified, string printername, bool directprinter, bool directprinterSpecified, object userState) {
            if ((this.WeFatLine_GetDadosHistMovProCliOperationCompleted == null)) {
                this.WeFatLine_GetDadosHistMovProCliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeFatLine_GetDadosHistMovProCliOperationCompleted);
            }
            this.InvokeAsync("WeFatLine_GetDadosHistMovProCli", new object[] {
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
                        produto,
                        dataini,
                        datafim,
                        somovsutilact,
                        somovsutilactSpecified,
                        printername,
                        directprinter,
                        directprinterSpecified}, this.WeFatLine_GetDadosHistMovProCliOperationCompleted, userState);
        }
    }
}
