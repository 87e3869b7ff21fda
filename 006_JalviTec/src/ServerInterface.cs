using System;
using System.Collections.Generic;
using System.ServiceModel;
using RallaTro;

namespace JalviTec
{
    /// <summary>
    /// Service side of the contract that 005_ZenriRo's srSupremaServer.ServerInterface was generated
    /// from: same namespace and operation names (so the same actions), lists where the client has arrays.
    /// </summary>
    [ServiceContract(Namespace = "http://pt.jalridor.suprema")]
    public interface ServerInterface
    {
        [OperationContract] Device Device_TestConnection(string IPAddress, int PortNumber);
        [OperationContract] List<Device> Device_Search();
        [OperationContract] List<Device> Device_GetRegistredDevices();
        [OperationContract] Boolean Device_SetLogo(string DeviceID, byte[] imageData);
        [OperationContract] Boolean Device_SetNotice(string DeviceID, byte[] imageData);
        [OperationContract] Boolean Device_IsDeviceAuthorized(string DeviceID, int ModelNumber);
        [OperationContract] void Device_RefreshConfig();
        [OperationContract] Boolean Device_ConnectToDevice(string IPAddress, int porNumber);
        [OperationContract] Boolean Device_RemoveDevice(string DeviceID);
        [OperationContract] OperationResult User_EnrollUser(User user);
        [OperationContract] FPEnrollResult User_ExtractFP(string deviceID, FPEnrollResult enrolledFPs);
        [OperationContract] OperationResult User_AddUserToTerminal(string deviceID, string userID);
        [OperationContract] OperationResult User_RemoveUserFromTerminal(string deviceID, string userID);
        [OperationContract] User User_GetUserInfo(string userID);
        [OperationContract] List<User> User_GetUsersInDevice(string DeviceID);
        [OperationContract] List<EventLogRecord> Log_GetLogs(string UserIDLike, string DateIni, string DateFim);
        [OperationContract] void RegisterClient(string clientName, int clientPort);
        [OperationContract] void UnregisterClient(string clientName, int clientPort);
        [OperationContract] string TestConnection(string toTest);
        [OperationContract] string InvokeClient(string toTest, string clientName, int clientPort);
        [OperationContract] string GetConnStr();
        [OperationContract] Boolean User_DeleteUser(string userID);
    }
}
