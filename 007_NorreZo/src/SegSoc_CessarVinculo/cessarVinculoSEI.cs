namespace Norrezo.SegSoc_CessarVinculo {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://interfaces.webservice.contrato.segsocial.pt", ConfigurationName="SegSoc_CessarVinculo.cessarVinculoSEI")]
    public interface cessarVinculoSEI {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://interfaces.webservice.contrato.segsocial.pt/cessarVinculoSEI/cessarVinculoR" +
            "equest", ReplyAction="http://interfaces.webservice.contrato.segsocial.pt/cessarVinculoSEI/cessarVinculoRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CessarVinculoException), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="CessarVinculoException", Namespace="http://vo.webservice.contrato.segsocial.pt")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cessarVinculoResponse1 cessarVinculo(cessarVinculoRequest request);
    }
}
