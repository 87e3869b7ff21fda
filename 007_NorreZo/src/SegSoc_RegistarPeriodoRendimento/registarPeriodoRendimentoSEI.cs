namespace Norrezo.SegSoc_RegistarPeriodoRendimento {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://interfaces.webservice.contrato.segsocial.pt", ConfigurationName="SegSoc_RegistarPeriodoRendimento.registarPeriodoRendimentoSEI")]
    public interface registarPeriodoRendimentoSEI {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://interfaces.webservice.contrato.segsocial.pt#registarPeriodoRendimentoContratoTrabalho", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(RegistarPeriodoRendimentoException), Action="http://interfaces.webservice.contrato.segsocial.pt#registarPeriodoRendimentoContratoTrabalho", Name="RegistarPeriodoRendimentoException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        registarPeriodoRendimentoResponse1 registarPeriodoRendimento(registarPeriodoRendimentoRequest request);
    }
}
