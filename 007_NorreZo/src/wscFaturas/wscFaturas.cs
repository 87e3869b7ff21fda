namespace NorreZo.wscFaturas {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum InvoiceTypeType {
        
        FT,
        
        NC,
        
        ND,
        
        FS,
        
        FR,
        
        RP,
        
        RE,
        
        CS,
        
        LD,
        
        RA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        Amount,
        
        TotalTaxBase,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        TaxPercentage,
        
        TotalTaxAmount,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        Amount,
        
        TotalTaxBase,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum NewInvoiceStatusTypeInvoiceStatus {
        
        N,
        
        A,
        
        F,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum NewPaymentStatusTypePaymentStatus {
        
        N,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum NewWorkStatusTypeWorkStatus {
        
        N,
        
        A,
        
        F,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum PaymentStatusPaymentStatus {
        
        N,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum PaymentTypeType {
        
        RC,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum SelfBillingIndicator {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum TaxType {
        
        IVA,
        
        IS,
        
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum WithholdingTaxWithholdingTaxType {
        
        IRS,
        
        IRC,
        
        IS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum WorkStatusWorkStatus {
        
        N,
        
        A,
        
        F,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://factemi.at.min_financas.pt/documents")]
    public enum WorkTypeType {
        
        CM,
        
        CC,
        
        FC,
        
        FO,
        
        NE,
        
        OU,
        
        OR,
        
        PF,
        
        RP,
        
        RE,
        
        CS,
        
        LD,
        
        RA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://factemi.at.min_financas.pt/documents", ConfigurationName="wscFaturas.fatcorewsPort")]
    public interface fatcorewsPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegisterInvoiceResponse1 RegisterInvoice(RegisterInvoiceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeInvoiceStatusResponse1 ChangeInvoiceStatus(ChangeInvoiceStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteInvoiceResponse1 DeleteInvoice(DeleteInvoiceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegisterWorkResponse1 RegisterWork(RegisterWorkRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeWorkStatusResponse1 ChangeWorkStatus(ChangeWorkStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteWorkResponse1 DeleteWork(DeleteWorkRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegisterPaymentResponse1 RegisterPayment(RegisterPaymentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangePaymentStatusResponse1 ChangePaymentStatus(ChangePaymentStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletePaymentResponse1 DeletePayment(DeletePaymentRequest1 request);
    }
}
