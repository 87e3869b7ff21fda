namespace NorreZo.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event QuantidadesPalete_AWGestPesaCompletedEventHandler QuantidadesPalete_AWGestPesaCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AGLeituraCompletedEventHandler SQLToSQLite_AGLeituraCompleted;
        
        /// <remarks/>
        public event DeviceTOSQL_AGLeituraCompletedEventHandler DeviceTOSQL_AGLeituraCompleted;
        
        /// <remarks/>
        public event GetPostosOnline_QRecPocCompletedEventHandler GetPostosOnline_QRecPocCompleted;
        
        /// <remarks/>
        public event CheckPostoOnline_QRecPocCompletedEventHandler CheckPostoOnline_QRecPocCompleted;
        
        /// <remarks/>
        public event RegistaRecolha_QRecPocCompletedEventHandler RegistaRecolha_QRecPocCompleted;
        
        /// <remarks/>
        public event IntegraRecolhasOffline_QRecPocCompletedEventHandler IntegraRecolhasOffline_QRecPocCompleted;
        
        /// <remarks/>
        public event AUtil_Obras_SendObrasCompletedEventHandler AUtil_Obras_SendObrasCompleted;
        
        /// <remarks/>
        public event AUTIL_Obras_OLCompletedEventHandler AUTIL_Obras_OLCompleted;
        
        /// <remarks/>
        public event AUTIL_Obras_Mov_OL1CompletedEventHandler AUTIL_Obras_Mov_OL1Completed;
        
        /// <remarks/>
        public event AUTIL_Obras_Adicionar_OL0CompletedEventHandler AUTIL_Obras_Adicionar_OL0Completed;
        
        /// <remarks/>
        public event AUTIL_Obras_Adicionar_OL_GravarCompletedEventHandler AUTIL_Obras_Adicionar_OL_GravarCompleted;
        
        /// <remarks/>
        public event AUTIL_Obras_OL_DelCompletedEventHandler AUTIL_Obras_OL_DelCompleted;
        
        /// <remarks/>
        public event AUTIL_Obras_Mov_OLCompletedEventHandler AUTIL_Obras_Mov_OLCompleted;
        
        /// <remarks/>
        public event AUTIL_Obras_Mov_Ins_OLCompletedEventHandler AUTIL_Obras_Mov_Ins_OLCompleted;
        
        /// <remarks/>
        public event AUTIL_Obras_Mov_Ins1_OLCompletedEventHandler AUTIL_Obras_Mov_Ins1_OLCompleted;
        
        /// <remarks/>
        public event AUTIL_Obras_Mov_DelLin_OLCompletedEventHandler AUTIL_Obras_Mov_DelLin_OLCompleted;
        
        /// <remarks/>
        public event AUtil_Obras_Mov_Ins_OL_GravaCompletedEventHandler AUtil_Obras_Mov_Ins_OL_GravaCompleted;
        
        /// <remarks/>
        public event AUtil_Obras_IsEncerradaCompletedEventHandler AUtil_Obras_IsEncerradaCompleted;
        
        /// <remarks/>
        public event AUtil_Obras_RegistoExistenteCompletedEventHandler AUtil_Obras_RegistoExistenteCompleted;
        
        /// <remarks/>
        public event AUTIL_CheckClienteCompletedEventHandler AUTIL_CheckClienteCompleted;
        
        /// <remarks/>
        public event AUTIL_ContagemExistencias2DevCompletedEventHandler AUTIL_ContagemExistencias2DevCompleted;
        
        /// <remarks/>
        public event Autil_ContagemExistencias2SQLCompletedEventHandler Autil_ContagemExistencias2SQLCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AUtil_Etiquetas_OLCompletedEventHandler SQLToSQLite_AUtil_Etiquetas_OLCompleted;
        
        /// <remarks/>
        public event AUTIL_Obras_OL_ValidaProdutoProducaoCompletedEventHandler AUTIL_Obras_OL_ValidaProdutoProducaoCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AUtil_OL_GetTabelasListaCompletedEventHandler SQLToSQLite_AUtil_OL_GetTabelasListaCompleted;
        
        /// <remarks/>
        public event AUtil_ConfDocCli_RegistaLinhaCompletedEventHandler AUtil_ConfDocCli_RegistaLinhaCompleted;
        
        /// <remarks/>
        public event AUtil_OL_DevolucoesFornecedores_1CompletedEventHandler AUtil_OL_DevolucoesFornecedores_1Completed;
        
        /// <remarks/>
        public event AUtil_OL_DevolucoesFornecedores_UltObsCompletedEventHandler AUtil_OL_DevolucoesFornecedores_UltObsCompleted;
        
        /// <remarks/>
        public event AUtil_OL_DevolucoesFornecedores_CalcularPrecoCompletedEventHandler AUtil_OL_DevolucoesFornecedores_CalcularPrecoCompleted;
        
        /// <remarks/>
        public event AUtil_OL_DevolucoesFornecedores_SaveCompletedEventHandler AUtil_OL_DevolucoesFornecedores_SaveCompleted;
        
        /// <remarks/>
        public event AUtil_OL_DevolucoesVerificaMVOCompletedEventHandler AUtil_OL_DevolucoesVerificaMVOCompleted;
        
        /// <remarks/>
        public event AUtil_OL_DevolucoesFornecedores_DelTrocasCompletedEventHandler AUtil_OL_DevolucoesFornecedores_DelTrocasCompleted;
        
        /// <remarks/>
        public event AUtil_ConfDocCli_EliminaLinhaCompletedEventHandler AUtil_ConfDocCli_EliminaLinhaCompleted;
        
        /// <remarks/>
        public event AUtil_OL_LockProcessoCompletedEventHandler AUtil_OL_LockProcessoCompleted;
        
        /// <remarks/>
        public event AUtil_OL_UnlockProcessoCompletedEventHandler AUtil_OL_UnlockProcessoCompleted;
        
        /// <remarks/>
        public event AUtil_OL_LockProcessoCheckInCompletedEventHandler AUtil_OL_LockProcessoCheckInCompleted;
        
        /// <remarks/>
        public event AUtil_ConfDocCli_SetZonaSepCompletedEventHandler AUtil_ConfDocCli_SetZonaSepCompleted;
        
        /// <remarks/>
        public event AUtil_ConfDocCli_FechaProcessoCompletedEventHandler AUtil_ConfDocCli_FechaProcessoCompleted;
        
        /// <remarks/>
        public event AUtil_ConfTransfArm_FechaProcessoCompletedEventHandler AUtil_ConfTransfArm_FechaProcessoCompleted;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDevGuiasFor_0CompletedEventHandler AUtil_OL_RecolhaDevGuiasFor_0Completed;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDevGuiasFor_Ins_0CompletedEventHandler AUtil_OL_RecolhaDevGuiasFor_Ins_0Completed;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDevGuiasFor_Ins_1CompletedEventHandler AUtil_OL_RecolhaDevGuiasFor_Ins_1Completed;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaCompletedEventHandler AUtil_OL_RecolhaDevGuiasFor_Ins_GravaLinhaCompleted;
        
        /// <remarks/>
        public event AUtil_OL_DevGuiasFor_DelLinCompletedEventHandler AUtil_OL_DevGuiasFor_DelLinCompleted;
        
        /// <remarks/>
        public event AUtil_OL_DevGuiasFor_DelDocCompletedEventHandler AUtil_OL_DevGuiasFor_DelDocCompleted;
        
        /// <remarks/>
        public event AUtil_OL_DevGuiasFor_EditarCompletedEventHandler AUtil_OL_DevGuiasFor_EditarCompleted;
        
        /// <remarks/>
        public event AUtil_SincronizaDadosProCompletedEventHandler AUtil_SincronizaDadosProCompleted;
        
        /// <remarks/>
        public event AUTIL_GravaEventoCompletedEventHandler AUTIL_GravaEventoCompleted;
        
        /// <remarks/>
        public event AUTIL_DeleteEventoCompletedEventHandler AUTIL_DeleteEventoCompleted;
        
        /// <remarks/>
        public event AUTIL_CheckEventosCompletedEventHandler AUTIL_CheckEventosCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_VAUtilCompletedEventHandler SQLToSQLite_VAUtilCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_VAUtilTempTransfCompletedEventHandler SQLToSQLite_VAUtilTempTransfCompleted;
        
        /// <remarks/>
        public event VAUtil_TransferenciasCompletedEventHandler VAUtil_TransferenciasCompleted;
        
        /// <remarks/>
        public event VAUtil_RecolhasInventarioCompletedEventHandler VAUtil_RecolhasInventarioCompleted;
        
        /// <remarks/>
        public event VAUtil_RecolhasDocForCompletedEventHandler VAUtil_RecolhasDocForCompleted;
        
        /// <remarks/>
        public event VAUtil_RecolhasDocCliCompletedEventHandler VAUtil_RecolhasDocCliCompleted;
        
        /// <remarks/>
        public event GetVAUtilDadosProdutoCompletedEventHandler GetVAUtilDadosProdutoCompleted;
        
        /// <remarks/>
        public event GetVAUtilListaProdutosCompletedEventHandler GetVAUtilListaProdutosCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_PesquisaInitCompletedEventHandler VAUtil_OL_PesquisaInitCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_PesquisaResultCompletedEventHandler VAUtil_OL_PesquisaResultCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_PesquisaFiltrosCompletedEventHandler VAUtil_OL_PesquisaFiltrosCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCliCompletedEventHandler VAUtil_OL_RecolhaDocCliCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler VAUtil_OL_RecolhaDocCli_Ins_0Completed;
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler VAUtil_OL_RecolhaDocCli_Ins_1Completed;
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_Composicao2SrvCompletedEventHandler VAUtil_OL_Composicao2SrvCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_EditarCompletedEventHandler VAUtil_OL_RecolhaDocCli_EditarCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler VAUtil_OL_RecolhaDocCli_DelLinCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler VAUtil_OL_RecolhaDocCli_DelDocCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventHandler SQLToSQLite_VAUtil_Etiquetas_OLCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_LocalizacoesCompletedEventHandler VAUtil_OL_LocalizacoesCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_LockUserCompletedEventHandler VAUtil_OL_LockUserCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_UnlockUserCompletedEventHandler VAUtil_OL_UnlockUserCompleted;
        
        /// <remarks/>
        public event VAUtil_OL_UserCheckInCompletedEventHandler VAUtil_OL_UserCheckInCompleted;
        
        /// <remarks/>
        public event VAUTIL_CheckClienteCompletedEventHandler VAUTIL_CheckClienteCompleted;
        
        /// <remarks/>
        public event MobVetSQLToDeviceCompletedEventHandler MobVetSQLToDeviceCompleted;
        
        /// <remarks/>
        public event MobVetSQLToDevice_newCompletedEventHandler MobVetSQLToDevice_newCompleted;
        
        /// <remarks/>
        public event MobVetDeviceToSQLCompletedEventHandler MobVetDeviceToSQLCompleted;
        
        /// <remarks/>
        public event MobVetDeviceToSQL_newCompletedEventHandler MobVetDeviceToSQL_newCompleted;
        
        /// <remarks/>
        public event MobVetTemDocumentosPorProcessarCompletedEventHandler MobVetTemDocumentosPorProcessarCompleted;
        
        /// <remarks/>
        public event AWVendedor_PodeImportarCompletedEventHandler AWVendedor_PodeImportarCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AWVendedorCompletedEventHandler SQLToSQLite_AWVendedorCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AWVendedor_ReforcoCompletedEventHandler SQLToSQLite_AWVendedor_ReforcoCompleted;
        
        /// <remarks/>
        public event AWVendedor_DeviceToSQLCompletedEventHandler AWVendedor_DeviceToSQLCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AWVendedor_EvCompletedEventHandler SQLToSQLite_AWVendedor_EvCompleted;
        
        /// <remarks/>
        public event AWVendedor_DeviceToSQL_EvCompletedEventHandler AWVendedor_DeviceToSQL_EvCompleted;
        
        /// <remarks/>
        public event AWVendedor_ServicosToSQLCompletedEventHandler AWVendedor_ServicosToSQLCompleted;
        
        /// <remarks/>
        public event GetHistoricoMaquinaCompletedEventHandler GetHistoricoMaquinaCompleted;
        
        /// <remarks/>
        public event Referencia_MBCompletedEventHandler Referencia_MBCompleted;
        
        /// <remarks/>
        public event Pagamento_MBWAYCompletedEventHandler Pagamento_MBWAYCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetListaActualizacoesCompletedEventHandler WeFatLine_GetListaActualizacoesCompleted;
        
        /// <remarks/>
        public event WeFatLine_EncCli1_Ins_GetExistArmProdutoCompletedEventHandler WeFatLine_EncCli1_Ins_GetExistArmProdutoCompleted;
        
        /// <remarks/>
        public event WeFatLine_EncCli1_Ins_GravaLinhaCompletedEventHandler WeFatLine_EncCli1_Ins_GravaLinhaCompleted;
        
        /// <remarks/>
        public event WeFatLine_EncCli1_EliminaLinhaCompletedEventHandler WeFatLine_EncCli1_EliminaLinhaCompleted;
        
        /// <remarks/>
        public event WeFatLine_CriaCliCompletedEventHandler WeFatLine_CriaCliCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetDadosProdutosCli_EncCompletedEventHandler WeFatLine_GetDadosProdutosCli_EncCompleted;
        
        /// <remarks/>
        public event WeFatLine_ImpostosExclusoesCompletedEventHandler WeFatLine_ImpostosExclusoesCompleted;
        
        /// <remarks/>
        public event WeFatLine_VerSeExisteValeCompletedEventHandler WeFatLine_VerSeExisteValeCompleted;
        
        /// <remarks/>
        public event TesteCompletedEventHandler TesteCompleted;
        
        /// <remarks/>
        public event MultiCompletedEventHandler MultiCompleted;
        
        /// <remarks/>
        public event VendedoresSQLToDeviceCompletedEventHandler VendedoresSQLToDeviceCompleted;
        
        /// <remarks/>
        public event VendedoresDeviceToSQLCompletedEventHandler VendedoresDeviceToSQLCompleted;
        
        /// <remarks/>
        public event SQLToDevice1ImgCompletedEventHandler SQLToDevice1ImgCompleted;
        
        /// <remarks/>
        public event GetFileChunkCompletedEventHandler GetFileChunkCompleted;
        
        /// <remarks/>
        public event GetFileChunk_NewCompletedEventHandler GetFileChunk_NewCompleted;
        
        /// <remarks/>
        public event GetUpdateChunkCompletedEventHandler GetUpdateChunkCompleted;
        
        /// <remarks/>
        public event SendFileChunkCompletedEventHandler SendFileChunkCompleted;
        
        /// <remarks/>
        public event KillFileCompletedEventHandler KillFileCompleted;
        
        /// <remarks/>
        public event CheckPasswordCompletedEventHandler CheckPasswordCompleted;
        
        /// <remarks/>
        public event DeviceDBToSRVCompletedEventHandler DeviceDBToSRVCompleted;
        
        /// <remarks/>
        public event GetListaActualizacoesCompletedEventHandler GetListaActualizacoesCompleted;
        
        /// <remarks/>
        public event RequestDownloadCompletedEventHandler RequestDownloadCompleted;
        
        /// <remarks/>
        public event RequestDownload_NewCompletedEventHandler RequestDownload_NewCompleted;
        
        /// <remarks/>
        public event CheckFileCompletedEventHandler CheckFileCompleted;
        
        /// <remarks/>
        public event CheckFile_NewCompletedEventHandler CheckFile_NewCompleted;
        
        /// <remarks/>
        public event CheckUpdateFileCompletedEventHandler CheckUpdateFileCompleted;
        
        /// <remarks/>
        public event GetFileSizeCompletedEventHandler GetFileSizeCompleted;
        
        /// <remarks/>
        public event ServiceVersionCompletedEventHandler ServiceVersionCompleted;
        
        /// <remarks/>
        public event CheckSrv_GetNomeEmpresaCompletedEventHandler CheckSrv_GetNomeEmpresaCompleted;
        
        /// <remarks/>
        public event CheckRegCompletedEventHandler CheckRegCompleted;
        
        /// <remarks/>
        public event CheckRegDalnefenCompletedEventHandler CheckRegDalnefenCompleted;
        
        /// <remarks/>
        public event WEG_getParsCompletedEventHandler WEG_getParsCompleted;
        
        /// <remarks/>
        public event VRB_getParsCompletedEventHandler VRB_getParsCompleted;
        
        /// <remarks/>
        public event WEG2_getParsCompletedEventHandler WEG2_getParsCompleted;
        
        /// <remarks/>
        public event CRY_getParsCompletedEventHandler CRY_getParsCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AVVendedorCompletedEventHandler SQLToSQLite_AVVendedorCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AVVendedor_ReforcoCompletedEventHandler SQLToSQLite_AVVendedor_ReforcoCompleted;
        
        /// <remarks/>
        public event AVVendedor_PodeImportarCompletedEventHandler AVVendedor_PodeImportarCompleted;
        
        /// <remarks/>
        public event AVVendedor_DeviceToSQLCompletedEventHandler AVVendedor_DeviceToSQLCompleted;
        
        /// <remarks/>
        public event AluSer_PrepareDBCompletedEventHandler AluSer_PrepareDBCompleted;
        
        /// <remarks/>
        public event AluSer_CheckPedidosCompletedEventHandler AluSer_CheckPedidosCompleted;
        
        /// <remarks/>
        public event AluSer_SetPedidoReadCompletedEventHandler AluSer_SetPedidoReadCompleted;
        
        /// <remarks/>
        public event AluSer_SetDatasPedidoCompletedEventHandler AluSer_SetDatasPedidoCompleted;
        
        /// <remarks/>
        public event AluSer_GeraGTRCompletedEventHandler AluSer_GeraGTRCompleted;
        
        /// <remarks/>
        public event AluSer_UpdateGPSPoloCompletedEventHandler AluSer_UpdateGPSPoloCompleted;
        
        /// <remarks/>
        public event AluSer_CheckPedidoEliminadoCompletedEventHandler AluSer_CheckPedidoEliminadoCompleted;
        
        /// <remarks/>
        public event SQLToDeviceCompletedEventHandler SQLToDeviceCompleted;
        
        /// <remarks/>
        public event SQLToDeviceImgCompletedEventHandler SQLToDeviceImgCompleted;
        
        /// <remarks/>
        public event DeviceToSQLCompletedEventHandler DeviceToSQLCompleted;
        
        /// <remarks/>
        public event WEncoMovel_DeviceToSQLCompletedEventHandler WEncoMovel_DeviceToSQLCompleted;
        
        /// <remarks/>
        public event WEncoMovelInv_DeviceToSQLCompletedEventHandler WEncoMovelInv_DeviceToSQLCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_WEncoMovelCompletedEventHandler SQLToSQLite_WEncoMovelCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_WEncoMovelImgCompletedEventHandler SQLToSQLite_WEncoMovelImgCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_WEncoMovelInvCompletedEventHandler SQLToSQLite_WEncoMovelInvCompleted;
        
        /// <remarks/>
        public event DeviceToSQLInvCompletedEventHandler DeviceToSQLInvCompleted;
        
        /// <remarks/>
        public event SQLToDalnefenCompletedEventHandler SQLToDalnefenCompleted;
        
        /// <remarks/>
        public event DadosEmpresaToDalnefenCompletedEventHandler DadosEmpresaToDalnefenCompleted;
        
        /// <remarks/>
        public event EmpresasWEuroGestToDalnefenCompletedEventHandler EmpresasWEuroGestToDalnefenCompleted;
        
        /// <remarks/>
        public event SQLToDeviceInvCompletedEventHandler SQLToDeviceInvCompleted;
        
        /// <remarks/>
        public event TemRecibosPorProcessarCompletedEventHandler TemRecibosPorProcessarCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AUtilCompletedEventHandler SQLToSQLite_AUtilCompleted;
        
        /// <remarks/>
        public event SQLToSQLite_AUtilTempTransfCompletedEventHandler SQLToSQLite_AUtilTempTransfCompleted;
        
        /// <remarks/>
        public event AUtil_TransferenciasCompletedEventHandler AUtil_TransferenciasCompleted;
        
        /// <remarks/>
        public event AUtil_RecolhasInventarioCompletedEventHandler AUtil_RecolhasInventarioCompleted;
        
        /// <remarks/>
        public event AUtil_RecolhasDocForCompletedEventHandler AUtil_RecolhasDocForCompleted;
        
        /// <remarks/>
        public event AUtil_RecolhasDocCliCompletedEventHandler AUtil_RecolhasDocCliCompleted;
        
        /// <remarks/>
        public event GetAUtilDadosProdutoCompletedEventHandler GetAUtilDadosProdutoCompleted;
        
        /// <remarks/>
        public event GetAUtilListaProdutosCompletedEventHandler GetAUtilListaProdutosCompleted;
        
        /// <remarks/>
        public event AUtil_OL_PesquisaInitCompletedEventHandler AUtil_OL_PesquisaInitCompleted;
        
        /// <remarks/>
        public event AUtil_OL_PesquisaResultCompletedEventHandler AUtil_OL_PesquisaResultCompleted;
        
        /// <remarks/>
        public event AUtil_OL_PesquisaFiltrosCompletedEventHandler AUtil_OL_PesquisaFiltrosCompleted;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDocCliCompletedEventHandler AUtil_OL_RecolhaDocCliCompleted;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler AUtil_OL_RecolhaDocCli_Ins_0Completed;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler AUtil_OL_RecolhaDocCli_Ins_1Completed;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler AUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler AUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted;
        
        /// <remarks/>
        public event AUtil_OL_Composicao2SrvCompletedEventHandler AUtil_OL_Composicao2SrvCompleted;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDocCli_EditarCompletedEventHandler AUtil_OL_RecolhaDocCli_EditarCompleted;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler AUtil_OL_RecolhaDocCli_DelLinCompleted;
        
        /// <remarks/>
        public event AUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler AUtil_OL_RecolhaDocCli_DelDocCompleted;
        
        /// <remarks/>
        public event AUtil_OL_ArmazensCompletedEventHandler AUtil_OL_ArmazensCompleted;
        
        /// <remarks/>
        public event AUtil_OL_LockUserCompletedEventHandler AUtil_OL_LockUserCompleted;
        
        /// <remarks/>
        public event AUtil_OL_UnlockUserCompletedEventHandler AUtil_OL_UnlockUserCompleted;
        
        /// <remarks/>
        public event AUtil_OL_UserCheckInCompletedEventHandler AUtil_OL_UserCheckInCompleted;
        
        /// <remarks/>
        public event AUtil_Obras_Sync0CompletedEventHandler AUtil_Obras_Sync0Completed;
        
        /// <remarks/>
        public event WeFatLine_Lock_CreateCompletedEventHandler WeFatLine_Lock_CreateCompleted;
        
        /// <remarks/>
        public event WeFatLine_Lock_DeleteCompletedEventHandler WeFatLine_Lock_DeleteCompleted;
        
        /// <remarks/>
        public event WeFatLine_Lock_KeepAliveCompletedEventHandler WeFatLine_Lock_KeepAliveCompleted;
        
        /// <remarks/>
        public event WeFatLine_Volta_GravaCompletedEventHandler WeFatLine_Volta_GravaCompleted;
        
        /// <remarks/>
        public event WeFatLine_Volta_IniCompletedEventHandler WeFatLine_Volta_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_Pontos_GravaCompletedEventHandler WeFatLine_Pontos_GravaCompleted;
        
        /// <remarks/>
        public event WeFatLine_Pontos_Calcula_IniCompletedEventHandler WeFatLine_Pontos_Calcula_IniCompleted;
        
        /// <remarks/>
        public event Service_ExecSQLCompletedEventHandler Service_ExecSQLCompleted;
        
        /// <remarks/>
        public event WeFatLine_TaxFree_LancaCompletedEventHandler WeFatLine_TaxFree_LancaCompleted;
        
        /// <remarks/>
        public event WeFatLine_TaxFreeUltDadosCompletedEventHandler WeFatLine_TaxFreeUltDadosCompleted;
        
        /// <remarks/>
        public event WeFatLine_ConsultaPrecosConcorrenciaCompletedEventHandler WeFatLine_ConsultaPrecosConcorrenciaCompleted;
        
        /// <remarks/>
        public event WeFatLine_Visitas_IniCompletedEventHandler WeFatLine_Visitas_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_Objectivos_IniCompletedEventHandler WeFatLine_Objectivos_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_Concorrencia_GravaCompletedEventHandler WeFatLine_Concorrencia_GravaCompleted;
        
        /// <remarks/>
        public event WeFatLine_Visitas_GravaCompletedEventHandler WeFatLine_Visitas_GravaCompleted;
        
        /// <remarks/>
        public event WeFatLine_CP_DadosProdutoCompletedEventHandler WeFatLine_CP_DadosProdutoCompleted;
        
        /// <remarks/>
        public event WeFatLine_CP_ListaProdutosCompletedEventHandler WeFatLine_CP_ListaProdutosCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_eInvoice_GravaCompletedEventHandler WeFatLine_FaturaCli1_eInvoice_GravaCompleted;
        
        /// <remarks/>
        public event WeFatLine_eInvoice_IniCompletedEventHandler WeFatLine_eInvoice_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisCompletedEventHandler WeFatLine_FaturaCli1_Calcula_Valor_CombustiveisCompleted;
        
        /// <remarks/>
        public event WeFatLine_EncCli1_FechoDocCompletedEventHandler WeFatLine_EncCli1_FechoDocCompleted;
        
        /// <remarks/>
        public event WeFatLine_EncCli1_Fecho_IniCompletedEventHandler WeFatLine_EncCli1_Fecho_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_Recibos_FechoDocCompletedEventHandler WeFatLine_Recibos_FechoDocCompleted;
        
        /// <remarks/>
        public event WeFatLine_Recibos_PreparaDadosTransporteCompletedEventHandler WeFatLine_Recibos_PreparaDadosTransporteCompleted;
        
        /// <remarks/>
        public event WeFatLine_Recibos_Fecho_IniCompletedEventHandler WeFatLine_Recibos_Fecho_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_Recibos_DocumentosCompletedEventHandler WeFatLine_Recibos_DocumentosCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_LancaAtribsCompletedEventHandler WeFatLine_FaturaCli1_LancaAtribsCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_MudaCliente_DocCompletedEventHandler WeFatLine_FaturaCli1_MudaCliente_DocCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_GetTotais_Descontos_FimCompletedEventHandler WeFatLine_FaturaCli1_GetTotais_Descontos_FimCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_FechoDocCompletedEventHandler WeFatLine_FaturaCli1_FechoDocCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_GetDocumentos_AtribCompletedEventHandler WeFatLine_FaturaCli1_GetDocumentos_AtribCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoCompletedEventHandler WeFatLine_FaturaCli1_PedeAutorizacaoLimiteCreditoCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Grava_MovProGuiasCompletedEventHandler WeFatLine_FaturaCli1_Grava_MovProGuiasCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_GetDocumentos_GuiasCompletedEventHandler WeFatLine_FaturaCli1_GetDocumentos_GuiasCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_GetMovPro_GuiasCompletedEventHandler WeFatLine_FaturaCli1_GetMovPro_GuiasCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_AnulaRetencaoFonteCompletedEventHandler WeFatLine_FaturaCli1_AnulaRetencaoFonteCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Fecho_IniCompletedEventHandler WeFatLine_FaturaCli1_Fecho_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Ins_AlteraProdutoCompletedEventHandler WeFatLine_FaturaCli1_Ins_AlteraProdutoCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_GetTotaisCompletedEventHandler WeFatLine_FaturaCli1_GetTotaisCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_TotaisLinhaCompletedEventHandler WeFatLine_FaturaCli1_TotaisLinhaCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_GetDocsRefDevCompletedEventHandler WeFatLine_FaturaCli1_GetDocsRefDevCompleted;
        
        /// <remarks/>
        public event WeFatLine_ValidacoesCompletedEventHandler WeFatLine_ValidacoesCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Ins_GravaLinhaCompletedEventHandler WeFatLine_FaturaCli1_Ins_GravaLinhaCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Ins_PrecoLoteCompletedEventHandler WeFatLine_FaturaCli1_Ins_PrecoLoteCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Ins_VerProdutoCompletedEventHandler WeFatLine_FaturaCli1_Ins_VerProdutoCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli0_V1CompletedEventHandler WeFatLine_FaturaCli0_V1Completed;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli0_IniCompletedEventHandler WeFatLine_FaturaCli0_IniCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_GetDocCompletedEventHandler WeFatLine_FaturaCli1_GetDocCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Elimina_ProdCompletedEventHandler WeFatLine_FaturaCli1_Elimina_ProdCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_Elimina_DocCompletedEventHandler WeFatLine_FaturaCli1_Elimina_DocCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_GetBonusCompletedEventHandler WeFatLine_FaturaCli1_GetBonusCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_LancaBonusCompletedEventHandler WeFatLine_FaturaCli1_LancaBonusCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_LancaDescontosCompletedEventHandler WeFatLine_FaturaCli1_LancaDescontosCompleted;
        
        /// <remarks/>
        public event WeFatLine_FaturaCli1_LancaImportDocsCompletedEventHandler WeFatLine_FaturaCli1_LancaImportDocsCompleted;
        
        /// <remarks/>
        public event WeFatLine_LoginCompletedEventHandler WeFatLine_LoginCompleted;
        
        /// <remarks/>
        public event Get_SQL_Data_XMLCompletedEventHandler Get_SQL_Data_XMLCompleted;
        
        /// <remarks/>
        public event Get_SQL_Data_DB3CompletedEventHandler Get_SQL_Data_DB3Completed;
        
        /// <remarks/>
        public event WeFatLine_GetStringFieldValueCompletedEventHandler WeFatLine_GetStringFieldValueCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetDecimalFieldValueCompletedEventHandler WeFatLine_GetDecimalFieldValueCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetIntFieldlValueCompletedEventHandler WeFatLine_GetIntFieldlValueCompleted;
        
        /// <remarks/>
        public event WeFatLine_VerificacoesImpressaoCompletedEventHandler WeFatLine_VerificacoesImpressaoCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetDadosPrintDialogCompletedEventHandler WeFatLine_GetDadosPrintDialogCompleted;
        
        /// <remarks/>
        public event WeFatLine_PrintPDFDocCompletedEventHandler WeFatLine_PrintPDFDocCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetDadosExtractoCompletedEventHandler WeFatLine_GetDadosExtractoCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetPrintersCompletedEventHandler WeFatLine_GetPrintersCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetDadosDiarioCompletedEventHandler WeFatLine_GetDadosDiarioCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetDadosPrestaContasCompletedEventHandler WeFatLine_GetDadosPrestaContasCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetDadosTouchBaseCompletedEventHandler WeFatLine_GetDadosTouchBaseCompleted;
        
        /// <remarks/>
        public event WeFatLine_GetEstadoCliDivCompletedEventHandler WeFatLine_GetEstadoCliDivCompleted;
        
        /// <remarks/>
        public event WeFatLine_Touch_TpEntTpMovCompletedEventHandler WeFatLine_Touch_TpEntTpMovCompleted;
        
        /// <remarks/>
        public event WeFatLine_FtTouch_GetDadosProdutosCompletedEventHandler WeFatLine_FtTouch_GetDadosProdutosCompleted;
        
        /// <remarks/>
        public event WeFatLine_FtTouch_GetDocAbertoCompletedEventHandler WeFatLine_FtTouch_GetDocAbertoCompleted;
        
        /// <remarks/>
        public event We_FatLine_FtTouch_IncrementaQuantCompletedEventHandler We_FatLine_FtTouch_IncrementaQuantCompleted;
        
        /// <remarks/>
        public event We_FatLine_FtTouch_SelecFechaCompletedEventHandler We_FatLine_FtTouch_SelecFechaCompleted;
        
        /// <remarks/>
        public event WeFatLine_DocAberto_RepoeQuantCompletedEventHandler WeFatLine_DocAberto_RepoeQuantCompleted;
    }
}
