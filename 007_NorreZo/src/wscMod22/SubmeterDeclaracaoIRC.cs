namespace NorreZo.wscMod22 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/dm22ircws/SubmeterDeclaracaoIRCService/20" +
        "20", ConfigurationName="wscMod22.SubmeterDeclaracaoIRC")]
    public interface SubmeterDeclaracaoIRC {
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:submeterDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscMod22.AutenticationExceptionAuthenticationFailed[]), Action="tns:submeterDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NorreZo.wscMod22.submeterDeclaracaoResponse submeterDeclaracao(NorreZo.wscMod22.submeterDeclaracaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="tns:validarDeclaracao", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NorreZo.wscMod22.AutenticationExceptionAuthenticationFailed[]), Action="tns:validarDeclaracao", Name="AutenticationException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NorreZo.wscMod22.validarDeclaracaoResponse validarDeclaracao(NorreZo.wscMod22.validarDeclaracaoRequest request);
    }
}
