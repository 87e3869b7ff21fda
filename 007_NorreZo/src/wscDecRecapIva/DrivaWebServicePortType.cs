namespace NorreZo.wscDecRecapIva {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/drivaWebService/2025", ConfigurationName="wscDecRecapIva.DrivaWebServicePortType")]
    public interface DrivaWebServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="submeterDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="submeterDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        submeterDeclaracaoResponse submeterDeclaracao(submeterDeclaracaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="consultarDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="consultarDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        consultarDeclaracaoResponse consultarDeclaracao(consultarDeclaracaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="obterComprovativo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AutenticationExceptionAuthenticationFailed[]), Action="obterComprovativo", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        obterComprovativoResponse obterComprovativo(obterComprovativoRequest request);
    }
}
