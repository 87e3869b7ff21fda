namespace NorreZo.wscIES {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/iesws/SubmeterDeclaracaoIESService/201505" +
        "", ConfigurationName="wscIES.SubmeterDeclaracaoIES")]
    public interface SubmeterDeclaracaoIES {
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:submeterDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscIES.AutenticationExceptionAuthenticationFailed[]), Action="tns:submeterDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NorreZo.wscIES.submeterDeclaracaoResponse submeterDeclaracao(NorreZo.wscIES.submeterDeclaracaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:validarDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscIES.AutenticationExceptionAuthenticationFailed[]), Action="tns:validarDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NorreZo.wscIES.validarDeclaracaoResponse validarDeclaracao(NorreZo.wscIES.validarDeclaracaoRequest request);
    }
}
