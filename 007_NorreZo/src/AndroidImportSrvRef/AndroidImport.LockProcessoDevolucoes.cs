/*
 * Sends SOAP requests for a set of remote operations: saving and deleting supplier-return lines,
 * checking return data before a save, removing a line from a client document, and taking,
 * releasing and checking in a process lock keyed by a string. Each synchronous method packs its
 * arguments into an object array in parameter order and passes it to Invoke, which sends a wrapped
 * document-literal request and returns the response parts; the string reply is read from the first
 * slot. Each asynchronous pair passes the same array to InvokeAsync with a SendOrPostCallback that
 * is built on first use and then kept in a field. A private completion handler turns the result
 * into an operation-specific event, and the shorter Async overload forwards with a null userState.
 * Server, database and login values travel with every request instead of being held on the proxy.
 */
namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void AUtil_OL_DevolucoesFornecedores_SaveAsync(string sqlServer, string dbName, string uid, string pwd, string cliente, string fornecedor, string produto, string armazem, string localizacao, string lote, string data_validade, string data_fabrico, decimal quantidade, bool quantidadeSpecified, int LancaComoProCasa, bool LancaComoProCasaSpecified, decimal curDescP1_Vendas, bool curDescP1_VendasSpecified, decimal curDescP2_Vendas, bool curDescP2_VendasSpecified, decimal curDescP3_Vendas, bool curDescP3_VendasSpecified, decimal curPrecoVenda, bool curPrecoVendaSpecified, decimal curPVP, bool curPVPSpecified, decimal curPrecoCompra, bool curPrecoCompraSpecified, decimal curDescC1, bool curDescC1Specified, decimal curDescC2, bool curDescC2Specified, decimal curDescC3, bool curDescC3Specified, string ivacompras, string obslinha, string numDEVCliente, decimal curFMC_Arm_Valor, bool curFMC_Arm_ValorSpecified, decimal curFMC_Arm_Perc, bool curFMC_Arm_PercSpecified, decimal curFMC_Farm_Valor, bool curFMC_Farm_ValorSpecified, decimal curFMC_Farm_Perc, bool curFMC_Farm_PercSpecified, decimal curFMC_Farm_Fee, bool curFMC_Farm_FeeSpecified, decimal curFMC_Farm_INF, bool curFMC_Farm_INFSpecified, decimal curFMC_Port1041, bool curFMC_Port1041Specified, decimal curFMC_ValorMargem, bool curFMC_ValorMargemSpecified, decimal curFMC_PrecoBase, bool curFMC_PrecoBaseSpecified, string strFMC_Escalao, decimal curFMC_PVP, bool curFMC_PVPSpecified, decimal curFMC_PVPMax, bool curFMC_PVPMaxSpecified, decimal curFMC_PVA, bool curFMC_PVASpecified, decimal curCMC_Arm_Valor, bool curCMC_Arm_ValorSpecified, decimal curCMC_Arm_Perc, bool curCMC_Arm_PercSpecified, decimal curCMC_Farm_Valor, bool curCMC_Farm_ValorSpecified, decimal curCMC_Farm_Perc, bool curCMC_Farm_PercSpecified, decimal curCMC_Farm_Fee, bool curCMC_Farm_FeeSpecified, decimal curCMC_Farm_INF, bool curCMC_Farm_INFSpecified, decimal curCMC_Port1041, bool curCMC_Port1041Specified, decimal curCMC_ValorMargem, bool curCMC_ValorMargemSpecified, decimal curCMC_PrecoBase, bool curCMC_PrecoBaseSpecified, string strCMC_Escalao, decimal curCMC_PVP, bool curCMC_PVPSpecified, decimal curCMC_PVPMax, bool curCMC_PVPMaxSpecified, decimal curCMC_PVA, bool curCMC_PVASpecified, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, string codbarras_udi, string utilizador, string vendedor_pda, decimal PrecoVendaCaixa, bool PrecoVendaCaixaSpecified, int MC_Hist_For, bool MC_Hist_ForSpecified, int MC_Hist_Cli, bool MC_Hist_CliSpecified) {
            // Passes every argument through unchanged and adds a null userState. Overlapping saves
            // started through this overload all report UserState as null in the completed event,
            // so a subscriber cannot tell their replies apart; use the overload that takes
            // userState when that matters.
            this.AUtil_OL_DevolucoesFornecedores_SaveAsync(sqlServer, dbName, uid, pwd, cliente, fornecedor, produto, armazem, localizacao, lote, data_validade, data_fabrico, quantidade, quantidadeSpecified, LancaComoProCasa, LancaComoProCasaSpecified, curDescP1_Vendas, curDescP1_VendasSpecified, curDescP2_Vendas, curDescP2_VendasSpecified, curDescP3_Vendas, curDescP3_VendasSpecified, curPrecoVenda, curPrecoVendaSpecified, curPVP, curPVPSpecified, curPrecoCompra, curPrecoCompraSpecified, curDescC1, curDescC1Specified, curDescC2, curDescC2Specified, curDescC3, curDescC3Specified, ivacompras, obslinha, numDEVCliente, curFMC_Arm_Valor, curFMC_Arm_ValorSpecified, curFMC_Arm_Perc, curFMC_Arm_PercSpecified, curFMC_Farm_Valor, curFMC_Farm_ValorSpecified, curFMC_Farm_Perc, curFMC_Farm_PercSpecified, curFMC_Farm_Fee, curFMC_Farm_FeeSpecified, curFMC_Farm_INF, curFMC_Farm_INFSpecified, curFMC_Port1041, curFMC_Port1041Specified, curFMC_ValorMargem, curFMC_ValorMargemSpecified, curFMC_PrecoBase, curFMC_PrecoBaseSpecified, strFMC_Escalao, curFMC_PVP, curFMC_PVPSpecified, curFMC_PVPMax, curFMC_PVPMaxSpecified, curFMC_PVA, curFMC_PVASpecified, curCMC_Arm_Valor, curCMC_Arm_ValorSpecified, curCMC_Arm_Perc, curCMC_Arm_PercSpecified, curCMC_Farm_Valor, curCMC_Farm_ValorSpecified, curCMC_Farm_Perc, curCMC_Farm_PercSpecified, curCMC_Farm_Fee, curCMC_Farm_FeeSpecified, curCMC_Farm_INF, curCMC_Farm_INFSpecified, curCMC_Port1041, curCMC_Port1041Specified, curCMC_ValorMargem, curCMC_ValorMargemSpecified, curCMC_PrecoBase, curCMC_PrecoBaseSpecified, strCMC_Escalao, curCMC_PVP, curCMC_PVPSpecified, curCMC_PVPMax, curCMC_PVPMaxSpecified, curCMC_PVA, curCMC_PVASpecified, codbarras_tipo, codbarras_produto, codbarras_numserie, codbarras_datavalidade, codbarras_numeronacional, codbarras_udi, utilizador, vendedor_pda, PrecoVendaCaixa, PrecoVendaCaixaSpecified, MC_Hist_For, MC_Hist_ForSpecified, MC_Hist_Cli, MC_Hist_CliSpecified, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_DevolucoesFornecedores_SaveAsync(string sqlServer, string dbName, string uid, string pwd, string cliente, string fornecedor, string produto, string armazem, string localizacao, string lote, string data_validade, string data_fabrico, decimal quantidade, bool quantidadeSpecified, int LancaComoProCasa, bool LancaComoProCasaSpecified, decimal curDescP1_Vendas, bool curDescP1_VendasSpecified, decimal curDescP2_Vendas, bool curDescP2_VendasSpecified, decimal curDescP3_Vendas, bool curDescP3_VendasSpecified, decimal curPrecoVenda, bool curPrecoVendaSpecified, decimal curPVP, bool curPVPSpecified, decimal curPrecoCompra, bool curPrecoCompraSpecified, decimal curDescC1, bool curDescC1Specified, decimal curDescC2, bool curDescC2Specified, decimal curDescC3, bool curDescC3Specified, string ivacompras, string obslinha, string numDEVCliente, decimal curFMC_Arm_Valor, bool curFMC_Arm_ValorSpecified, decimal curFMC_Arm_Perc, bool curFMC_Arm_PercSpecified, decimal curFMC_Farm_Valor, bool curFMC_Farm_ValorSpecified, decimal curFMC_Farm_Perc, bool curFMC_Farm_PercSpecified, decimal curFMC_Farm_Fee, bool curFMC_Farm_FeeSpecified, decimal curFMC_Farm_INF, bool curFMC_Farm_INFSpecified, decimal curFMC_Port1041, bool curFMC_Port1041Specified, decimal curFMC_ValorMargem, bool curFMC_ValorMargemSpecified, decimal curFMC_PrecoBase, bool curFMC_PrecoBaseSpecified, string strFMC_Escalao, decimal curFMC_PVP, bool curFMC_PVPSpecified, decimal curFMC_PVPMax, bool curFMC_PVPMaxSpecified, decimal curFMC_PVA, bool curFMC_PVASpecified, decimal curCMC_Arm_Valor, bool curCMC_Arm_ValorSpecified, decimal curCMC_Arm_Perc, bool curCMC_Arm_PercSpecified, decimal curCMC_Farm_Valor, bool curCMC_Farm_ValorSpecified, decimal curCMC_Farm_Perc, bool curCMC_Farm_PercSpecified, decimal curCMC_Farm_Fee, bool curCMC_Farm_FeeSpecified, decimal curCMC_Farm_INF, bool curCMC_Farm_INFSpecified, decimal curCMC_Port1041, bool curCMC_Port1041Specified, decimal curCMC_ValorMargem, bool curCMC_ValorMargemSpecified, decimal curCMC_PrecoBase, bool curCMC_PrecoBaseSpecified, string strCMC_Escalao, decimal curCMC_PVP, bool curCMC_PVPSpecified, decimal curCMC_PVPMax, bool curCMC_PVPMaxSpecified, decimal curCMC_PVA, bool curCMC_PVASpecified, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, string codbarras_udi, string utilizador, string vendedor_pda, decimal PrecoVendaCaixa, bool PrecoVendaCaixaSpecified, int MC_Hist_For, bool MC_Hist_ForSpecified, int MC_Hist_Cli, bool MC_Hist_CliSpecified, object userState) {
            // The callback field starts null and is filled on the first asynchronous save. Every
            // later save reuses the same delegate, so all saves on this proxy finish through one
            // handler.
            if ((this.AUtil_OL_DevolucoesFornecedores_SaveOperationCompleted == null)) {
                // Binding to this instance's method means completion raises the event on the proxy
                // that started the call, not on any other instance.
                this.AUtil_OL_DevolucoesFornecedores_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_DevolucoesFornecedores_SaveOperationCompleted);
            }
            // InvokeAsync uses the operation name to find the client method of that name in this
            // class and takes its SOAP metadata, then maps this array to that method's parameters
            // by position. Adding, removing or reordering one entry here without the same change
            // to that signature shifts every later value into the wrong element. Each decimal or
            // int sits next to its Specified flag. When a flag is false the serializer leaves the
            // paired value out, so quantidade 5 with quantidadeSpecified false sends no quantity.
            this.InvokeAsync("AUtil_OL_DevolucoesFornecedores_Save", new object[] {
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
                        MC_Hist_CliSpecified}, this.AUtil_OL_DevolucoesFornecedores_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the save finishes, on the synchronization context captured when InvokeAsync
        /// started, such as a UI thread. It receives the completion data typed only as object.
        /// </summary>
        private void OnAUtil_OL_DevolucoesFornecedores_SaveOperationCompleted(object arg) {
            // With no subscriber attached, the reply and any error it carries are discarded
            // without notice. Handlers must be attached before calling SaveAsync, or the outcome
            // of that call is lost.
            if ((this.AUtil_OL_DevolucoesFornecedores_SaveCompleted != null)) {
                // This cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the decoded response parts, the error, the cancelled flag and the
                // caller's userState into the save-specific args. Results carries usable data only
                // when Error is null and Cancelled is false.
                this.AUtil_OL_DevolucoesFornecedores_SaveCompleted(this, new AUtil_OL_DevolucoesFornecedores_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_DevolucoesVerificaMVO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_DevolucoesVerificaMVO([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fornecedor, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_validade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string data_fabrico, int LancaComoProCasa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool LancaComoProCasaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_produto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numserie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_datavalidade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string codbarras_numeronacional, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador) {
            // Blocks the calling thread until the response arrives. A SOAP fault or transport
            // failure comes out as an exception from Invoke, not as a return value. The array
            // follows this method's own parameter order, because Invoke maps it by position. When
            // LancaComoProCasaSpecified is false, the LancaComoProCasa value is left out of the
            // request.
            object[] results = this.Invoke("AUtil_OL_DevolucoesVerificaMVO", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        cliente,
                        fornecedor,
                        produto,
                        lote,
                        data_validade,
                        data_fabrico,
                        LancaComoProCasa,
                        LancaComoProCasaSpecified,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional,
                        utilizador});
            // The reply is the only wrapped response part, so it is at index 0. The return element
            // is nillable, so a nil reply becomes null here, and callers must test for null before
            // reading the text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_DevolucoesVerificaMVOAsync(string sqlServer, string dbName, string uid, string pwd, string cliente, string fornecedor, string produto, string lote, string data_validade, string data_fabrico, int LancaComoProCasa, bool LancaComoProCasaSpecified, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, string utilizador) {
            // Forwards with a null userState, so the completed event's UserState is null for calls
            // made through this overload.
            this.AUtil_OL_DevolucoesVerificaMVOAsync(sqlServer, dbName, uid, pwd, cliente, fornecedor, produto, lote, data_validade, data_fabrico, LancaComoProCasa, LancaComoProCasaSpecified, codbarras_tipo, codbarras_produto, codbarras_numserie, codbarras_datavalidade, codbarras_numeronacional, utilizador, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_DevolucoesVerificaMVOAsync(string sqlServer, string dbName, string uid, string pwd, string cliente, string fornecedor, string produto, string lote, string data_validade, string data_fabrico, int LancaComoProCasa, bool LancaComoProCasaSpecified, string codbarras_tipo, string codbarras_produto, string codbarras_numserie, string codbarras_datavalidade, string codbarras_numeronacional, string utilizador, object userState) {
            // The completion delegate is created once, on the first asynchronous check, and every
            // later call shares it.
            if ((this.AUtil_OL_DevolucoesVerificaMVOOperationCompleted == null)) {
                // The delegate points at this instance's handler, which raises
                // AUtil_OL_DevolucoesVerificaMVOCompleted for this proxy only.
                this.AUtil_OL_DevolucoesVerificaMVOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_DevolucoesVerificaMVOOperationCompleted);
            }
            // Same name and same element order as the synchronous AUtil_OL_DevolucoesVerificaMVO;
            // InvokeAsync reads that method's metadata, so the two lists must change together. The
            // userState given here comes back as UserState in the completed event.
            this.InvokeAsync("AUtil_OL_DevolucoesVerificaMVO", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        cliente,
                        fornecedor,
                        produto,
                        lote,
                        data_validade,
                        data_fabrico,
                        LancaComoProCasa,
                        LancaComoProCasaSpecified,
                        codbarras_tipo,
                        codbarras_produto,
                        codbarras_numserie,
                        codbarras_datavalidade,
                        codbarras_numeronacional,
                        utilizador}, this.AUtil_OL_DevolucoesVerificaMVOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once per finished asynchronous check, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnAUtil_OL_DevolucoesVerificaMVOOperationCompleted(object arg) {
            // Skips everything when nothing is subscribed, so a failed check started without a
            // handler goes unnoticed.
            if ((this.AUtil_OL_DevolucoesVerificaMVOCompleted != null)) {
                // The object argument is the completion record built by InvokeAsync for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the check-specific args. A handler should read Error and
                // Cancelled before using the result, since Results is filled only on success.
                this.AUtil_OL_DevolucoesVerificaMVOCompleted(this, new AUtil_OL_DevolucoesVerificaMVOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_DevolucoesFornecedores_DelTrocas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_DevolucoesFornecedores_DelTrocas([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, int nr, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nrSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string utilizador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vendedor_pda, int eliminamov_stk, [System.Xml.Serialization.XmlIgnoreAttribute()] bool eliminamov_stkSpecified) {
            // nr and eliminamov_stk are ints, each paired with a Specified flag. When nrSpecified
            // is false, nr is left out of the request even if it is non-zero; for example nr 42
            // with nrSpecified false sends no number. The same rule applies to eliminamov_stk and
            // its flag. The two strings between them are always written, as nil when null.
            object[] results = this.Invoke("AUtil_OL_DevolucoesFornecedores_DelTrocas", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        nr,
                        nrSpecified,
                        utilizador,
                        vendedor_pda,
                        eliminamov_stk,
                        eliminamov_stkSpecified});
            // Index 0 holds the single response part. A nil reply is returned as null rather than
            // as an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_DevolucoesFornecedores_DelTrocasAsync(string sqlServer, string dbName, string uid, string pwd, int nr, bool nrSpecified, string utilizador, string vendedor_pda, int eliminamov_stk, bool eliminamov_stkSpecified) {
            // Adds a null userState and delegates, so this overload cannot be matched to its reply
            // through UserState.
            this.AUtil_OL_DevolucoesFornecedores_DelTrocasAsync(sqlServer, dbName, uid, pwd, nr, nrSpecified, utilizador, vendedor_pda, eliminamov_stk, eliminamov_stkSpecified, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_DevolucoesFornecedores_DelTrocasAsync(string sqlServer, string dbName, string uid, string pwd, int nr, bool nrSpecified, string utilizador, string vendedor_pda, int eliminamov_stk, bool eliminamov_stkSpecified, object userState) {
            // The callback delegate for delete requests is made the first time one is sent
            // asynchronously and kept for reuse.
            if ((this.AUtil_OL_DevolucoesFornecedores_DelTrocasOperationCompleted == null)) {
                // Ties completion to this proxy's
                // OnAUtil_OL_DevolucoesFornecedores_DelTrocasOperationCompleted handler.
                this.AUtil_OL_DevolucoesFornecedores_DelTrocasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_DevolucoesFornecedores_DelTrocasOperationCompleted);
            }
            // The order must mirror the synchronous delete method's parameters, including each
            // Specified flag placed right after its value. Swapping nr and eliminamov_stk would
            // still compile but would send each value in the other's element.
            this.InvokeAsync("AUtil_OL_DevolucoesFornecedores_DelTrocas", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        nr,
                        nrSpecified,
                        utilizador,
                        vendedor_pda,
                        eliminamov_stk,
                        eliminamov_stkSpecified}, this.AUtil_OL_DevolucoesFornecedores_DelTrocasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous deletes, called on the context that was current when
        /// the request started.
        /// </summary>
        private void OnAUtil_OL_DevolucoesFornecedores_DelTrocasOperationCompleted(object arg) {
            // No event subscriber means the delete result, including any server error, is dropped.
            if ((this.AUtil_OL_DevolucoesFornecedores_DelTrocasCompleted != null)) {
                // Recovers the completion record that InvokeAsync passes as a plain object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Cancelled flag and Error are copied as given. A handler should not read the
                // reply unless both show a normal finish.
                this.AUtil_OL_DevolucoesFornecedores_DelTrocasCompleted(this, new AUtil_OL_DevolucoesFornecedores_DelTrocasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_ConfDocCli_EliminaLinha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_ConfDocCli_EliminaLinha([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_pp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_ser, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_db, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_l, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string i_p, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string util, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_tipo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_numero, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prefac_ano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string identifica) {
            // Every parameter is a string with no Specified flag, so each one is always written. A
            // null argument is sent as an element marked nil, because every element is declared
            // nullable, not left out. Unlike the other operations here, the connection values use
            // different parameter names, so the order in this array is the only thing tying each
            // value to its element.
            object[] results = this.Invoke("AUtil_ConfDocCli_EliminaLinha", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        util,
                        prefac_tipo,
                        prefac_numero,
                        prefac_ano,
                        identifica});
            // The single response part is read from index 0; a nil reply gives null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void AUtil_ConfDocCli_EliminaLinhaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string util, string prefac_tipo, string prefac_numero, string prefac_ano, string identifica) {
            // Supplies a null userState; concurrent calls through this overload all report the
            // same null UserState.
            this.AUtil_ConfDocCli_EliminaLinhaAsync(i_pp, i_ser, i_db, i_l, i_p, util, prefac_tipo, prefac_numero, prefac_ano, identifica, null);
        }

        /// <remarks/>
        public void AUtil_ConfDocCli_EliminaLinhaAsync(string i_pp, string i_ser, string i_db, string i_l, string i_p, string util, string prefac_tipo, string prefac_numero, string prefac_ano, string identifica, object userState) {
            // The delegate for line removal is built when first needed and shared by all later
            // asynchronous removals on this proxy.
            if ((this.AUtil_ConfDocCli_EliminaLinhaOperationCompleted == null)) {
                // Points the shared delegate at the handler that raises
                // AUtil_ConfDocCli_EliminaLinhaCompleted.
                this.AUtil_ConfDocCli_EliminaLinhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_ConfDocCli_EliminaLinhaOperationCompleted);
            }
            // Ten strings in the same order as the synchronous AUtil_ConfDocCli_EliminaLinha. The
            // userState passed here is handed back unchanged in the completed event.
            this.InvokeAsync("AUtil_ConfDocCli_EliminaLinha", new object[] {
                        i_pp,
                        i_ser,
                        i_db,
                        i_l,
                        i_p,
                        util,
                        prefac_tipo,
                        prefac_numero,
                        prefac_ano,
                        identifica}, this.AUtil_ConfDocCli_EliminaLinhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of one asynchronous line removal after InvokeAsync completes.
        /// </summary>
        private void OnAUtil_ConfDocCli_EliminaLinhaOperationCompleted(object arg) {
            // Nothing is raised when there is no subscriber, so the reply is not kept anywhere.
            if ((this.AUtil_ConfDocCli_EliminaLinhaCompleted != null)) {
                // The argument is cast back to the completion record that InvokeAsync produced.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the removal-specific args from the record's four parts, so subscribers
                // see the same error, cancellation and state that the protocol reported.
                this.AUtil_ConfDocCli_EliminaLinhaCompleted(this, new AUtil_ConfDocCli_EliminaLinhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_LockProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_LockProcesso([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string opcao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chaveProcesso) {
            // Lock, unlock and check-in all take the same six strings in the same order. Only the
            // operation name passed to Invoke tells them apart, so a wrong name here would send a
            // lock request to another operation without any compile error. Both opcao and
            // chaveProcesso are sent as nil when null.
            object[] results = this.Invoke("AUtil_OL_LockProcesso", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        opcao,
                        chaveProcesso});
            // The lock reply is read from index 0. A nil reply comes back as null, which callers
            // must handle separately from any text result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_LockProcessoAsync(string sqlServer, string dbName, string uid, string pwd, string opcao, string chaveProcesso) {
            // Delegates with userState null, so the completed event cannot say which of several
            // overlapping lock requests it belongs to.
            this.AUtil_OL_LockProcessoAsync(sqlServer, dbName, uid, pwd, opcao, chaveProcesso, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_LockProcessoAsync(string sqlServer, string dbName, string uid, string pwd, string opcao, string chaveProcesso, object userState) {
            // The lock callback delegate is created only on the first asynchronous lock and then
            // reused.
            if ((this.AUtil_OL_LockProcessoOperationCompleted == null)) {
                // Binds completion to this proxy's lock handler.
                this.AUtil_OL_LockProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_LockProcessoOperationCompleted);
            }
            // Same six values in the same order as the synchronous lock method, whose metadata
            // InvokeAsync uses to serialize them.
            this.InvokeAsync("AUtil_OL_LockProcesso", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        opcao,
                        chaveProcesso}, this.AUtil_OL_LockProcessoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous lock requests, run on the context captured at the
        /// start of the call.
        /// </summary>
        private void OnAUtil_OL_LockProcessoOperationCompleted(object arg) {
            // A lock reply that arrives with no subscriber is lost, and the caller gets no word of
            // whether the lock was taken.
            if ((this.AUtil_OL_LockProcessoCompleted != null)) {
                // The cast recovers the protocol's completion record from the untyped argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the lock outcome to subscribers. The result should be read only when Error
                // is null and Cancelled is false.
                this.AUtil_OL_LockProcessoCompleted(this, new AUtil_OL_LockProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_UnlockProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_UnlockProcesso([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string opcao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chaveProcesso) {
            // Sends the release request with the same six strings as the lock call. Because both
            // operations share one signature, a caller must pass the same opcao and chaveProcesso
            // used for the lock. This method does not compare or keep them.
            object[] results = this.Invoke("AUtil_OL_UnlockProcesso", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        opcao,
                        chaveProcesso});
            // The release reply is the single part at index 0; null here means the server sent a
            // nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AUtil_OL_UnlockProcessoAsync(string sqlServer, string dbName, string uid, string pwd, string opcao, string chaveProcesso) {
            // Forwards with userState null, so UserState is null in the completed event for calls
            // made through this overload.
            this.AUtil_OL_UnlockProcessoAsync(sqlServer, dbName, uid, pwd, opcao, chaveProcesso, null);
        }
        
        /// <remarks/>
        public void AUtil_OL_UnlockProcessoAsync(string sqlServer, string dbName, string uid, string pwd, string opcao, string chaveProcesso, object userState) {
            // The release callback delegate is made once, on the first asynchronous release, and
            // shared afterwards.
            if ((this.AUtil_OL_UnlockProcessoOperationCompleted == null)) {
                // Points the delegate at the handler that raises AUtil_OL_UnlockProcessoCompleted
                // on this proxy.
                this.AUtil_OL_UnlockProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAUtil_OL_UnlockProcessoOperationCompleted);
            }
            // The order matches the synchronous release method. The userState given here is
            // returned as UserState so the handler can match the reply to its request.
            this.InvokeAsync("AUtil_OL_UnlockProcesso", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        opcao,
                        chaveProcesso}, this.AUtil_OL_UnlockProcessoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when an asynchronous release finishes, whatever the outcome.
        /// </summary>
        private void OnAUtil_OL_UnlockProcessoOperationCompleted(object arg) {
            // With no subscriber the release result is discarded, including any failure to
            // release.
            if ((this.AUtil_OL_UnlockProcessoCompleted != null)) {
                // Turns the untyped argument back into the completion record from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the release outcome on in the operation's own args. Error and Cancelled
                // should be checked before the reply is used.
                this.AUtil_OL_UnlockProcessoCompleted(this, new AUtil_OL_UnlockProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAndroidImport/AUtil_OL_LockProcessoCheckIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AUtil_OL_LockProcessoCheckIn([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sqlServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dbName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string opcao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string chaveProcesso) {
            // Uses the same six-string signature as lock and unlock and differs only in the
            // operation name. Like the others it blocks until the reply arrives and throws on a
            // SOAP fault or transport error.
            object[] results = this.Invoke("AUtil_OL_LockProcessoCheckIn", new object[] {
                        sqlServer,
                        dbName,
                        uid,
                        pwd,
                        opcao,
                        chaveProcesso});
            // The check-in reply is read from index 0 and may be null when the server returns a
            // nil element.
            return ((string)(results[0]));
        }
    }
}
