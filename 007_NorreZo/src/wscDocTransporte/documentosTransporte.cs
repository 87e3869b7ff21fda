namespace NorreZo.wscDocTransporte {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/", ConfigurationName="wscDocTransporte.documentosTransporte")]
    public interface documentosTransporte {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        envioDocumentoTransporteResponse envioDocumentoTransporte(envioDocumentoTransporteRequest request);
    }
}
