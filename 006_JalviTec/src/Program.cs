using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Threading;
using RallaTro;

namespace JalviTec
{
    static class Program
    {
        /// <summary>
        /// Loads the configuration, starts the terminal SDK and serves ServerInterface at
        /// http://WCFHostName:WCFPortNumber/JalridorSuprema until the process is stopped. Each
        /// terminal, once connected and registered, hands its events on to the DeviceLog table.
        /// </summary>
        static void Main()
        {
            StaticMembers.ServerConfig = new ServiceConfig();
            StaticMembers.ServerConfig.RefreshConfig();
            ApiImplementation api = ApiImplementation.getInstance();
            api.onReceivedLogEvent += SaveLog;

            ServiceHost host = new ServiceHost(typeof(Server));
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            string address = string.Format("http://{0}:{1}/JalridorSuprema", StaticMembers.ServerConfig.WCFHostName, StaticMembers.ServerConfig.WCFPortNumber);
            host.AddServiceEndpoint(typeof(ServerInterface), binding, address);
            host.Open();
            Console.WriteLine("JalviTec: {0}", address);
            while (true)
            {
                // Terminals connect and are registered (005's Gravar) at any time: monitor each one that is both.
                try
                {
                    lock (api.Devices)
                        foreach (Device dev in api.Devices.Values)
                            if (!dev.OnLogMonitoring && StaticMembers.ServerConfig.Devices.ContainsKey(dev.SerialNumber))
                                api.Device_StartLogMonitoring(dev.SerialNumber);
                }
                catch (Exception) { } // the list changed meanwhile (e.g. Device_RemoveDevice): the next pass tries again
                Thread.Sleep(1000);
            }
        }

        /// <summary>Writes a record a terminal handed on into DeviceLog (an event met twice breaks its unique key and is left out).</summary>
        static void SaveLog(EventLogRecord record)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(StaticMembers.ServerConfig.SQLConnStr))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("Insert Into DeviceLog (DeviceID, EventTime, EventID, UserID, Category, EventSuccess, DoorID, InternalEventCode, InternalEventDescription, TnaFunctionNo, DataSys) " +
                        "values (@DeviceID, @EventTime, @EventID, @UserID, @Category, @EventSuccess, @DoorID, @InternalEventCode, @InternalEventDescription, @TnaFunctionNo, getDate())", conn);
                    cmd.Parameters.Add("@DeviceID", SqlDbType.VarChar, 20).Value = record.DeviceID;
                    cmd.Parameters.Add("@EventTime", SqlDbType.DateTime).Value = record.EventTime;
                    cmd.Parameters.Add("@EventID", SqlDbType.Int).Value = record.EventID;
                    cmd.Parameters.Add("@UserID", SqlDbType.VarChar, 10).Value = record.UserID;
                    cmd.Parameters.Add("@Category", SqlDbType.SmallInt).Value = (int)record.Category;
                    cmd.Parameters.Add("@EventSuccess", SqlDbType.SmallInt).Value = (int)record.Success;
                    cmd.Parameters.Add("@DoorID", SqlDbType.SmallInt).Value = record.DoorID;
                    cmd.Parameters.Add("@InternalEventCode", SqlDbType.Int).Value = record.InternalEventCode;
                    cmd.Parameters.Add("@InternalEventDescription", SqlDbType.VarChar, 50).Value = record.InternalEventDescription;
                    cmd.Parameters.Add("@TnaFunctionNo", SqlDbType.SmallInt).Value = record.TnaFunctionNo;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MainMod.WriteEventLog(ex, StaticMembers.EventLogKey, "SaveLog", "DeviceLog", System.Diagnostics.EventLogEntryType.Error);
            }
        }
    }
}
