namespace NorreZo.wscTaxFree {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService")]
    public enum CurrentStatusCriteriaTypeCurrentStatus {
        
        COMUNICACAO_REGISTADA,
        
        COMUNICACAO_ANULADA,
        
        COMUNICACAO_SELECIONADA_PARA_CONTROLO,
        
        FATURA_CERTIFICADA,
        
        FATURA_DECIDIDA,
        
        FATURA_INVALIDADA,
        
        EXPIRADO_PRAZO_PARA_CERTIFICACAO_DA_FATURA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService")]
    public enum IdentityDocTypeOptionalTypeType {
        
        PASSAPORTE,
        
        OUTRO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService")]
    public enum IdentityDocTypeType {
        
        PASSAPORTE,
        
        OUTRO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum InvoiceRefundQueryResultTypeRefundableAmountNotDefined {
        
        [System.Xml.Serialization.XmlEnumAttribute("Montante Exato a Restituir Não Definido")]
        MontanteExatoaRestituirNoDefinido,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService")]
    public enum InvoiceStatusType {
        
        COMUNICACAO_REGISTADA,
        
        COMUNICACAO_ANULADA,
        
        COMUNICACAO_SELECIONADA_PARA_CONTROLO,
        
        FATURA_CERTIFICADA,
        
        FATURA_INVALIDADA,
        
        EXPIRADO_PRAZO_PARA_CERTIFICACAO_DA_FATURA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute(":ATCUD")]
        ATCUD,
        
        [System.Xml.Serialization.XmlEnumAttribute(":InvoiceNo")]
        InvoiceNo,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        [System.Xml.Serialization.XmlEnumAttribute(":ATCUD")]
        ATCUD,
        
        [System.Xml.Serialization.XmlEnumAttribute(":InvoiceNo")]
        InvoiceNo,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        [System.Xml.Serialization.XmlEnumAttribute(":ATCUD")]
        ATCUD,
        
        [System.Xml.Serialization.XmlEnumAttribute(":InvoiceNo")]
        InvoiceNo,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService", IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        
        [System.Xml.Serialization.XmlEnumAttribute(":ATCUD")]
        ATCUD,
        
        [System.Xml.Serialization.XmlEnumAttribute(":InvoiceNo")]
        InvoiceNo,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService", IncludeInSchema=false)]
    public enum ItemChoiceType4 {
        
        [System.Xml.Serialization.XmlEnumAttribute(":ATCUD")]
        ATCUD,
        
        [System.Xml.Serialization.XmlEnumAttribute(":InvoiceNo")]
        InvoiceNo,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum RefundQueryResultsTypeRefundableAmountNotDefined {
        
        [System.Xml.Serialization.XmlEnumAttribute("Montante Exato a Restituir Não Definido")]
        MontanteExatoaRestituirNoDefinido,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService")]
    public enum RefundTypeRefundCompanyAutorization {
        
        [System.Xml.Serialization.XmlEnumAttribute("Declaro que autorizo a Autoridade Tributária e Aduaneira a disponibilizar ao Int" +
            "ermediário Financeiro identificado na presente comunicação, o montante exato a " +
            "restituir ao Viajante")]
        DeclaroqueautorizoaAutoridadeTributriaeAduaneiraadisponibilizaraoIntermedirioFinanceiroidentificadonapresentecomunicaoomontanteexatoarestituiraoViajante,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService", ConfigurationName="wscTaxFree.TaxFreeService")]
    public interface TaxFreeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/TaxFreeSubmissi" +
            "on", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TaxFreeSubmissionResponse TaxFreeSubmission(TaxFreeSubmissionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/TaxFreeAnnulmen" +
            "t", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TaxFreeAnnulmentResponse TaxFreeAnnulment(TaxFreeAnnulmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/ContingencySubm" +
            "ission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ContingencySubmissionResponse ContingencySubmission(ContingencySubmissionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/ForeignCertifi" +
            "cationSubmission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ForeignCertificationSubmissionResponse ForeignCertificationSubmission(ForeignCertificationSubmissionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/DomesticCertif" +
            "icationSubmission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DomesticCertificationSubmissionResponse DomesticCertificationSubmission(DomesticCertificationSubmissionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/TaxFreeCommQue" +
            "ry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TaxFreeCommQueryResponse TaxFreeCommQuery(TaxFreeCommQueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/TaxFreeSearch" +
            "", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TaxFreeSearchResponse TaxFreeSearch(TaxFreeSearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/RefundQueryBy" +
            "RefundCompany", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RefundQueryByRefundCompanyResponse RefundQueryByRefundCompany(RefundQueryByRefundCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/InvoiceRefundQu" +
            "eryByRefundCompany", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InvoiceRefundQueryByRefundCompanyResponse InvoiceRefundQueryByRefundCompany(InvoiceRefundQueryByRefundCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://servicos.portaldasfinancas.gov.pt/eTaxFree/TaxFreeService/TaxFreeSearch" +
            "ByRefundCompany", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TaxFreeSearchByRefundCompanyResponse TaxFreeSearchByRefundCompany(TaxFreeSearchByRefundCompanyRequest request);
    }
}
