namespace ZenriRo.srSupremaServer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pt.jalridor.suprema", ConfigurationName="srSupremaServer.ServerInterface")]
    public interface ServerInterface {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_TestConnection", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_TestConnectionResponse")]
        RallaTro.Device Device_TestConnection(string IPAddress, int PortNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_Search", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_SearchResponse")]
        RallaTro.Device[] Device_Search();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_GetRegistredDevices", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_GetRegistredDevicesResponse")]
        RallaTro.Device[] Device_GetRegistredDevices();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_SetLogo", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_SetLogoResponse")]
        bool Device_SetLogo(string DeviceID, byte[] imageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_SetNotice", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_SetNoticeResponse")]
        bool Device_SetNotice(string DeviceID, byte[] imageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_IsDeviceAuthorized", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_IsDeviceAuthorizedResponse")]
        bool Device_IsDeviceAuthorized(string DeviceID, int ModelNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_RefreshConfig", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_RefreshConfigResponse")]
        void Device_RefreshConfig();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_ConnectToDevice", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_ConnectToDeviceResponse")]
        bool Device_ConnectToDevice(string IPAddress, int porNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Device_RemoveDevice", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Device_RemoveDeviceResponse")]
        bool Device_RemoveDevice(string DeviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/User_EnrollUser", ReplyAction="http://pt.jalridor.suprema/ServerInterface/User_EnrollUserResponse")]
        JalviTec.OperationResult User_EnrollUser(RallaTro.User user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/User_ExtractFP", ReplyAction="http://pt.jalridor.suprema/ServerInterface/User_ExtractFPResponse")]
        RallaTro.FPEnrollResult User_ExtractFP(string deviceID, RallaTro.FPEnrollResult enrolledFPs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/User_AddUserToTerminal", ReplyAction="http://pt.jalridor.suprema/ServerInterface/User_AddUserToTerminalResponse")]
        JalviTec.OperationResult User_AddUserToTerminal(string deviceID, string userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/User_RemoveUserFromTerminal", ReplyAction="http://pt.jalridor.suprema/ServerInterface/User_RemoveUserFromTerminalResponse")]
        JalviTec.OperationResult User_RemoveUserFromTerminal(string deviceID, string userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/User_GetUserInfo", ReplyAction="http://pt.jalridor.suprema/ServerInterface/User_GetUserInfoResponse")]
        RallaTro.User User_GetUserInfo(string userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/User_GetUsersInDevice", ReplyAction="http://pt.jalridor.suprema/ServerInterface/User_GetUsersInDeviceResponse")]
        RallaTro.User[] User_GetUsersInDevice(string DeviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/Log_GetLogs", ReplyAction="http://pt.jalridor.suprema/ServerInterface/Log_GetLogsResponse")]
        RallaTro.EventLogRecord[] Log_GetLogs(string UserIDLike, string DateIni, string DateFim);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/RegisterClient", ReplyAction="http://pt.jalridor.suprema/ServerInterface/RegisterClientResponse")]
        void RegisterClient(string clientName, int clientPort);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/UnregisterClient", ReplyAction="http://pt.jalridor.suprema/ServerInterface/UnregisterClientResponse")]
        void UnregisterClient(string clientName, int clientPort);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/TestConnection", ReplyAction="http://pt.jalridor.suprema/ServerInterface/TestConnectionResponse")]
        string TestConnection(string toTest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/InvokeClient", ReplyAction="http://pt.jalridor.suprema/ServerInterface/InvokeClientResponse")]
        string InvokeClient(string toTest, string clientName, int clientPort);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/GetConnStr", ReplyAction="http://pt.jalridor.suprema/ServerInterface/GetConnStrResponse")]
        string GetConnStr();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pt.jalridor.suprema/ServerInterface/User_DeleteUser", ReplyAction="http://pt.jalridor.suprema/ServerInterface/User_DeleteUserResponse")]
        bool User_DeleteUser(string userID);
    }
}
