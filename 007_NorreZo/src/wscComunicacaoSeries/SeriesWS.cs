namespace NorreZo.wscComunicacaoSeries {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://at.gov.pt/", ConfigurationName="wscComunicacaoSeries.SeriesWS")]
    public interface SeriesWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesWS/registarSerieRequest", ReplyAction="http://at.gov.pt/SeriesWS/registarSerieResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="registarSerieResp")]
        registarSerieResponse registarSerie(registarSerieRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesWS/finalizarSerieRequest", ReplyAction="http://at.gov.pt/SeriesWS/finalizarSerieResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="finalizarSerieResp")]
        finalizarSerieResponse finalizarSerie(finalizarSerieRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesWS/consultarSeriesRequest", ReplyAction="http://at.gov.pt/SeriesWS/consultarSeriesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="consultarSeriesResp")]
        consultarSeriesResponse consultarSeries(consultarSeriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesWS/anularSerieRequest", ReplyAction="http://at.gov.pt/SeriesWS/anularSerieResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="anularSerieResp")]
        anularSerieResponse anularSerie(anularSerieRequest request);
    }
}
