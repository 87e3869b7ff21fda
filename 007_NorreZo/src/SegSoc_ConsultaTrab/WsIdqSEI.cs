namespace Norrezo.SegSoc_ConsultaTrab {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://interfaces.webservice.wsidq.segsocial.pt", ConfigurationName="SegSoc_ConsultaTrab.WsIdqSEI")]
    public interface WsIdqSEI {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IIESException), Action="", Name="IIESException", Namespace="http://vo.webservice.wsidq.segsocial.pt")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getQualificacoesTrabalhadoresVinculadosEEResponse1 getQualificacoesTrabalhadoresVinculadosEE(getQualificacoesTrabalhadoresVinculadosEERequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IIESException), Action="", Name="IIESException", Namespace="http://vo.webservice.wsidq.segsocial.pt")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDadosResponse1 getDados(getDadosRequest request);
    }
}
