namespace NorreZo.wscDecGlobal {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/dmgivaws/DeclaracaoMensalGlobalIVAWebService" +
        "", ConfigurationName="wscDecGlobal.DeclaracaoMensalGlobalIVAWebService")]
    public interface DeclaracaoMensalGlobalIVAWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:submeterDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:submeterDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        submeterDeclaracaoResponse submeterDeclaracao(submeterDeclaracaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:consultarEstadoSubmissao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:consultarEstadoSubmissao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        consultarEstadoSubmissaoResponse consultarEstadoSubmissao(consultarEstadoSubmissaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterComprovativo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:obterComprovativo", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        obterComprovativoResponse obterComprovativo(obterComprovativoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterDadosPagamento", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="tns:obterDadosPagamento", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        obterDadosPagamentoResponse obterDadosPagamento(obterDadosPagamentoRequest request);
    }
}
