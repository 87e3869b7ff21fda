namespace NBioServiceClient.NBioSrvx32Ref {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NBioDevice", Namespace="http://schemas.datacontract.org/2004/07/NBioServicex32")]
    [System.SerializableAttribute()]
    public class NBioDevice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowAutoOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceDescricptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeviceIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public bool AllowAutoOn {
            get {
                return this.AllowAutoOnField;
            }
            set {
                if ((this.AllowAutoOnField.Equals(value) != true)) {
                    this.AllowAutoOnField = value;
                    this.RaisePropertyChanged("AllowAutoOn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceDescricption {
            get {
                return this.DeviceDescricptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceDescricptionField, value) != true)) {
                    this.DeviceDescricptionField = value;
                    this.RaisePropertyChanged("DeviceDescricption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceId {
            get {
                return this.DeviceIdField;
            }
            set {
                if ((this.DeviceIdField.Equals(value) != true)) {
                    this.DeviceIdField = value;
                    this.RaisePropertyChanged("DeviceId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, propertyChangedEventHandler3, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, propertyChangedEventHandler3, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public NBioDevice() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NBioEnrolledFP", Namespace="http://schemas.datacontract.org/2004/07/NBioServicex32")]
    [System.SerializableAttribute()]
    public class NBioEnrolledFP : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ByteFirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FingerCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextEncodedFirField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public byte[] ByteFir {
            get {
                return this.ByteFirField;
            }
            set {
                if ((object.ReferenceEquals(this.ByteFirField, value) != true)) {
                    this.ByteFirField = value;
                    this.RaisePropertyChanged("ByteFir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((this.ErrorField.Equals(value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FingerCount {
            get {
                return this.FingerCountField;
            }
            set {
                if ((this.FingerCountField.Equals(value) != true)) {
                    this.FingerCountField = value;
                    this.RaisePropertyChanged("FingerCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextEncodedFir {
            get {
                return this.TextEncodedFirField;
            }
            set {
                if ((object.ReferenceEquals(this.TextEncodedFirField, value) != true)) {
                    this.TextEncodedFirField = value;
                    this.RaisePropertyChanged("TextEncodedFir");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, propertyChangedEventHandler3, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, propertyChangedEventHandler3, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public NBioEnrolledFP() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NBioReturnType", Namespace="http://schemas.datacontract.org/2004/07/NBioServicex32")]
    [System.SerializableAttribute()]
    public class NBioReturnType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatchKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResultField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public bool Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((this.ErrorField.Equals(value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorDesc {
            get {
                return this.ErrorDescField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorDescField, value) != true)) {
                    this.ErrorDescField = value;
                    this.RaisePropertyChanged("ErrorDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MatchKey {
            get {
                return this.MatchKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.MatchKeyField, value) != true)) {
                    this.MatchKeyField = value;
                    this.RaisePropertyChanged("MatchKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Result {
            get {
                return this.ResultField;
            }
            set {
                if ((this.ResultField.Equals(value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, propertyChangedEventHandler3, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler2;
                do {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChangedEventHandler2, value)));
                    propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, propertyChangedEventHandler3, propertyChangedEventHandler2);
                }
                    while ((propertyChangedEventHandler != propertyChangedEventHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public NBioReturnType() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NBioSrvx32Client : System.ServiceModel.ClientBase<INBioSrvx32>, INBioSrvx32 {
        
        public NBioSrvx32Client() {
        }
        
        public NBioSrvx32Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NBioSrvx32Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NBioSrvx32Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NBioSrvx32Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public NBioServiceClient.NBioSrvx32Ref.NBioDevice[] CheckDevice(int DeviceID) {
            return base.Channel.CheckDevice(DeviceID);
        }
        
        public NBioServiceClient.NBioSrvx32Ref.NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle) {
            return base.Channel.EnrollFP(DeviceID, StoredTextFIR, MaxFingerCount, SecurityLevel, ParentWindowHandle);
        }
        
        public void AppendFPForVerify(string ClientID, string FirID, string StoredFIR) {
            base.Channel.AppendFPForVerify(ClientID, FirID, StoredFIR);
        }
        
        public void ClearFPForVerify(string ClientID) {
            base.Channel.ClearFPForVerify(ClientID);
        }
        
        public void RemoveFPByID(string ClientID, string FirId) {
            base.Channel.RemoveFPByID(ClientID, FirId);
        }
        
        public NBioServiceClient.NBioSrvx32Ref.NBioReturnType VerifyMatchUsingHamster(string ClientID, int DeviceId, int SecurityLevel) {
            return base.Channel.VerifyMatchUsingHamster(ClientID, DeviceId, SecurityLevel);
        }
        
        public NBioServiceClient.NBioSrvx32Ref.NBioReturnType VerifyMatchUsingFir(string ClientId, string ExtractedFir, int SecurityLevel) {
            return base.Channel.VerifyMatchUsingFir(ClientId, ExtractedFir, SecurityLevel);
        }
        
        public bool CheckFinger(int DeviceId) {
            return base.Channel.CheckFinger(DeviceId);
        }
        
        public NBioServiceClient.NBioSrvx32Ref.NBioReturnType ExtractOnly(int DeviceId) {
            return base.Channel.ExtractOnly(DeviceId);
        }
        
        public bool CheckService() {
            return base.Channel.CheckService();
        }
        
        public string FPDataImport(byte[] FPData) {
            return base.Channel.FPDataImport(FPData);
        }
        
        public NBioServiceClient.NBioSrvx32Ref.NBioReturnType VerifySingleMatch(string StoredFP, string ExtractedFP, int SecurityLevel) {
            return base.Channel.VerifySingleMatch(StoredFP, ExtractedFP, SecurityLevel);
        }
    }
}
