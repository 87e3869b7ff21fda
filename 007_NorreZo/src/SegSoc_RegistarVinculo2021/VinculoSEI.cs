namespace Norrezo.SegSoc_RegistarVinculo2021 {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://interfaces.webservice.contrato.segsocial.pt", ConfigurationName="SegSoc_RegistarVinculo2021.VinculoSEI")]
    public interface VinculoSEI {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://interfaces.webservice.contrato.segsocial.pt#registarVinculo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VinculoException), Action="http://interfaces.webservice.contrato.segsocial.pt#registarVinculo", Name="VinculoException", Namespace="http://vo.webservice.contrato.segsocial.pt")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        registarVinculoResponse1 registarVinculo(registarVinculoRequest request);
    }
}
