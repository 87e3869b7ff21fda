namespace Norrezo.SegSoc_ConsultarContratos {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://interfaces.webservice.contrato.segsocial.pt", ConfigurationName="SegSoc_ConsultarContratos.ContratoSEI")]
    public interface ContratoSEI {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ContratoException), Action="", Name="ContratoException", Namespace="http://vo.webservice.contrato.segsocial.pt")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        pesquisaContratosResponse1 pesquisaContratos(pesquisaContratosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ContratoException), Action="", Name="ContratoException", Namespace="http://vo.webservice.contrato.segsocial.pt")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDadosContratosResponse1 getDadosContratos(getDadosContratosRequest request);
    }
}
