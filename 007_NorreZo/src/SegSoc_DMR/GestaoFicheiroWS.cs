namespace Norrezo.SegSoc_DMR {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://app.seg-social.pt/ws/gr/gestaoficheiro", ConfigurationName="SegSoc_DMR.GestaoFicheiroWS")]
    public interface GestaoFicheiroWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GRWebException), Action="", Name="GRWebException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        registarFicheiroResponse registarFicheiro(registarFicheiroRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GRWebException), Action="", Name="GRWebException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        substituirFicheiroResponse substituirFicheiro(substituirFicheiroRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(GRWebException), Action="", Name="GRWebException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        consultarFicheiroResponse consultarFicheiro(consultarFicheiroRequest request);
    }
}
