namespace NorreZo.wscDIVA {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/dpivaws/DeclaracaoPeriodicaIVAWebService", ConfigurationName="wscDIVA.DeclaracaoPeriodicaIVAWebService")]
    public interface DeclaracaoPeriodicaIVAWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:dashboardIVAAutomatico", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:dashboardIVAAutomatico", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        dashboardIVAAutomaticoResponse1 dashboardIVAAutomatico(dashboardIVAAutomaticoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:submeterDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:submeterDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        submeterDeclaracaoResponse submeterDeclaracao(submeterDeclaracaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:validarDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:validarDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        validarDeclaracaoResponse validarDeclaracao(validarDeclaracaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterComprovativo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:obterComprovativo", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        obterComprovativoResponse obterComprovativo(obterComprovativoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:pagamento", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:pagamento", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        pagamentoResponse pagamento(pagamentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:listaDeclaracoes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:listaDeclaracoes", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listaDeclaracoesResponse1 listaDeclaracoes(listaDeclaracoesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterFaturasDedutivelIVA", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:obterFaturasDedutivelIVA", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        obterFaturasDedutivelIVAResponse1 obterFaturasDedutivelIVA(obterFaturasDedutivelIVARequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterFaturasEmitidasIVA", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:obterFaturasEmitidasIVA", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        obterFaturasEmitidasIVAResponse1 obterFaturasEmitidasIVA(obterFaturasEmitidasIVARequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:classificarFaturas", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:classificarFaturas", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        classificarFaturasResponse1 classificarFaturas(classificarFaturasRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:submeterDeclaracaoIVAAuto", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:submeterDeclaracaoIVAAuto", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        submeterDeclaracaoIVAAutoResponse1 submeterDeclaracaoIVAAuto(submeterDeclaracaoIVAAutoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterComprovativoProvisorio", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:obterComprovativoProvisorio", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        obterComprovativoProvisorioResponse1 obterComprovativoProvisorio(obterComprovativoProvisorioRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:gerarDeclaracaoIVA", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:gerarDeclaracaoIVA", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        gerarDeclaracaoIVAResponse1 gerarDeclaracaoIVA(gerarDeclaracaoIVARequest1 request);
    }
}
