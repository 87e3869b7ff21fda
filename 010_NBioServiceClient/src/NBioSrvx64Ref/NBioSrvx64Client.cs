using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace NBioServiceClient.NBioSrvx64Ref
{
    // The x64 service's result type and client, in the shape of the x32 reference's
    // (NBioSrvx32Ref/NBioServiceClient.cs) and the x64 contract (Service_Reference__1_.cs).
    [DataContract(Name = "NBioReturnType", Namespace = "http://schemas.datacontract.org/2004/07/NBioServicex64")]
    [Serializable]
    public class NBioReturnType : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [DataMember]
        public bool Error { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string ErrorDesc { get; set; }

        [DataMember]
        public string MatchKey { get; set; }

        [DataMember]
        public bool Result { get; set; }
    }

    public class NBioSrvx64Client : System.ServiceModel.ClientBase<INBioSrvx64>, INBioSrvx64
    {
        public NBioSrvx64Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public NBioDevice[] CheckDevice(int DeviceID) { return Channel.CheckDevice(DeviceID); }

        public NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle)
        {
            return Channel.EnrollFP(DeviceID, StoredTextFIR, MaxFingerCount, SecurityLevel, ParentWindowHandle);
        }

        public void AppendFPForVerify(string ClientID, string FirID, string StoredFIR) { Channel.AppendFPForVerify(ClientID, FirID, StoredFIR); }

        public void ClearFPForVerify(string ClientID) { Channel.ClearFPForVerify(ClientID); }

        public void RemoveFPByID(string ClientID, string FirId) { Channel.RemoveFPByID(ClientID, FirId); }

        public NBioReturnType VerifyMatchUsingHamster(string ClientID, int DeviceId, int SecurityLevel)
        {
            return Channel.VerifyMatchUsingHamster(ClientID, DeviceId, SecurityLevel);
        }

        public NBioReturnType VerifyMatchUsingFir(string ClientId, string ExtractedFir, int SecurityLevel)
        {
            return Channel.VerifyMatchUsingFir(ClientId, ExtractedFir, SecurityLevel);
        }

        public bool CheckFinger(int DeviceId) { return Channel.CheckFinger(DeviceId); }

        public NBioReturnType ExtractOnly(int DeviceId) { return Channel.ExtractOnly(DeviceId); }

        public bool CheckService() { return Channel.CheckService(); }

        public string FPDataImport(byte[] FPData) { return Channel.FPDataImport(FPData); }

        public NBioReturnType VerifySingleMatch(string StoredFP, string ExtractedFP, int SecurityLevel)
        {
            return Channel.VerifySingleMatch(StoredFP, ExtractedFP, SecurityLevel);
        }
    }
}
