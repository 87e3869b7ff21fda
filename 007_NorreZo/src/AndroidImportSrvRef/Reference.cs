namespace NorreZo.AndroidImportSrvRef {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_ConfDocCli_RegistaLinhaCompletedEventHandler(object sender, AUtil_ConfDocCli_RegistaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_ConfDocCli_SetZonaSepCompletedEventHandler(object sender, AUtil_ConfDocCli_SetZonaSepCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_ConfTransfArm_FechaProcessoCompletedEventHandler(object sender, AUtil_ConfTransfArm_FechaProcessoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_ArmazensCompletedEventHandler(object sender, AUtil_OL_ArmazensCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_Composicao2SrvCompletedEventHandler(object sender, AUtil_OL_Composicao2SrvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevGuiasFor_DelDocCompletedEventHandler(object sender, AUtil_OL_DevGuiasFor_DelDocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevGuiasFor_DelLinCompletedEventHandler(object sender, AUtil_OL_DevGuiasFor_DelLinCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevGuiasFor_EditarCompletedEventHandler(object sender, AUtil_OL_DevGuiasFor_EditarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevolucoesFornecedores_1CompletedEventHandler(object sender, AUtil_OL_DevolucoesFornecedores_1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevolucoesFornecedores_CalcularPrecoCompletedEventHandler(object sender, AUtil_OL_DevolucoesFornecedores_CalcularPrecoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevolucoesFornecedores_DelTrocasCompletedEventHandler(object sender, AUtil_OL_DevolucoesFornecedores_DelTrocasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevolucoesFornecedores_SaveCompletedEventHandler(object sender, AUtil_OL_DevolucoesFornecedores_SaveCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevolucoesFornecedores_UltObsCompletedEventHandler(object sender, AUtil_OL_DevolucoesFornecedores_UltObsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_DevolucoesVerificaMVOCompletedEventHandler(object sender, AUtil_OL_DevolucoesVerificaMVOCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_LockProcessoCheckInCompletedEventHandler(object sender, AUtil_OL_LockProcessoCheckInCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_LockProcessoCompletedEventHandler(object sender, AUtil_OL_LockProcessoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_LockUserCompletedEventHandler(object sender, AUtil_OL_LockUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_PesquisaFiltrosCompletedEventHandler(object sender, AUtil_OL_PesquisaFiltrosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_PesquisaInitCompletedEventHandler(object sender, AUtil_OL_PesquisaInitCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_PesquisaResultCompletedEventHandler(object sender, AUtil_OL_PesquisaResultCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDevGuiasFor_0CompletedEventHandler(object sender, AUtil_OL_RecolhaDevGuiasFor_0CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDevGuiasFor_Ins_0CompletedEventHandler(object sender, AUtil_OL_RecolhaDevGuiasFor_Ins_0CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDevGuiasFor_Ins_1CompletedEventHandler(object sender, AUtil_OL_RecolhaDevGuiasFor_Ins_1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaCompletedEventHandler(object sender, AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDocCliCompletedEventHandler(object sender, AUtil_OL_RecolhaDocCliCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler(object sender, AUtil_OL_RecolhaDocCli_DelDocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler(object sender, AUtil_OL_RecolhaDocCli_DelLinCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDocCli_EditarCompletedEventHandler(object sender, AUtil_OL_RecolhaDocCli_EditarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler(object sender, AUtil_OL_RecolhaDocCli_Ins_0CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler(object sender, AUtil_OL_RecolhaDocCli_Ins_1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler(object sender, AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler(object sender, AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_UnlockProcessoCompletedEventHandler(object sender, AUtil_OL_UnlockProcessoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_UnlockUserCompletedEventHandler(object sender, AUtil_OL_UnlockUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_OL_UserCheckInCompletedEventHandler(object sender, AUtil_OL_UserCheckInCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_Obras_IsEncerradaCompletedEventHandler(object sender, AUtil_Obras_IsEncerradaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_Obras_Mov_Ins_OL_GravaCompletedEventHandler(object sender, AUtil_Obras_Mov_Ins_OL_GravaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_Obras_RegistoExistenteCompletedEventHandler(object sender, AUtil_Obras_RegistoExistenteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_Obras_SendObrasCompletedEventHandler(object sender, AUtil_Obras_SendObrasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_Obras_Sync0CompletedEventHandler(object sender, AUtil_Obras_Sync0CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_RecolhasDocCliCompletedEventHandler(object sender, AUtil_RecolhasDocCliCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_RecolhasDocForCompletedEventHandler(object sender, AUtil_RecolhasDocForCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_RecolhasInventarioCompletedEventHandler(object sender, AUtil_RecolhasInventarioCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_SincronizaDadosProCompletedEventHandler(object sender, AUtil_SincronizaDadosProCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_TransferenciasCompletedEventHandler(object sender, AUtil_TransferenciasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AVVendedor_DeviceToSQLCompletedEventHandler(object sender, AVVendedor_DeviceToSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AVVendedor_PodeImportarCompletedEventHandler(object sender, AVVendedor_PodeImportarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AWVendedor_DeviceToSQLCompletedEventHandler(object sender, AWVendedor_DeviceToSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AWVendedor_DeviceToSQL_EvCompletedEventHandler(object sender, AWVendedor_DeviceToSQL_EvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AWVendedor_PodeImportarCompletedEventHandler(object sender, AWVendedor_PodeImportarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AWVendedor_ServicosToSQLCompletedEventHandler(object sender, AWVendedor_ServicosToSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AluSer_CheckPedidoEliminadoCompletedEventHandler(object sender, AluSer_CheckPedidoEliminadoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AluSer_CheckPedidosCompletedEventHandler(object sender, AluSer_CheckPedidosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AluSer_GeraGTRCompletedEventHandler(object sender, AluSer_GeraGTRCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AluSer_PrepareDBCompletedEventHandler(object sender, AluSer_PrepareDBCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AluSer_SetDatasPedidoCompletedEventHandler(object sender, AluSer_SetDatasPedidoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AluSer_SetPedidoReadCompletedEventHandler(object sender, AluSer_SetPedidoReadCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AluSer_UpdateGPSPoloCompletedEventHandler(object sender, AluSer_UpdateGPSPoloCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void Autil_ContagemExistencias2SQLCompletedEventHandler(object sender, Autil_ContagemExistencias2SQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CRY_getParsCompletedEventHandler(object sender, CRY_getParsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CheckFileCompletedEventHandler(object sender, CheckFileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CheckFile_NewCompletedEventHandler(object sender, CheckFile_NewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CheckPasswordCompletedEventHandler(object sender, CheckPasswordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CheckPostoOnline_QRecPocCompletedEventHandler(object sender, CheckPostoOnline_QRecPocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CheckRegCompletedEventHandler(object sender, CheckRegCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CheckRegDalnefenCompletedEventHandler(object sender, CheckRegDalnefenCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CheckSrv_GetNomeEmpresaCompletedEventHandler(object sender, CheckSrv_GetNomeEmpresaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void CheckUpdateFileCompletedEventHandler(object sender, CheckUpdateFileCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void DadosEmbalagens_AWGestPesaCompletedEventHandler(object sender, DadosEmbalagens_AWGestPesaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void DadosEmpresaToDalnefenCompletedEventHandler(object sender, DadosEmpresaToDalnefenCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void DeviceDBToSRVCompletedEventHandler(object sender, DeviceDBToSRVCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void DeviceTOSQL_AGLeituraCompletedEventHandler(object sender, DeviceTOSQL_AGLeituraCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void DeviceToSQLCompletedEventHandler(object sender, DeviceToSQLCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void DeviceToSQLInvCompletedEventHandler(object sender, DeviceToSQLInvCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void DevolucaoCompletedEventHandler(object sender, DevolucaoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void EmpresasWEuroGestToDalnefenCompletedEventHandler(object sender, EmpresasWEuroGestToDalnefenCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void Final_Pagamento_MBWAYCompletedEventHandler(object sender, Final_Pagamento_MBWAYCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GestRendas_ChangePinCompletedEventHandler(object sender, GestRendas_ChangePinCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GestRendas_GetPasswordCompletedEventHandler(object sender, GestRendas_GetPasswordCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GestRendas_SQLToDeviceCompletedEventHandler(object sender, GestRendas_SQLToDeviceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetAUtilDadosProdutoCompletedEventHandler(object sender, GetAUtilDadosProdutoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetAUtilListaProdutosCompletedEventHandler(object sender, GetAUtilListaProdutosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetFileChunkCompletedEventHandler(object sender, GetFileChunkCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetFileChunk_NewCompletedEventHandler(object sender, GetFileChunk_NewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetFileSizeCompletedEventHandler(object sender, GetFileSizeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetHistoricoMaquinaCompletedEventHandler(object sender, GetHistoricoMaquinaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetListaActualizacoesCompletedEventHandler(object sender, GetListaActualizacoesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetPostosOnline_QRecPocCompletedEventHandler(object sender, GetPostosOnline_QRecPocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetUpdateChunkCompletedEventHandler(object sender, GetUpdateChunkCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetVAUtilDadosProdutoCompletedEventHandler(object sender, GetVAUtilDadosProdutoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void GetVAUtilListaProdutosCompletedEventHandler(object sender, GetVAUtilListaProdutosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void Get_SQL_Data_DB3CompletedEventHandler(object sender, Get_SQL_Data_DB3CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void Get_SQL_Data_XMLCompletedEventHandler(object sender, Get_SQL_Data_XMLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void IntegraRecolhasOffline_QRecPocCompletedEventHandler(object sender, IntegraRecolhasOffline_QRecPocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void KillFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void MobVetDeviceToSQLCompletedEventHandler(object sender, MobVetDeviceToSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void MobVetDeviceToSQL_newCompletedEventHandler(object sender, MobVetDeviceToSQL_newCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void MobVetSQLToDeviceCompletedEventHandler(object sender, MobVetSQLToDeviceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void MobVetSQLToDevice_newCompletedEventHandler(object sender, MobVetSQLToDevice_newCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void MobVetTemDocumentosPorProcessarCompletedEventHandler(object sender, MobVetTemDocumentosPorProcessarCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void MontaPalete_AWGestPesaCompletedEventHandler(object sender, MontaPalete_AWGestPesaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void MultiCompletedEventHandler(object sender, MultiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void Pagamento_MBWAYCompletedEventHandler(object sender, Pagamento_MBWAYCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void PaletesDisponiveis_AWGestPesaCompletedEventHandler(object sender, PaletesDisponiveis_AWGestPesaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void QuantidadesPalete_AWGestPesaCompletedEventHandler(object sender, QuantidadesPalete_AWGestPesaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void Referencia_MBCompletedEventHandler(object sender, Referencia_MBCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void RegistaRecolha_QRecPocCompletedEventHandler(object sender, RegistaRecolha_QRecPocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void RequestDownloadCompletedEventHandler(object sender, RequestDownloadCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void RequestDownload_NewCompletedEventHandler(object sender, RequestDownload_NewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToDevice1ImgCompletedEventHandler(object sender, SQLToDevice1ImgCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToDeviceCompletedEventHandler(object sender, SQLToDeviceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToDeviceImgCompletedEventHandler(object sender, SQLToDeviceImgCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToDeviceInvCompletedEventHandler(object sender, SQLToDeviceInvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AGLeituraCompletedEventHandler(object sender, SQLToSQLite_AGLeituraCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AUtilCompletedEventHandler(object sender, SQLToSQLite_AUtilCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AUtilTempTransfCompletedEventHandler(object sender, SQLToSQLite_AUtilTempTransfCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AUtil_Etiquetas_OLCompletedEventHandler(object sender, SQLToSQLite_AUtil_Etiquetas_OLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AUtil_OL_GetTabelasListaCompletedEventHandler(object sender, SQLToSQLite_AUtil_OL_GetTabelasListaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AVVendedorCompletedEventHandler(object sender, SQLToSQLite_AVVendedorCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AVVendedor_ReforcoCompletedEventHandler(object sender, SQLToSQLite_AVVendedor_ReforcoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AWGestPesaCompletedEventHandler(object sender, SQLToSQLite_AWGestPesaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AWVendedorCompletedEventHandler(object sender, SQLToSQLite_AWVendedorCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AWVendedor_EvCompletedEventHandler(object sender, SQLToSQLite_AWVendedor_EvCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_AWVendedor_ReforcoCompletedEventHandler(object sender, SQLToSQLite_AWVendedor_ReforcoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void SQLToSQLite_VAUtilCompletedEventHandler(object sender, SQLToSQLite_VAUtilCompletedEventArgs e);
}
