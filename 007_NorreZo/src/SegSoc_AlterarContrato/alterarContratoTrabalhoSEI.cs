namespace Norrezo.SegSoc_AlterarContrato {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://interfaces.webservice.contrato.segsocial.pt", ConfigurationName="SegSoc_AlterarContrato.alterarContratoTrabalhoSEI")]
    public interface alterarContratoTrabalhoSEI {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://interfaces.webservice.contrato.segsocial.pt/alterarContratoTrabalhoSEI/alterarC" +
            "ontratoTrabalhoRequest", ReplyAction="http://interfaces.webservice.contrato.segsocial.pt/alterarContratoTrabalhoSEI/alterarContr" +
            "atoTrabalhoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AlterarContratoTrabalhoException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="AlterarContratoTrabalhoException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        alterarContratoTrabalhoResponse1 alterarContratoTrabalho(alterarContratoTrabalhoRequest request);
    }
}
