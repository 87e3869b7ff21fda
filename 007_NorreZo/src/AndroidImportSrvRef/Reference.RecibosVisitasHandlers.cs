namespace NorreZo.AndroidImportSrvRef {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Pontos_GravaCompletedEventHandler(object sender, WeFatLine_Pontos_GravaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_PrintPDFDocCompletedEventHandler(object sender, WeFatLine_PrintPDFDocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Recibos_DocumentosCompletedEventHandler(object sender, WeFatLine_Recibos_DocumentosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Recibos_FechoDocCompletedEventHandler(object sender, WeFatLine_Recibos_FechoDocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Recibos_Fecho_IniCompletedEventHandler(object sender, WeFatLine_Recibos_Fecho_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Recibos_PreparaDadosTransporteCompletedEventHandler(object sender, WeFatLine_Recibos_PreparaDadosTransporteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_TaxFreeUltDadosCompletedEventHandler(object sender, WeFatLine_TaxFreeUltDadosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_TaxFree_LancaCompletedEventHandler(object sender, WeFatLine_TaxFree_LancaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Touch_TpEntTpMovCompletedEventHandler(object sender, WeFatLine_Touch_TpEntTpMovCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_ValidacoesCompletedEventHandler(object sender, WeFatLine_ValidacoesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_VerSeExisteValeCompletedEventHandler(object sender, WeFatLine_VerSeExisteValeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_VerificacoesImpressaoCompletedEventHandler(object sender, WeFatLine_VerificacoesImpressaoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Visitas_GravaCompletedEventHandler(object sender, WeFatLine_Visitas_GravaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Visitas_IniCompletedEventHandler(object sender, WeFatLine_Visitas_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Volta_GravaCompletedEventHandler(object sender, WeFatLine_Volta_GravaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_Volta_IniCompletedEventHandler(object sender, WeFatLine_Volta_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void WeFatLine_eInvoice_IniCompletedEventHandler(object sender, WeFatLine_eInvoice_IniCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void We_FatLine_FtTouch_IncrementaQuantCompletedEventHandler(object sender, We_FatLine_FtTouch_IncrementaQuantCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9221.0")]
    public delegate void We_FatLine_FtTouch_SelecFechaCompletedEventHandler(object sender, We_FatLine_FtTouch_SelecFechaCompletedEventArgs e);
}
