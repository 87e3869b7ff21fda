using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace NBioServiceClient.NBioSrvx64Ref
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "NBioDevice", Namespace = "http://schemas.datacontract.org/2004/07/NBioServicex64")]
    [Serializable]
    public class NBioDevice : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private bool AllowAutoOnField;

        [OptionalField]
        private string DeviceDescricptionField;

        [OptionalField]
        private int DeviceIdField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [DataMember]
        public bool AllowAutoOn
        {
            get { return AllowAutoOnField; }
            set
            {
                if (!AllowAutoOnField.Equals(value))
                {
                    AllowAutoOnField = value;
                    RaisePropertyChanged("AllowAutoOn");
                }
            }
        }

        [DataMember]
        public string DeviceDescricption
        {
            get { return DeviceDescricptionField; }
            set
            {
                if (!object.ReferenceEquals(DeviceDescricptionField, value))
                {
                    DeviceDescricptionField = value;
                    RaisePropertyChanged("DeviceDescricption");
                }
            }
        }

        [DataMember]
        public int DeviceId
        {
            get { return DeviceIdField; }
            set
            {
                if (!DeviceIdField.Equals(value))
                {
                    DeviceIdField = value;
                    RaisePropertyChanged("DeviceId");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "NBioEnrolledFP", Namespace = "http://schemas.datacontract.org/2004/07/NBioServicex64")]
    [Serializable]
    public class NBioEnrolledFP : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private byte[] ByteFirField;

        [OptionalField]
        private bool ErrorField;

        [OptionalField]
        private int FingerCountField;

        [OptionalField]
        private string TextEncodedFirField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [DataMember]
        public byte[] ByteFir
        {
            get { return ByteFirField; }
            set
            {
                if (!object.ReferenceEquals(ByteFirField, value))
                {
                    ByteFirField = value;
                    RaisePropertyChanged("ByteFir");
                }
            }
        }

        [DataMember]
        public bool Error
        {
            get { return ErrorField; }
            set
            {
                if (!ErrorField.Equals(value))
                {
                    ErrorField = value;
                    RaisePropertyChanged("Error");
                }
            }
        }

        [DataMember]
        public int FingerCount
        {
            get { return FingerCountField; }
            set
            {
                if (!FingerCountField.Equals(value))
                {
                    FingerCountField = value;
                    RaisePropertyChanged("FingerCount");
                }
            }
        }

        [DataMember]
        public string TextEncodedFir
        {
            get { return TextEncodedFirField; }
            set
            {
                if (!object.ReferenceEquals(TextEncodedFirField, value))
                {
                    TextEncodedFirField = value;
                    RaisePropertyChanged("TextEncodedFir");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
