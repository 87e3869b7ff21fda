namespace NorreZo {
    /// <summary>
    /// Explicit numbers keep each kind fixed when members move; a proof kind is its base plus 1,
    /// e.g. SAL_SS 1010 and SAL_SS_COMPROV 1011. No member is 0, so a default value names no kind.
    /// </summary>
    public enum AppDeclaracoes {
        SAL_DMR = 1000,  //Suporte a Declarações de Rendimentos e Navegadores (marcações).
        SAL_DMR_COMPROV = 1001,  //Suporte a Declarações de Rendimentos e Navegadores (Extracções do Computador).
        SAL_SS = 1010,  //Suporte para Declarações da Segurança Social (folhas Geradas pelo Computador).
        SAL_SS_COMPROV = 1011,  //Suporte a Comprovativos para Declarações da Segurança Social.
        SAL_M10 = 1020,  //Suporte a Declarações M10 (folhas Pré-impressas).
        SAL_M10_COMPROV = 1021,  //Suporte a Comprovativos para Declarações M10.
        SAL_DECIRS = 1030,  //Suporte para Declaração de IRS.
        SAL_DECIRS_ALT = 1040,  //Suporte para Declaração de IRS (Anexo A, etc.).
        POC_IVA = 2000,  //Suporte para Declaração de IVA.
        POC_IVA_COMPROV = 2001,  //Suporte para Comprovativos IVA.
        HIST = 10000  //Suporte para histórico de documentos gerados.
    }
}
