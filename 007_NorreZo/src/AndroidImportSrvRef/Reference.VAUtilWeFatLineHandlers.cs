namespace NorreZo.AndroidImportSrvRef {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_WEncoMovelCompletedEventHandler(object sender, SQLToSQLite_WEncoMovelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_WEncoMovelImgCompletedEventHandler(object sender, SQLToSQLite_WEncoMovelImgCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_WEncoMovelInvCompletedEventHandler(object sender, SQLToSQLite_WEncoMovelInvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventHandler(object sender, SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WEncoMovel_DeviceToSQLCompletedEventHandler(object sender, WEncoMovel_DeviceToSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WEncoMovelInv_DeviceToSQLCompletedEventHandler(object sender, WEncoMovelInv_DeviceToSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToDalnefenCompletedEventHandler(object sender, SQLToDalnefenCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_VAUtilTempTransfCompletedEventHandler(object sender, SQLToSQLite_VAUtilTempTransfCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void TesteCompletedEventHandler(object sender, TesteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void ServiceVersionCompletedEventHandler(object sender, ServiceVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void TemRecibosPorProcessarCompletedEventHandler(object sender, TemRecibosPorProcessarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void Service_ExecSQLCompletedEventHandler(object sender, Service_ExecSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SendFileChunkCompletedEventHandler(object sender, SendFileChunkCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VendedoresSQLToDeviceCompletedEventHandler(object sender, VendedoresSQLToDeviceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VendedoresDeviceToSQLCompletedEventHandler(object sender, VendedoresDeviceToSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_PesquisaFiltrosCompletedEventHandler(object sender, VAUtil_OL_PesquisaFiltrosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_PesquisaInitCompletedEventHandler(object sender, VAUtil_OL_PesquisaInitCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_PesquisaResultCompletedEventHandler(object sender, VAUtil_OL_PesquisaResultCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_RecolhaDocCliCompletedEventHandler(object sender, VAUtil_OL_RecolhaDocCliCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_Composicao2SrvCompletedEventHandler(object sender, VAUtil_OL_Composicao2SrvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler(object sender, VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler(object sender, VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler(object sender, VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler(object sender, VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler(object sender, VAUtil_OL_RecolhaDocCli_DelDocCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler(object sender, VAUtil_OL_RecolhaDocCli_DelLinCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_RecolhaDocCli_EditarCompletedEventHandler(object sender, VAUtil_OL_RecolhaDocCli_EditarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WELIC_InitCompletedEventHandler(object sender, WELIC_InitCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VLIC_InitCompletedEventHandler(object sender, VLIC_InitCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WELIC_Init_AppCompletedEventHandler(object sender, WELIC_Init_AppCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WELIC_IsAliveCompletedEventHandler(object sender, WELIC_IsAliveCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VLIC_IsAliveCompletedEventHandler(object sender, VLIC_IsAliveCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WELIC_LicCheckInCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VLIC_LicCheckInCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WELIC_LicLogoffCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VLIC_LicLogoffCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_LockUserCompletedEventHandler(object sender, VAUtil_OL_LockUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_UnlockUserCompletedEventHandler(object sender, VAUtil_OL_UnlockUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_UserCheckInCompletedEventHandler(object sender, VAUtil_OL_UserCheckInCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUTIL_CheckClienteCompletedEventHandler(object sender, VAUTIL_CheckClienteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_OL_LocalizacoesCompletedEventHandler(object sender, VAUtil_OL_LocalizacoesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_RecolhasDocCliCompletedEventHandler(object sender, VAUtil_RecolhasDocCliCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_RecolhasDocForCompletedEventHandler(object sender, VAUtil_RecolhasDocForCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_RecolhasInventarioCompletedEventHandler(object sender, VAUtil_RecolhasInventarioCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VAUtil_TransferenciasCompletedEventHandler(object sender, VAUtil_TransferenciasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void VRB_getParsCompletedEventHandler(object sender, VRB_getParsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WEG2_getParsCompletedEventHandler(object sender, WEG2_getParsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WEG_getParsCompletedEventHandler(object sender, WEG_getParsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_ImpostosExclusoesCompletedEventHandler(object sender, WeFatLine_ImpostosExclusoesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetIntFieldlValueCompletedEventHandler(object sender, WeFatLine_GetIntFieldlValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_LoginCompletedEventHandler(object sender, WeFatLine_LoginCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_EncCli1_IniCompletedEventHandler(object sender, WeFatLine_EncCli1_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_EncCli1_Ins_VerProdutoCompletedEventHandler(object sender, WeFatLine_EncCli1_Ins_VerProdutoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_DocAberto_RepoeQuantCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_EncCli1_Ins_GetExistArmProdutoCompletedEventHandler(object sender, WeFatLine_EncCli1_Ins_GetExistArmProdutoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_EncCli1_Ins_GravaLinhaCompletedEventHandler(object sender, WeFatLine_EncCli1_Ins_GravaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_EncCli1_FechoDocCompletedEventHandler(object sender, WeFatLine_EncCli1_FechoDocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_EncCli1_Fecho_IniCompletedEventHandler(object sender, WeFatLine_EncCli1_Fecho_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_EncCli1_EliminaLinhaCompletedEventHandler(object sender, WeFatLine_EncCli1_EliminaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_CriaCodPostalCompletedEventHandler(object sender, WeFatLine_CriaCodPostalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli0_IniCompletedEventHandler(object sender, WeFatLine_FaturaCli0_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli0_V1CompletedEventHandler(object sender, WeFatLine_FaturaCli0_V1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_ConsultaPrecosConcorrenciaCompletedEventHandler(object sender, WeFatLine_ConsultaPrecosConcorrenciaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Concorrencia_GravaCompletedEventHandler(object sender, WeFatLine_Concorrencia_GravaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_CriaCliCompletedEventHandler(object sender, WeFatLine_CriaCliCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetListaActualizacoesCompletedEventHandler(object sender, WeFatLine_GetListaActualizacoesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_GetMovPro_GuiasCompletedEventHandler(object sender, WeFatLine_FaturaCli1_GetMovPro_GuiasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FtTouch_GetDocAbertoCompletedEventHandler(object sender, WeFatLine_FtTouch_GetDocAbertoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FtTouch_GetTiposConsultaCompletedEventHandler(object sender, WeFatLine_FtTouch_GetTiposConsultaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FtTouch_GetDadosProdutosCompletedEventHandler(object sender, WeFatLine_FtTouch_GetDadosProdutosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FtTouch_GravaLinhaCompletedEventHandler(object sender, WeFatLine_FtTouch_GravaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FtTouch_EliminaLinhaCompletedEventHandler(object sender, WeFatLine_FtTouch_EliminaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FtTouch_GeraTalaoCompletedEventHandler(object sender, WeFatLine_FtTouch_GeraTalaoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Elimina_ProdCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Elimina_ProdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Elimina_DocCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Elimina_DocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_AnulaRetencaoFonteCompletedEventHandler(object sender, WeFatLine_FaturaCli1_AnulaRetencaoFonteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_MudaCliente_DocCompletedEventHandler(object sender, WeFatLine_FaturaCli1_MudaCliente_DocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_GetBonusCompletedEventHandler(object sender, WeFatLine_FaturaCli1_GetBonusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_LancaBonusCompletedEventHandler(object sender, WeFatLine_FaturaCli1_LancaBonusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Ins_GravaLinhaCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Ins_GravaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Ins_PrecoLoteCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Ins_PrecoLoteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Ins_VerProdutoCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Ins_VerProdutoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Ins_AlteraProdutoCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Ins_AlteraProdutoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_LancaDescontosCompletedEventHandler(object sender, WeFatLine_FaturaCli1_LancaDescontosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_LancaImportDocsCompletedEventHandler(object sender, WeFatLine_FaturaCli1_LancaImportDocsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_LancaAtribsCompletedEventHandler(object sender, WeFatLine_FaturaCli1_LancaAtribsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetTotaisDSCompletedEventHandler(object sender, WeFatLine_GetTotaisDSCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Fecho_IniCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Fecho_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_GetTotais_Descontos_FimCompletedEventHandler(object sender, WeFatLine_FaturaCli1_GetTotais_Descontos_FimCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_FechoDocCompletedEventHandler(object sender, WeFatLine_FaturaCli1_FechoDocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoCompletedEventHandler(object sender, WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_TotaisLinhaCompletedEventHandler(object sender, WeFatLine_FaturaCli1_TotaisLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_GetTotaisCompletedEventHandler(object sender, WeFatLine_FaturaCli1_GetTotaisCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_eInvoice_GravaCompletedEventHandler(object sender, WeFatLine_FaturaCli1_eInvoice_GravaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_GetDocsRefDevCompletedEventHandler(object sender, WeFatLine_FaturaCli1_GetDocsRefDevCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_GetDocCompletedEventHandler(object sender, WeFatLine_FaturaCli1_GetDocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_Grava_MovProGuiasCompletedEventHandler(object sender, WeFatLine_FaturaCli1_Grava_MovProGuiasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_GetDocumentos_AtribCompletedEventHandler(object sender, WeFatLine_FaturaCli1_GetDocumentos_AtribCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_FaturaCli1_GetDocumentos_GuiasCompletedEventHandler(object sender, WeFatLine_FaturaCli1_GetDocumentos_GuiasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetPrintersCompletedEventHandler(object sender, WeFatLine_GetPrintersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetEstadoCliDivCompletedEventHandler(object sender, WeFatLine_GetEstadoCliDivCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetDadosTouchBaseCompletedEventHandler(object sender, WeFatLine_GetDadosTouchBaseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetDadosExtractoCompletedEventHandler(object sender, WeFatLine_GetDadosExtractoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Objectivos_IniCompletedEventHandler(object sender, WeFatLine_Objectivos_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_CP_ListaProdutosCompletedEventHandler(object sender, WeFatLine_CP_ListaProdutosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_CheckSrv_GetNomeEmpresaCompletedEventHandler(object sender, WeFatLine_CheckSrv_GetNomeEmpresaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_CP_DadosProdutoCompletedEventHandler(object sender, WeFatLine_CP_DadosProdutoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Pontos_Calcula_IniCompletedEventHandler(object sender, WeFatLine_Pontos_Calcula_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetDadosPrintDialogCompletedEventHandler(object sender, WeFatLine_GetDadosPrintDialogCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetDadosPrestaContasCompletedEventHandler(object sender, WeFatLine_GetDadosPrestaContasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetDadosDiarioCompletedEventHandler(object sender, WeFatLine_GetDadosDiarioCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetDecimalFieldValueCompletedEventHandler(object sender, WeFatLine_GetDecimalFieldValueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Lock_CreateCompletedEventHandler(object sender, WeFatLine_Lock_CreateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Lock_DeleteCompletedEventHandler(object sender, WeFatLine_Lock_DeleteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Lock_KeepAliveCompletedEventHandler(object sender, WeFatLine_Lock_KeepAliveCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetStringFieldValueCompletedEventHandler(object sender, WeFatLine_GetStringFieldValueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetDadosProdutosCli_EncCompletedEventHandler(object sender, WeFatLine_GetDadosProdutosCli_EncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_GetDadosHistMovProCliCompletedEventHandler(object sender, WeFatLine_GetDadosHistMovProCliCompletedEventArgs e);
}
