namespace NorreZo.wscObrigAcessorias {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/oaatws/GestaoDeclarativaOAWebService/20" +
        "21", ConfigurationName="wscObrigAcessorias.GestaoDeclarativaOA")]
    public interface GestaoDeclarativaOA {
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:submeterDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscObrigAcessorias.AutenticationExceptionAuthenticationFailed[]), Action="tns:submeterDeclaracao", Name="AutenticationException", Namespace="https://servicos.portaldasfinancas.gov.pt/GestaoDeclarativaWebService/202" +
            "1/beans")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.WSResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.submeterDeclaracaoRequestType))]
        NorreZo.wscObrigAcessorias.submeterDeclaracaoResponse1 submeterDeclaracao(NorreZo.wscObrigAcessorias.submeterDeclaracaoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:validarDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscObrigAcessorias.AutenticationExceptionAuthenticationFailed[]), Action="tns:validarDeclaracao", Name="AutenticationException", Namespace="https://servicos.portaldasfinancas.gov.pt/GestaoDeclarativaWebService/202" +
            "1/beans")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.WSResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.submeterDeclaracaoRequestType))]
        NorreZo.wscObrigAcessorias.validarDeclaracaoResponse1 validarDeclaracao(NorreZo.wscObrigAcessorias.validarDeclaracaoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:consultarDeclaracoes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscObrigAcessorias.AutenticationExceptionAuthenticationFailed[]), Action="tns:consultarDeclaracoes", Name="AutenticationException", Namespace="https://servicos.portaldasfinancas.gov.pt/GestaoDeclarativaWebService/202" +
            "1/beans")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.WSResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.submeterDeclaracaoRequestType))]
        NorreZo.wscObrigAcessorias.consultarDeclaracoesResponse1 consultarDeclaracoes(NorreZo.wscObrigAcessorias.consultarDeclaracoesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterComprovativo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscObrigAcessorias.AutenticationExceptionAuthenticationFailed[]), Action="tns:obterComprovativo", Name="AutenticationException", Namespace="https://servicos.portaldasfinancas.gov.pt/GestaoDeclarativaWebService/202" +
            "1/beans")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.WSResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.submeterDeclaracaoRequestType))]
        NorreZo.wscObrigAcessorias.obterComprovativoResponse1 obterComprovativo(NorreZo.wscObrigAcessorias.obterComprovativoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterErrosDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscObrigAcessorias.AutenticationExceptionAuthenticationFailed[]), Action="tns:obterErrosDeclaracao", Name="AutenticationException", Namespace="https://servicos.portaldasfinancas.gov.pt/GestaoDeclarativaWebService/202" +
            "1/beans")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.WSResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.submeterDeclaracaoRequestType))]
        NorreZo.wscObrigAcessorias.obterErrosDeclaracaoResponse obterErrosDeclaracao(NorreZo.wscObrigAcessorias.obterErrosDeclaracaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterReferenciaPagamento", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscObrigAcessorias.AutenticationExceptionAuthenticationFailed[]), Action="tns:obterReferenciaPagamento", Name="AutenticationException", Namespace="https://servicos.portaldasfinancas.gov.pt/GestaoDeclarativaWebService/202" +
            "1/beans")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.WSResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.submeterDeclaracaoRequestType))]
        NorreZo.wscObrigAcessorias.obterReferenciaPagamentoResponse1 obterReferenciaPagamento(NorreZo.wscObrigAcessorias.obterReferenciaPagamentoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:obterPrePreenchimento", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscObrigAcessorias.AutenticationExceptionAuthenticationFailed[]), Action="tns:obterPrePreenchimento", Name="AutenticationException", Namespace="https://servicos.portaldasfinancas.gov.pt/GestaoDeclarativaWebService/202" +
            "1/beans")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.WSResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NorreZo.wscObrigAcessorias.submeterDeclaracaoRequestType))]
        NorreZo.wscObrigAcessorias.obterPrePreenchimentoResponse1 obterPrePreenchimento(NorreZo.wscObrigAcessorias.obterPrePreenchimentoRequest1 request);
    }
}
