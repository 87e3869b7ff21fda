namespace NorreZo.wscComunicacaoSeriesAuFt {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://at.gov.pt/", ConfigurationName="wscComunicacaoSeriesAuFt.SeriesAutoFaturacaoWS")]
    public interface SeriesAutoFaturacaoWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesAutoFaturacaoWS/registarSerieAutofaturacaoRequest", ReplyAction="http://at.gov.pt/SeriesAutoFaturacaoWS/registarSerieAutofaturacaoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(infoSerie))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="registarSerieAutofaturacaoResp")]
        registarSerieAutofaturacaoResponse registarSerieAutofaturacao(registarSerieAutofaturacaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesAutoFaturacaoWS/consultarSeriesAutofaturacaoRequest", ReplyAction="http://at.gov.pt/SeriesAutoFaturacaoWS/consultarSeriesAutofaturacaoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(infoSerie))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="consultarSeriesAutofaturacaoResp")]
        consultarSeriesAutofaturacaoResponse consultarSeriesAutofaturacao(consultarSeriesAutofaturacaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesAutoFaturacaoWS/finalizarSerieAutofaturacaoRequest", ReplyAction="http://at.gov.pt/SeriesAutoFaturacaoWS/finalizarSerieAutofaturacaoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(infoSerie))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="finalizarSerieAutoFaturacaoResp")]
        finalizarSerieAutofaturacaoResponse finalizarSerieAutofaturacao(finalizarSerieAutofaturacaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesAutoFaturacaoWS/anularSerieAutofaturacaoRequest", ReplyAction="http://at.gov.pt/SeriesAutoFaturacaoWS/anularSerieAutofaturacaoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(infoSerie))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="anularSerieAutofaturacaoResp")]
        anularSerieAutofaturacaoResponse anularSerieAutofaturacao(anularSerieAutofaturacaoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://at.gov.pt/SeriesAutoFaturacaoWS/consultarAcordosAutofaturacaoRequest", ReplyAction="http://at.gov.pt/SeriesAutoFaturacaoWS/consultarAcordosAutofaturacaoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(infoSerie))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="consultarAcordosAutofaturacaoResp")]
        consultarAcordosAutofaturacaoResponse consultarAcordosAutofaturacao(consultarAcordosAutofaturacaoRequest request);
    }
}
