// Another version of the data types (DeviceName, IsMatch, ...); NBioSrvClient reads the ones of the
// other reference file (AllowAutoOn, Result, MatchKey, ...), so only the contract below is built.
#if NBIO_OTHER_DATA_TYPES
namespace NBioServiceClient.NBioSrvx32Ref {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NBioDevice", Namespace="http://schemas.datacontract.org/2004/07/NBioServ32")]
    [System.SerializableAttribute()]
    public partial class NBioDevice : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeviceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceId {
            get {
                return this.DeviceIdField;
            }
            set {
                this.DeviceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName {
            get {
                return this.DeviceNameField;
            }
            set {
                this.DeviceNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NBioEnrolledFP", Namespace="http://schemas.datacontract.org/2004/07/NBioServ32")]
    [System.SerializableAttribute()]
    public partial class NBioEnrolledFP : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FingerCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FingerIndexInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] MSecugrityLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] StoredFingerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] TextFirField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorDescription {
            get {
                return this.ErrorDescriptionField;
            }
            set {
                this.ErrorDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorStatus {
            get {
                return this.ErrorStatusField;
            }
            set {
                this.ErrorStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FingerCount {
            get {
                return this.FingerCountField;
            }
            set {
                this.FingerCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FingerIndexInfo {
            get {
                return this.FingerIndexInfoField;
            }
            set {
                this.FingerIndexInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] MSecugrityLevel {
            get {
                return this.MSecugrityLevelField;
            }
            set {
                this.MSecugrityLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] StoredFingerId {
            get {
                return this.StoredFingerIdField;
            }
            set {
                this.StoredFingerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] TextFir {
            get {
                return this.TextFirField;
            }
            set {
                this.TextFirField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NBioReturnType", Namespace="http://schemas.datacontract.org/2004/07/NBioServ32")]
    [System.SerializableAttribute()]
    public partial class NBioReturnType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FingerIndexInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMatchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MSecugrityLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatchedFirField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorDescription {
            get {
                return this.ErrorDescriptionField;
            }
            set {
                this.ErrorDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorStatus {
            get {
                return this.ErrorStatusField;
            }
            set {
                this.ErrorStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FingerIndexInfo {
            get {
                return this.FingerIndexInfoField;
            }
            set {
                this.FingerIndexInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMatch {
            get {
                return this.IsMatchField;
            }
            set {
                this.IsMatchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MSecugrityLevel {
            get {
                return this.MSecugrityLevelField;
            }
            set {
                this.MSecugrityLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MatchedFir {
            get {
                return this.MatchedFirField;
            }
            set {
                this.MatchedFirField = value;
            }
        }
    }
}
#endif


namespace NBioServiceClient.NBioSrvx32Ref {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NBioSrvx32Ref.INBioSrvx32")]
    public interface INBioSrvx32 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/CheckDevice", ReplyAction="http://tempuri.org/INBioSrvx32/CheckDeviceResponse")]
        NBioServiceClient.NBioSrvx32Ref.NBioDevice[] CheckDevice(int DeviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/EnrollFP", ReplyAction="http://tempuri.org/INBioSrvx32/EnrollFPResponse")]
        NBioServiceClient.NBioSrvx32Ref.NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/AppendFPForVerify", ReplyAction="http://tempuri.org/INBioSrvx32/AppendFPForVerifyResponse")]
        void AppendFPForVerify(string ClientID, string FirID, string StoredFIR);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/ClearFPForVerify", ReplyAction="http://tempuri.org/INBioSrvx32/ClearFPForVerifyResponse")]
        void ClearFPForVerify(string ClientID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/RemoveFPByID", ReplyAction="http://tempuri.org/INBioSrvx32/RemoveFPByIDResponse")]
        void RemoveFPByID(string ClientID, string FirId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/VerifyMatchUsingHamster", ReplyAction="http://tempuri.org/INBioSrvx32/VerifyMatchUsingHamsterResponse")]
        NBioServiceClient.NBioSrvx32Ref.NBioReturnType VerifyMatchUsingHamster(string ClientID, int DeviceId, int SecurityLevel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/VerifyMatchUsingFir", ReplyAction="http://tempuri.org/INBioSrvx32/VerifyMatchUsingFirResponse")]
        NBioServiceClient.NBioSrvx32Ref.NBioReturnType VerifyMatchUsingFir(string ClientId, string ExtractedFir, int SecurityLevel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/CheckFinger", ReplyAction="http://tempuri.org/INBioSrvx32/CheckFingerResponse")]
        bool CheckFinger(int DeviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/ExtractOnly", ReplyAction="http://tempuri.org/INBioSrvx32/ExtractOnlyResponse")]
        NBioServiceClient.NBioSrvx32Ref.NBioReturnType ExtractOnly(int DeviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/CheckService", ReplyAction="http://tempuri.org/INBioSrvx32/CheckServiceResponse")]
        bool CheckService();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/FPDataImport", ReplyAction="http://tempuri.org/INBioSrvx32/FPDataImportResponse")]
        string FPDataImport(byte[] FPData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx32/VerifySingleMatch", ReplyAction="http://tempuri.org/INBioSrvx32/VerifySingleMatchResponse")]
        NBioServiceClient.NBioSrvx32Ref.NBioReturnType VerifySingleMatch(string StoredFP, string ExtractedFP, int SecurityLevel);
    }
}
