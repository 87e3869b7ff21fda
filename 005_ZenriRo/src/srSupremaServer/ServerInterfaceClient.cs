namespace ZenriRo.srSupremaServer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServerInterfaceClient : System.ServiceModel.ClientBase<ServerInterface>, ServerInterface {
        public ServerInterfaceClient() {
        }
        
        public ServerInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServerInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServerInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServerInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RallaTro.Device Device_TestConnection(string IPAddress, int PortNumber) {
            return base.Channel.Device_TestConnection(IPAddress, PortNumber);
        }
        
        public RallaTro.Device[] Device_Search() {
            return base.Channel.Device_Search();
        }
        
        public RallaTro.Device[] Device_GetRegistredDevices() {
            return base.Channel.Device_GetRegistredDevices();
        }

        public bool Device_SetLogo(string DeviceID, byte[] imageData) {
            return base.Channel.Device_SetLogo(DeviceID, imageData);
        }

        public bool Device_SetNotice(string DeviceID, byte[] imageData) {
            return base.Channel.Device_SetNotice(DeviceID, imageData);
        }
        
        public bool Device_IsDeviceAuthorized(string DeviceID, int ModelNumber) {
            return base.Channel.Device_IsDeviceAuthorized(DeviceID, ModelNumber);
        }
        
        public void Device_RefreshConfig() {
            base.Channel.Device_RefreshConfig();
        }
        
        public bool Device_ConnectToDevice(string IPAddress, int porNumber) {
            return base.Channel.Device_ConnectToDevice(IPAddress, porNumber);
        }
        
        public bool Device_RemoveDevice(string DeviceID) {
            return base.Channel.Device_RemoveDevice(DeviceID);
        }
        
        public OperationResult User_EnrollUser(RallaTro.User user) {
            return base.Channel.User_EnrollUser(user);
        }
        
        public RallaTro.FPEnrollResult User_ExtractFP(string deviceID, RallaTro.FPEnrollResult enrolledFPs) {
            return base.Channel.User_ExtractFP(deviceID, enrolledFPs);
        }
        
        public OperationResult User_AddUserToTerminal(string deviceID, string userID) {
            return base.Channel.User_AddUserToTerminal(deviceID, userID);
        }
        
        public OperationResult User_RemoveUserFromTerminal(string deviceID, string userID) {
            return base.Channel.User_RemoveUserFromTerminal(deviceID, userID);
        }
        
        public RallaTro.User User_GetUserInfo(string userID) {
            return base.Channel.User_GetUserInfo(userID);
        }
        
        public RallaTro.User[] User_GetUsersInDevice(string DeviceID) {
            return base.Channel.User_GetUsersInDevice(DeviceID);
        }
        
        public RallaTro.EventLogRecord[] Log_GetLogs(string UserIDLike, string DateIni, string DateFim) {
            return base.Channel.Log_GetLogs(UserIDLike, DateIni, DateFim);
        }
        
        public void RegisterClient(string clientName, int clientPort) {
            base.Channel.RegisterClient(clientName, clientPort);
        }
        
        public void UnregisterClient(string clientName, int clientPort) {
            base.Channel.UnregisterClient(clientName, clientPort);
        }
        
        public string TestConnection(string toTest) {
            return base.Channel.TestConnection(toTest);
        }
        
        public string InvokeClient(string toTest, string clientName, int clientPort) {
            return base.Channel.InvokeClient(toTest, clientName, clientPort);
        }
        
        public string GetConnStr() {
            return base.Channel.GetConnStr();
        }

        public bool User_DeleteUser(string userID)
        {
            return base.Channel.User_DeleteUser(userID);
        }
    }
}
