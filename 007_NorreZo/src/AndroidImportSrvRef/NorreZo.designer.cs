namespace NorreZo.AndroidImportSrvRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_ConfDocCli_FechaProcessoCompletedEventHandler(object sender, AUtil_ConfDocCli_FechaProcessoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUtil_ConfDocCli_EliminaLinhaCompletedEventHandler(object sender, AUtil_ConfDocCli_EliminaLinhaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_OL_ValidaProdutoProducaoCompletedEventHandler(object sender, AUTIL_Obras_OL_ValidaProdutoProducaoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_OL_DelCompletedEventHandler(object sender, AUTIL_Obras_OL_DelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_OLCompletedEventHandler(object sender, AUTIL_Obras_OLCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_Mov_OLCompletedEventHandler(object sender, AUTIL_Obras_Mov_OLCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_Mov_OL1CompletedEventHandler(object sender, AUTIL_Obras_Mov_OL1CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_Mov_Ins_OLCompletedEventHandler(object sender, AUTIL_Obras_Mov_Ins_OLCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_Mov_Ins1_OLCompletedEventHandler(object sender, AUTIL_Obras_Mov_Ins1_OLCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_Mov_DelLin_OLCompletedEventHandler(object sender, AUTIL_Obras_Mov_DelLin_OLCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_Adicionar_OL_GravarCompletedEventHandler(object sender, AUTIL_Obras_Adicionar_OL_GravarCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_Obras_Adicionar_OL0CompletedEventHandler(object sender, AUTIL_Obras_Adicionar_OL0CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_ContagemExistencias2DevCompletedEventHandler(object sender, AUTIL_ContagemExistencias2DevCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_DeleteEventoCompletedEventHandler(object sender, AUTIL_DeleteEventoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_CheckEventosCompletedEventHandler(object sender, AUTIL_CheckEventosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_GravaEventoCompletedEventHandler(object sender, AUTIL_GravaEventoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void AUTIL_CheckClienteCompletedEventHandler(object sender, AUTIL_CheckClienteCompletedEventArgs e);
}
