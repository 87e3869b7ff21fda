/*
 * Wraps one native SDK context in a lazily created singleton that finds terminals on the local
 * IPv4 subnets, connects to them, and reads or writes their clock, logs, display resources, users
 * and administrators. The constructor allocates and initializes the context, registers the accept,
 * connect and disconnect callbacks, and then runs a subnet search, so getInstance is the entry
 * point and destroyInstance gives the context back. Known terminals live in mDevices, keyed by the
 * decimal device ID; SDK callbacks, background registration workers and the public methods all
 * read and fill it. Callback delegates are held in fields while native code may call them, and
 * they reach callers through the onScanReady, onReceivedLogEvent and onReceivedDeviceEvent events.
 * Most methods parse the device ID text as an unsigned integer and turn SDK error codes into
 * exceptions or false results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Suprema;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO;
using System.Drawing;

using RallaTro;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Diagnostics;

namespace JalviTec
{
    /// <summary>
    /// Sealed, with a private constructor, so getInstance is the only way to get an object.
    /// </summary>
    public sealed class ApiImplementation
    {
        /// <summary>
        /// fp_card_face receives 1 from the finger and face scan callbacks and 2 from the card scan
        /// callback.
        /// </summary>
        public delegate void onReadyToScanEventHandler(string deviceID, int fp_card_face);
        public delegate void onReceivedLogEventHandler(EventLogRecord record);
        public delegate void onReceivedDeviceHandler(Device dev);
        /// <summary>
        /// Static so callers can read it after getInstance returns. The constructor clears it and
        /// then sets it, with the SDK error code name, when BS2_Initialize or
        /// BS2_SetDeviceEventListener does not succeed. Both messages begin with the same prefix,
        /// so only the code name tells the two apart.
        /// </summary>
        public static string InitErrorMsg = "";
        /// <summary>
        /// Set by getInstance on first use and cleared by destroyInstance. The next getInstance
        /// after a destroy therefore builds a fresh object, with a new context and a new subnet
        /// search.
        /// </summary>
        private static ApiImplementation instance = null;
        /// <summary>
        /// Page size for both log and user reads. Device_GetDeviceLog asks for up to this many
        /// events per call, and Device_GetDeviceUserList fetches user data in blocks of this many
        /// IDs.
        /// </summary>
        private const int USER_PAGE_SIZE = 1024;
        /// <summary>
        /// Native context passed to every API call. It is IntPtr.Zero after a failed BS2_Initialize
        /// or after destroyInstance.
        /// </summary>
        private IntPtr sdkContext = IntPtr.Zero;
        public IntPtr versionPtr = IntPtr.Zero;

        /// <summary>
        /// Delegates handed to native code are kept in fields so the garbage collector keeps them
        /// reachable while the SDK may still call them. A delegate referenced only from native code
        /// could be collected.
        /// </summary>
        private API.OnDeviceFound cbOnDeviceFound = null;
        private API.OnDeviceAccepted cbOnDeviceAccepted = null;
        private API.OnDeviceConnected cbOnDeviceConnected = null;
        private API.OnDeviceDisconnected cbOnDeviceDisconnected = null;        
        private API.OnProgressChanged cbOnProgressChanged = null;

        /// <summary>
        /// One delegate per scan kind, created just before the scan call that uses it.
        /// cbCardOnReadyToScan is set back to null once BS2_ScanCard returns.
        /// </summary>
        private API.OnReadyToScan cbCardOnReadyToScan = null;
        private API.OnReadyToScan cbFingerOnReadyToScan = null;
        private API.OnReadyToScan cbFaceOnReadyToScan = null;

        /// <summary>
        /// Created by the first Device_StartLogMonitoring and shared by every monitored device.
        /// Device_StopLogMonitoring drops it once no entry in mDevices is flagged OnLogMonitoring.
        /// </summary>
        private API.OnLogReceived onLogReceived = null;

        /// <summary>
        /// Terminals keyed by the decimal text of the device ID, e.g. device 541234567 under
        /// "541234567". The accept and connect callbacks and Device_SearchDevices add entries. No
        /// method here removes one.
        /// </summary>
        private Dictionary<string, Device> mDevices = null;
        /// <summary>
        /// Read once in the constructor. Only its ServerPort is used, handed to BS2_SetServerPort
        /// before BS2_Initialize.
        /// </summary>
        private ServiceConfig mConfig = null;

        /// <summary>
        /// Raised from the ready-to-scan callbacks with the device ID as decimal text, on the
        /// thread the SDK uses for that callback.
        /// </summary>
        public event onReadyToScanEventHandler onScanReady;
        /// <summary>
        /// Raised for each real-time event delivered after Device_StartLogMonitoring. The event has
        /// already been converted by getEventLogRecordFromStruct.
        /// </summary>
        public event onReceivedLogEventHandler onReceivedLogEvent;
        /// <summary>
        /// Raised by BgRegDevice_DoWork for each device it handles. The device comes either from
        /// DeviceAccepted, on a BackgroundWorker thread, or from Device_SearchDevices, on the
        /// caller's thread.
        /// </summary>
        public event onReceivedDeviceHandler onReceivedDeviceEvent;


        /// <summary>
        /// The first call pays for SDK initialization and a full subnet search, because both run
        /// inside the constructor. Later calls return the same object until destroyInstance clears
        /// it.
        /// </summary>
        public static ApiImplementation getInstance()
        {
            if (instance == null)
            {
                instance = new ApiImplementation();
            }
            return instance;
        }

        /// <summary>
        /// Releases the native context and drops the device callbacks and the singleton reference.
        /// The log and scan delegates and mDevices are left as they are. SDK calls made on this
        /// object afterwards pass IntPtr.Zero as the context.
        /// </summary>
        public void destroyInstance()
        {            
            API.BS2_ReleaseContext(sdkContext);
            sdkContext = IntPtr.Zero;
            cbOnDeviceFound = null;
            cbOnDeviceAccepted = null;
            cbOnDeviceConnected = null;
            cbOnDeviceDisconnected = null;            
            instance = null;            
        }

        /// <summary>
        /// Runs destroyInstance when the garbage collector finalizes the object, so an abandoned
        /// instance still hands its context back to the SDK.
        /// </summary>
        ~ApiImplementation()
        {
            this.destroyInstance();
        }

        /// <summary>
        /// The server port is set on the context before BS2_Initialize, and the callbacks are
        /// registered after it. A failed initialize releases the context, sets it to IntPtr.Zero
        /// and records the code in InitErrorMsg instead of throwing. The constructor therefore
        /// completes, and the search at its end still runs.
        /// </summary>
        private ApiImplementation()
        {
            InitErrorMsg = "";
            mDevices = new Dictionary<string, Device>();
            mConfig = new ServiceConfig();
            mConfig.RefreshConfig();

            // get version info
            if (this.versionPtr == IntPtr.Zero)
            {
                // The check only runs on a new object, where versionPtr still holds its
                // IntPtr.Zero initializer. The pointer returned by the SDK is kept as it is in the
                // public field.
                this.versionPtr = API.BS2_Version();
            }

            // initialize SDK            
            if (this.sdkContext == IntPtr.Zero)
            {
                this.sdkContext = API.BS2_AllocateContext();

                // ServerPort is cast to ushort, so only its low 16 bits reach the SDK; a value of
                // 70000 would arrive as 4464.
                API.BS2_SetServerPort(this.sdkContext, (ushort)mConfig.ServerPort);

                BS2ErrorCode err = (BS2ErrorCode)API.BS2_Initialize(this.sdkContext);
                if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    API.BS2_ReleaseContext(this.sdkContext);
                    this.sdkContext = IntPtr.Zero;
                    InitErrorMsg = string.Format("SetDeviceEvent {0}", err.ToString());
                }

                // set device event                
                this.cbOnDeviceFound = new API.OnDeviceFound(this.DeviceFound);
                this.cbOnDeviceAccepted = new API.OnDeviceAccepted(this.DeviceAccepted);
                this.cbOnDeviceConnected = new API.OnDeviceConnected(this.DeviceConnected);
                this.cbOnDeviceDisconnected = new API.OnDeviceDisconnected(this.DeviceDisconnected);

                err = (BS2ErrorCode)API.BS2_SetDeviceEventListener(this.sdkContext, this.cbOnDeviceFound, this.cbOnDeviceAccepted, this.cbOnDeviceConnected, this.cbOnDeviceDisconnected);
                if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    InitErrorMsg = string.Format("SetDeviceEvent {0}", err.ToString());
                }

                API.BS2_SetKeepAliveTimeout(this.sdkContext, 5000);
            }

            // Searches every local subnet during construction. Devices found are registered and
            // connected synchronously on this thread, so getInstance blocks until the search ends.
            // The boolean result is not looked at here.
            this.Device_SearchDevices();
        }

        /// <summary>
        /// Found devices are not recorded here. Entries are created when the SDK reports a device
        /// as accepted or connected, or by the search methods.
        /// </summary>
        private void DeviceFound(uint deviceID)
        {
        }

        /// <summary>
        /// Each accepted device gets its own BackgroundWorker, so the SDK callback returns at once.
        /// BgRegDevice_DoWork then runs on a thread-pool thread with the device ID as its argument.
        /// </summary>
        private void DeviceAccepted(uint deviceID)
        {
            BackgroundWorker bgRegDevice = new BackgroundWorker();
            bgRegDevice.DoWork +=new DoWorkEventHandler(BgRegDevice_DoWork);
            bgRegDevice.RunWorkerAsync(deviceID);
        }

        private void BgRegDevice_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the boxed uint from RunWorkerAsync or from Device_SearchDevices. An
            // argument of any other type makes this unboxing throw InvalidCastException.
            uint deviceID = (uint)e.Argument;
            BS2SimpleDeviceInfo infos;
            // If the SDK cannot describe the device, nothing is added, connected or raised.
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_GetDeviceInfo(this.sdkContext, deviceID, out infos);
            if (err == BS2ErrorCode.BS_SDK_SUCCESS)
            {
                // Terminals accepted together register on parallel workers: one at a time into mDevices.
                lock (mDevices)
                if (!mDevices.ContainsKey(deviceID.ToString()))
                {
                    Device dev = new Device();
                    // BitConverter gives the bytes of ipv4Address in memory order, and IPAddress
                    // reads them as octets in that order. On a little-endian machine the least
                    // significant byte therefore becomes the first octet.
                    dev.IPAddress = new System.Net.IPAddress(BitConverter.GetBytes(infos.ipv4Address)).ToString();
                    dev.PortNumber = infos.port;
                    dev.ModelNumber = (int)infos.type;
                    dev.ModelName = getModelName(infos.type);
                    dev.UseAlphanumericID = infos.useAlphanumericID == 1 ? true : false;
                    dev.SerialNumber = deviceID.ToString();
                    // New entries get a placeholder description and FromSearch set to true, the
                    // same values DeviceConnected and Device_SearchForDevice use.
                    dev.Description = "<Não Registado>";
                    dev.FromSearch = true;

                    mDevices.Add(dev.SerialNumber, dev);
                }

                // connect if it is not
                if (!mDevices[deviceID.ToString()].Connected)
                {
                    if (API.BS2_ConnectDevice(this.sdkContext, deviceID) == (int)BS2ErrorCode.BS_SDK_SUCCESS)
                    {
                        mDevices[deviceID.ToString()].Connected = true;
                    }
                }
                else
                { 
                    mDevices[deviceID.ToString()].Connected = false; 
                }

                // The handler receives the live Device object stored in mDevices, so changes it
                // makes show up in the dictionary.
                if (this.onReceivedDeviceEvent != null)
                {
                    this.onReceivedDeviceEvent(mDevices[deviceID.ToString()]);
                }
            }
        }

        /// <summary>
        /// Unlike BgRegDevice_DoWork, this raises no onReceivedDeviceEvent. A failed
        /// BS2_GetDeviceInfo leaves mDevices unchanged.
        /// </summary>
        private void DeviceConnected(uint deviceID)
        {            
            BS2SimpleDeviceInfo infos;
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_GetDeviceInfo(this.sdkContext, deviceID, out infos);
            if (err == BS2ErrorCode.BS_SDK_SUCCESS)
            {
                // Devices that connect without being accepted first are only added to the
                // dictionary. Their Connected flag is not changed here. One at a time with the
                // registration workers and Device_RefreshConfig, so a terminal met twice is kept once.
                lock (mDevices)
                if (!mDevices.ContainsKey(deviceID.ToString()))
                {
                    Device dev = new Device();
                    dev.IPAddress = new System.Net.IPAddress(BitConverter.GetBytes(infos.ipv4Address)).ToString();
                    dev.PortNumber = infos.port;
                    dev.ModelNumber = (int)infos.type;
                    dev.ModelName = getModelName(infos.type);
                    dev.UseAlphanumericID = infos.useAlphanumericID == 1 ? true : false;
                    dev.SerialNumber = deviceID.ToString();
                    dev.Description = "<Não Registado>";
                    dev.FromSearch = true;

                    mDevices.Add(dev.SerialNumber, dev);
                }                                
            }            
        }

        /// <summary>
        /// Only entries already in mDevices are updated; an unknown ID is ignored.
        /// </summary>
        private void DeviceDisconnected(uint deviceID)
        {
            if (mDevices.ContainsKey(deviceID.ToString()))
            {
                mDevices[deviceID.ToString()].Connected = false;
                mDevices[deviceID.ToString()].OnLogMonitoring = false; // a disconnected terminal sends no log until monitored again
            }
        }

        /// <summary>
        /// Exposes the live dictionary itself. The setter replaces it, and later callbacks and
        /// lookups then use the new one.
        /// </summary>
        public Dictionary<string, Device> Devices
        {
            get { return this.mDevices; }
            set { this.mDevices = value; }
        }

        #region Device functions

        /// <summary>
        /// Takes the first entry in mDevices whose IPAddress text equals IpAddress exactly, asks
        /// that device for its info, and connects by its serial. The number returned is the ID the
        /// device reports, not the stored key. A return of 0 means no entry matched.
        /// </summary>
        public int Device_ConnectToDevice(string IpAddress, int port)
        {
            uint result = 0;
            try
            {
                foreach (Device dev in mDevices.Values)
                {
                    if (dev.IPAddress.Equals(IpAddress))
                    {
                        // Device_GetDeviceInfo throws when the SDK cannot describe the device, and
                        // that exception ends this method.
                        Device infoDev = this.Device_GetDeviceInfo(dev.SerialNumber);
                        result = uint.Parse(infoDev.SerialNumber);
                        this.Device_ConnectToDeviceWithSerial(dev.SerialNumber);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return (int)result;
        }

        /// <summary>
        /// When mDevices already marks the device connected, the serial is returned as an int
        /// without an SDK call. Otherwise the method connects and returns the parsed ID, and throws
        /// when BS2_ConnectDevice fails. A successful connect here does not set Connected in
        /// mDevices.
        /// </summary>
        public int Device_ConnectToDeviceWithSerial(string SerialNumber)
        {
            int result = -1;
            
            // if already connected no need to do it again
            if (mDevices.ContainsKey(SerialNumber))
            {
                if (mDevices[SerialNumber].Connected == true)
                {
                    return int.Parse(SerialNumber);
                }
            }

            try
            {
                // uint.Parse throws before any SDK call: FormatException for non-numeric text,
                // OverflowException for values past UInt32.MaxValue.
                uint deviceId = uint.Parse(SerialNumber);
                BS2ErrorCode err = (BS2ErrorCode)API.BS2_ConnectDevice(this.sdkContext, deviceId);
                if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    throw new Exception(string.Format("Connect failed with code {0}", err.ToString()));
                }
                result = (int)deviceId;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// Accepts every serial and model number; neither parameter is checked.
        /// </summary>
        public bool Device_IsDeviceAuthorized(string SerialNumber, int terminalModelNumber)
        {
            return true;
        }

        /// <summary>
        /// Reads the device clock as a Unix timestamp and converts it with
        /// Util.ConvertFromUnixTimestamp. Any SDK error becomes an exception with the same fixed
        /// message, whatever the code.
        /// </summary>
        public DateTime Device_GetDeviceTime(string DeviceID)
        {
            uint deviceId = uint.Parse(DeviceID);
            uint timestamp = 0;
            DateTime dateTime = DateTime.MinValue;            

            BS2ErrorCode err = (BS2ErrorCode)API.BS2_GetDeviceTime(this.sdkContext, deviceId, out timestamp);
            if (err == BS2ErrorCode.BS_SDK_SUCCESS)
            {
                dateTime = Util.ConvertFromUnixTimestamp(timestamp);
            }
            else
            {
                throw new Exception("Device Connect Failed!");
            }

            return dateTime;
        }

        /// <summary>
        /// First pass: the PC's local time is written to the device as a Unix timestamp.
        /// </summary>
        public bool Device_SetDeviceTime(string DeviceID)
        {
            bool result = true;

            uint deviceId = uint.Parse(DeviceID);
            DateTime pcDate = DateTime.Now;
            
            uint timestamp = System.Convert.ToUInt32(Util.ConvertToUnixTimestamp(pcDate));

            BS2ErrorCode err = (BS2ErrorCode)API.BS2_SetDeviceTime(this.sdkContext, deviceId, timestamp);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                result = false;
            }

            // Second pass: the clock is read back and written again, shifted by the
            // PC-minus-device difference. If the device reads one hour behind the PC after the
            // first write, it is set to the PC time plus one hour. Once a write has failed, result
            // stays false even if a later write succeeds.
            timestamp = 0;
            err = (BS2ErrorCode)API.BS2_GetDeviceTime(this.sdkContext, deviceId, out timestamp);
            if (BS2ErrorCode.BS_SDK_SUCCESS == err)
            {
                DateTime dtDevice = Util.ConvertFromUnixTimestamp(timestamp);
                pcDate = System.DateTime.Now;
                timestamp = System.Convert.ToUInt32(Util.ConvertToUnixTimestamp(pcDate.AddHours((pcDate - dtDevice).TotalHours)));
                err = (BS2ErrorCode)API.BS2_SetDeviceTime(this.sdkContext, deviceId, timestamp);
                if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    result = false;
                }

                Console.WriteLine("Got error({0}).", err);
            }
            else
            {
                DateTime dtDevice = Util.ConvertFromUnixTimestamp(timestamp);
                Console.WriteLine(">>>> Device time : " + dtDevice.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            
            return result;
        }

        /// <summary>
        /// Any SDK error throws, so a normal return carries the success code cast to int. mDevices
        /// is not touched here; DeviceDisconnected is what clears Connected.
        /// </summary>
        public int Device_Disconnect(string DeviceID)
        {
            uint deviceId = uint.Parse(DeviceID);            
            
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_DisconnectDevice(this.sdkContext, deviceId);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                throw new Exception(string.Format("Disconnect failed with code {0}", err.ToString()));
            }            

            return (int)err;
        }
                
        /// <summary>
        /// Looks for one device by serial on every local subnet. A known device has its IPAddress
        /// cleared first and refilled only when a search finds it, so an empty IPAddress on return
        /// means it was not seen. That entry is changed in place in mDevices. An unknown device
        /// comes back as a new unregistered Device if found, or a freshly constructed one if not.
        /// Neither is added to mDevices. Any search or list error throws.
        /// </summary>
        public Device Device_SearchForDevice(string SerialNumber)
        {
            Device dev = null;                        
            bool DeviceAlreadyOnDictionary = false;
            // check if device already on dictionary.
            // will try to send search to IP and SubNet in IP
            if (mDevices.ContainsKey(SerialNumber))
            {
                DeviceAlreadyOnDictionary = true;
                dev = mDevices[SerialNumber];
                dev.IPAddress = "";
            }
            else
            {
                dev = new Device();
            }

            // Each subnet entry is unmanaged ANSI text made in getSubnetList and passed to the SDK
            // as a pointer.
            List<IntPtr> ipList = getSubnetList();

            for (int i = 0; i < ipList.Count; i++)
            {
                BS2ErrorCode err = (BS2ErrorCode)API.BS2_SearchDevicesEx(this.sdkContext, ipList[i]);
                if (BS2ErrorCode.BS_SDK_SUCCESS != err)
                {
                    throw new Exception(string.Format("Search returned {0}", err.ToString()));
                }

                IntPtr ptrDeviceId = IntPtr.Zero;
                uint numDeviceId = 0;

                // The device list is read again after each subnet's search. When the serial
                // matches in more than one pass, the address and port from the last match are the
                // ones kept.
                err = (BS2ErrorCode)API.BS2_GetDevices(this.sdkContext, out ptrDeviceId, out numDeviceId);
                if (BS2ErrorCode.BS_SDK_SUCCESS != err)
                {
                    throw new Exception(string.Format("Error: {0}", err));
                }

                uint deviceId = 0;

                if (numDeviceId != 0)
                {
                    BS2SimpleDeviceInfo infos;

                    for (uint i1 = 0; i1 < numDeviceId; ++i1)
                    {
                        // The list is a packed array of 32-bit IDs, so entry i is read at byte
                        // offset i*4. An ID with its top bit set reads as a negative Int32, which
                        // makes Convert.ToUInt32 throw OverflowException.
                        deviceId = Convert.ToUInt32(Marshal.ReadInt32(ptrDeviceId, (int)i1 * sizeof(uint)));

                        err = (BS2ErrorCode)API.BS2_GetDeviceInfo(this.sdkContext, deviceId, out infos);

                        // A device the SDK cannot describe is skipped instead of failing the
                        // search.
                        if (BS2ErrorCode.BS_SDK_SUCCESS != err)
                        {
                            continue;
                        }

                        if (deviceId.ToString().Equals(SerialNumber))
                        {
                            if (!DeviceAlreadyOnDictionary)
                            {
                                // create device "refresh" object in case it doesn't exist on dictionary
                                dev = new Device();
                                dev.IPAddress = new System.Net.IPAddress(BitConverter.GetBytes(infos.ipv4Address)).ToString();
                                dev.PortNumber = infos.port;
                                dev.ModelNumber = (int)infos.type;
                                dev.ModelName = getModelName(infos.type);
                                dev.UseAlphanumericID = infos.useAlphanumericID == 1 ? true : false;
                                dev.SerialNumber = deviceId.ToString();
                                dev.Description = "<Não Registado>";
                                dev.FromSearch = true;
                            }
                            else
                            {
                                // this happens when device already exists in dictionary
                                dev.IPAddress = new System.Net.IPAddress(BitConverter.GetBytes(infos.ipv4Address)).ToString();
                                dev.PortNumber = infos.port;
                            }
                        }
                    }
                }
            }
            return dev;            
        }

        // The broadcast address of each local IPv4 subnet, searched by Device_SearchForDevice and Device_SearchDevices.
        private List<IntPtr> getSubnetList()
        {
            // Only Ethernet and Wi-Fi interfaces and only IPv4 unicast addresses are used,
            // whatever the interface's operational status. Each result is unmanaged memory from
            // Marshal.StringToHGlobalAnsi, in interface order.
            List<IntPtr> ipList = new List<IntPtr>();
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || item.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    foreach (var ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            string[] ipAddr = ip.Address.ToString().Split('.');
                            if (ip.IPv4Mask.ToString() == "255.255.255.0")
                            {
                                ipAddr[3] = "255";
                            }
                            else if (ip.IPv4Mask.ToString().Equals("255.255.0.0"))
                            {
                                ipAddr[2] = "255";
                                ipAddr[3] = "255";
                            }
                            else if (ip.IPv4Mask.ToString().Equals("255.0.0.0"))
                            {
                                ipAddr[1] = "255";
                                ipAddr[2] = "255";
                                ipAddr[3] = "255";
                            }

                            string ipString = string.Format("{0}.{1}.{2}.{3}", ipAddr[0], ipAddr[1], ipAddr[2], ipAddr[3]);
                            // BS2_SearchDevicesEx takes the subnet as a pointer to ANSI text, so
                            // the string is copied into unmanaged memory.
                            IntPtr subnetString = Marshal.StringToHGlobalAnsi(ipString);
                            ipList.Add(subnetString);
                        }
                    }
                }
            }
            return ipList;
        }

        /// <summary>
        /// Returns false as soon as one subnet's search or list call fails, so later subnets go
        /// unsearched and devices from earlier subnets stay registered. Registration runs
        /// synchronously on the caller's thread, one device after another.
        /// </summary>
        public bool Device_SearchDevices()
        {
            // Each terminal found on a local subnet that is not in mDevices yet is added and connected as an accepted one.
            foreach (IntPtr subnet in getSubnetList())
            {
                IntPtr ptrDeviceId = IntPtr.Zero;
                uint numDeviceId = 0;
                if ((BS2ErrorCode)API.BS2_SearchDevicesEx(this.sdkContext, subnet) != BS2ErrorCode.BS_SDK_SUCCESS
                    || (BS2ErrorCode)API.BS2_GetDevices(this.sdkContext, out ptrDeviceId, out numDeviceId) != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    return false;
                }

                for (uint i = 0; i < numDeviceId; ++i)
                {
                    uint deviceId = Convert.ToUInt32(Marshal.ReadInt32(ptrDeviceId, (int)i * sizeof(uint)));
                    // Devices already in mDevices are skipped entirely, so a known device that is
                    // not connected is not reconnected here.
                    if (!mDevices.ContainsKey(deviceId.ToString()))
                    {
                        BgRegDevice_DoWork(this, new DoWorkEventArgs(deviceId));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a new Device from a live BS2_GetDeviceInfo call and does not store it in
        /// mDevices. This is the only place ConnectionMode is filled. Description is empty rather
        /// than the placeholder that search entries get.
        /// </summary>
        public Device Device_GetDeviceInfo(string DeviceID)
        {
            uint deviceId = uint.Parse(DeviceID);
            BS2SimpleDeviceInfo infos;
            Device dev = new Device();

            BS2ErrorCode err = (BS2ErrorCode)API.BS2_GetDeviceInfo(this.sdkContext, deviceId, out infos);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                throw new Exception(string.Format("GetDeviceConfig failed with code {0}", err.ToString()));
            }

            dev.PortNumber = infos.port;
            dev.IPAddress = new System.Net.IPAddress(BitConverter.GetBytes(infos.ipv4Address)).ToString();
            dev.SerialNumber = infos.id.ToString();
            dev.Description = "";
            dev.ModelNumber = (int)infos.type;
            dev.ModelName = getModelName(infos.type);
            dev.ConnectionMode = (int)infos.connectionMode;
            dev.UseAlphanumericID = infos.useAlphanumericID == 1 ? true : false;

            return dev;
        }

        /// <summary>
        /// Reconnects by IP only the entries with a non-zero NumRegisto. One device's failure is
        /// written to the event log, and the loop moves on to the next.
        /// </summary>
        public void Device_ConnectToRegisteredDevices()
        {
            foreach (Device dev in mDevices.Values)
            {
                if (dev.NumRegisto != 0)
                {
                    try
                    {
                        this.Device_ConnectToDevice(dev.IPAddress, dev.PortNumber);
                    }
                    catch (Exception e)
                    {
                        MainMod.WriteEventLog(e, StaticMembers.EventLogKey, "ConnectToRegisteredDevices", "Connect", EventLogEntryType.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Disconnects the same set of entries. Errors from any device are discarded.
        /// </summary>
        public void Device_DisconnectDevices()
        {
            foreach (Device dev in mDevices.Values)
            {
                if (dev.NumRegisto != 0)
                {
                    try
                    {
                        this.Device_Disconnect(dev.SerialNumber);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Lock and unlock both report an SDK failure as false instead of throwing.
        /// </summary>
        public bool Device_LockDevice(string DeviceID)
        {
            bool result = true;
            uint deviceId = uint.Parse(DeviceID);
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_LockDevice(this.sdkContext, deviceId);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                result = false;
            }
            return result;
        }

        public bool Device_UnlockDevice(string DeviceID)
        {
            bool result = true;
            uint deviceId = uint.Parse(DeviceID);
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_UnlockDevice(this.sdkContext, deviceId);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                result = false;
            }
            return result;
        }

        #endregion

        #region Log

        public List<EventLogRecord> Device_GetDeviceLog(string DeviceID)
        {
            uint deviceId = uint.Parse(DeviceID);
            List<EventLogRecord> logRecords = new List<EventLogRecord>();            

            Type s_t = typeof(BS2Event);
            int s_f = Marshal.SizeOf(s_t);

            bool getAll = false;
            uint lastID = 0;
            uint maxLog = 0;
            IntPtr eventList = IntPtr.Zero;
            uint numEvent = 0;

            // maxLog starts at 0, so this branch always runs and every call reads the whole log in
            // pages of USER_PAGE_SIZE.
            if (maxLog == 0)
            {
                getAll = true;
                maxLog = USER_PAGE_SIZE;
            }

            // lastID carries the ID of the last event read into the next BS2_GetLog call. With
            // 2500 events the loop reads 1024, 1024 and 452 and stops at the short page. A log of
            // exactly 2048 needs a third call, which returns 0 events.
            do
            {
                eventList = IntPtr.Zero;
                BS2ErrorCode err = (BS2ErrorCode)API.BS2_GetLog(this.sdkContext, deviceId, lastID, maxLog, out eventList, out numEvent);
                if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    // An SDK error ends the loop quietly, and the events read so far are still
                    // returned.
                    break;
                }
                if (numEvent != 0)
                {
                    IntPtr pt = eventList;

                    for (uint index = 0; index < numEvent; index++)
                    {
                        // Events lie back to back in the SDK buffer, Marshal.SizeOf(BS2Event)
                        // bytes apart. The buffer is released with BS2_ReleaseObject once every
                        // event in it has been converted.
                        BS2Event evt = (BS2Event)Marshal.PtrToStructure(pt, s_t);
                        EventLogRecord record = getEventLogRecordFromStruct(evt);
                        logRecords.Add(record);

                        pt += s_f;
                        lastID = evt.id;                        
                    }

                    API.BS2_ReleaseObject(eventList);
                }                
                if (numEvent < USER_PAGE_SIZE)
                    break;
            }
            while (getAll);

            return logRecords;
        }

        /// <summary>
        /// The event group is the code with its lower byte cleared, so every sub-code under a group
        /// lands in the same case. Category, Success, DoorID and TnaFunctionNo are set per group.
        /// Fields a case does not set keep EventLogRecord's defaults.
        /// </summary>
        private EventLogRecord getEventLogRecordFromStruct(BS2Event eventLog)
        {
            EventLogRecord record = new EventLogRecord();
            record.DeviceID = eventLog.deviceID.ToString();
            record.EventTime = Util.ConvertFromUnixTimestamp(eventLog.dateTime);
            record.EventID = (int)eventLog.id;
            // userID is decoded as UTF-8 with trailing zero bytes removed. For door and input
            // events, the same bytes are also reinterpreted as a BS2EventDetail structure.
            record.UserID = getUTF8FromBytes(eventLog.userID);
            record.InternalEventCode = eventLog.code;
            // This is the enum name for the full code, or the number as text when no member has
            // that value.
            record.InternalEventDescription = ((BS2EventCodeEnum)eventLog.code).ToString();

            // ConvertTo throws ArgumentException if userID is shorter than BS2EventDetail, which
            // fails the whole conversion.
            BS2EventDetail detail = ConvertTo<BS2EventDetail>(eventLog.userID);

            switch ((BS2EventCodeEnum)(eventLog.code & 0xFF00))
            {
                case BS2EventCodeEnum.DOOR_UNLOCKED:
                case BS2EventCodeEnum.DOOR_LOCKED:
                case BS2EventCodeEnum.DOOR_OPENED:
                case BS2EventCodeEnum.DOOR_CLOSED:
                case BS2EventCodeEnum.DOOR_FORCED_OPEN:
                case BS2EventCodeEnum.DOOR_HELD_OPEN:
                case BS2EventCodeEnum.DOOR_FORCED_OPEN_ALARM:
                case BS2EventCodeEnum.DOOR_FORCED_OPEN_ALARM_CLEAR:
                case BS2EventCodeEnum.DOOR_HELD_OPEN_ALARM:
                case BS2EventCodeEnum.DOOR_HELD_OPEN_ALARM_CLEAR:
                case BS2EventCodeEnum.DOOR_APB_ALARM:
                case BS2EventCodeEnum.DOOR_APB_ALARM_CLEAR:

                    record.Category = EventLogCategory.log_Door;
                    BS2EventDetail ev_detail = ConvertTo<BS2EventDetail>(eventLog.userID);
                    // Door events count as successful only for detail values 0 and 1. Any other
                    // value leaves Success at its default.
                    if (ev_detail.value == 0 || ev_detail.value == 1)
                    {
                        record.Success = EventSuccess.ev_Success;
                    }
                    record.DoorID = (int)ev_detail.doorID;
                    break;
                case BS2EventCodeEnum.ZONE_APB_ALARM:
                case BS2EventCodeEnum.ZONE_APB_ALARM_CLEAR:
                case BS2EventCodeEnum.ZONE_TIMED_APB_ALARM:
                case BS2EventCodeEnum.ZONE_TIMED_APB_ALARM_CLEAR:
                case BS2EventCodeEnum.ZONE_FIRE_ALARM:
                case BS2EventCodeEnum.ZONE_FIRE_ALARM_CLEAR:
                case BS2EventCodeEnum.ZONE_SCHEDULED_LOCK_VIOLATION:
                case BS2EventCodeEnum.ZONE_SCHEDULED_LOCK_START:
                case BS2EventCodeEnum.ZONE_SCHEDULED_LOCK_END:
                case BS2EventCodeEnum.ZONE_SCHEDULED_UNLOCK_START:
                case BS2EventCodeEnum.ZONE_SCHEDULED_UNLOCK_END:
                case BS2EventCodeEnum.ZONE_SCHEDULED_LOCK_ALARM:
                case BS2EventCodeEnum.ZONE_SCHEDULED_LOCK_ALARM_CLEAR:
                    record.Category = EventLogCategory.log_Zone;
                    record.Success = EventSuccess.ev_Undefined;
                    break;
                case BS2EventCodeEnum.DEVICE_INPUT_DETECTED:
                case BS2EventCodeEnum.SUPERVISED_INPUT_SHORT:
                case BS2EventCodeEnum.SUPERVISED_INPUT_OPEN:
                    record.Category = EventLogCategory.log_Device;
                    BS2EventDetail ev_detail2 = ConvertTo<BS2EventDetail>(eventLog.userID);
                    // For input events, the port number from the detail is stored in DoorID.
                    record.DoorID = (int)ev_detail2.port;
                    break;
                case BS2EventCodeEnum.USER_ENROLL_SUCCESS:
                case BS2EventCodeEnum.USER_ENROLL_FAIL:
                case BS2EventCodeEnum.USER_UPDATE_SUCCESS:
                case BS2EventCodeEnum.USER_UPDATE_FAIL:
                case BS2EventCodeEnum.USER_DELETE_SUCCESS:
                case BS2EventCodeEnum.USER_DELETE_FAIL:
                    record.Category = EventLogCategory.log_Enroll;
                    break;
                case BS2EventCodeEnum.VERIFY_SUCCESS:
                case BS2EventCodeEnum.VERIFY_FAIL:
                case BS2EventCodeEnum.VERIFY_DURESS:
                case BS2EventCodeEnum.IDENTIFY_SUCCESS:
                case BS2EventCodeEnum.IDENTIFY_FAIL:
                case BS2EventCodeEnum.IDENTIFY_DURESS:
                    record.Category = EventLogCategory.log_Verify;

                    // Every code of the VERIFY_FAIL and IDENTIFY_FAIL groups (e.g. 0x1102, or a finger
                    // no user matches) is a failure; success and duress codes are successes.
                    if ((eventLog.code & 0xFF00) == (int)BS2EventCodeEnum.VERIFY_FAIL || (eventLog.code & 0xFF00) == (int)BS2EventCodeEnum.IDENTIFY_FAIL) // authentication failed
                    {
                        record.TnaFunctionNo = -1;
                        record.Success = EventSuccess.ev_Fail;
                    }
                    else
                    {
                        record.Success = EventSuccess.ev_Success;
                        // For successful verify, identify or duress events, a positive param
                        // becomes TnaFunctionNo, and a param of 0 gives -1.
                        BS2TNAKeyEnum keyEnum = (BS2TNAKeyEnum)eventLog.param;

                        if ((int)keyEnum > 0)
                        {
                            record.TnaFunctionNo = (int)keyEnum;
                        }
                        else
                        {
                            record.TnaFunctionNo = -1;
                        }
                    }
                    break;
                default:
                    record.Category = EventLogCategory.log_Unknonw;
                    break;
            }

            // authentication failure category
            if ((eventLog.code & 0xFF00) == 0x1800)
            {
                record.Category = EventLogCategory.log_Verify;
                record.Success = EventSuccess.ev_Fail;
                record.TnaFunctionNo = -1;
            }            

            return record;            
            
        }

        /// <summary>
        /// An SDK failure is reported as false instead of thrown.
        /// </summary>
        public bool Device_ClearLog(string DeviceID)
        {
            uint deviceId = uint.Parse(DeviceID);
            bool result = true;
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_ClearLog(this.sdkContext, deviceId);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Starts real-time delivery for one device and reuses the shared onLogReceived delegate.
        /// After a successful SDK call, the mDevices indexer throws KeyNotFoundException for an ID
        /// not in the dictionary.
        /// </summary>
        public bool Device_StartLogMonitoring(string DeviceID)
        {
            bool result = true;
            uint deviceId = uint.Parse(DeviceID);

            if (this.onLogReceived == null)
            {
                this.onLogReceived = new API.OnLogReceived(this.RealtimeLogReceived);
            }

            BS2ErrorCode err = (BS2ErrorCode)API.BS2_StartMonitoringLog(this.sdkContext, deviceId, this.onLogReceived);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                result = false;
            }
            
            if (result)
            {
                this.mDevices[DeviceID].OnLogMonitoring = true;
            }            
            
            return result;
        }

        /// <summary>
        /// Stops delivery for one device. When no entry in mDevices is still flagged
        /// OnLogMonitoring, the shared delegate is dropped and the next start creates a new one. As
        /// with the start, an ID not in mDevices throws KeyNotFoundException after a successful
        /// stop.
        /// </summary>
        public bool Device_StopLogMonitoring(string DeviceID)
        {
            bool result = true;
            uint deviceId = uint.Parse(DeviceID);
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_StopMonitoringLog(this.sdkContext, deviceId);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                result = false;
            }
            if (result)
            {
                this.mDevices[DeviceID].OnLogMonitoring = false;
            }
            bool hasMonitoring = false;
            foreach (Device dev in mDevices.Values)
            {
                if (dev.OnLogMonitoring)
                {
                    hasMonitoring = true;
                    break;
                }
            }
            if (!hasMonitoring)
            {
                this.onLogReceived = null;
            }
            return result;
        }

        /// <summary>
        /// Called by the SDK for each real-time event, and the pointer is read as one BS2Event.
        /// Nothing is converted when no handler is subscribed. The handler runs on the thread that
        /// delivered this callback.
        /// </summary>
        private void RealtimeLogReceived(uint deviceID, IntPtr log)
        {
            if (log != IntPtr.Zero)
            {
                BS2Event eventLog = (BS2Event)Marshal.PtrToStructure(log, typeof(BS2Event));

                if (this.onReceivedLogEvent != null)
                {
                    EventLogRecord record = getEventLogRecordFromStruct(eventLog);
                    this.onReceivedLogEvent(record);
                }
            }
        }        
        #endregion
                
        #region Resource Update
        /// <summary>
        /// Pushes one image or a set of slides to a device in four steps: the bitmaps go to temp
        /// files, the display config is switched to suit the resource type when needed, each file
        /// is loaded into unmanaged memory, and all are sent in one BS2_UpdateResource call. An
        /// update error gives false. Display config errors and unreadable files throw.
        /// </summary>
        public bool Device_UpdateResource(string DeviceID, BS2ResourceTypeEnum resourceType, Bitmap[] Image_Png)
        {
            bool result = true;

            uint deviceId = uint.Parse(DeviceID);
            
            string[] imageFiles = null;
            int imageCount = 0;
            int modelNumber;

            if (resourceType == BS2ResourceTypeEnum.BS2_RESOURCE_TYPE_IMAGE)
            {
                // For a single image only Image_Png[0] is written out. For slides, every bitmap
                // gets its own temp file, in array order.
                imageFiles = new string[1];
                imageFiles[0] = Path.GetTempFileName();
                Image_Png[0].Save(imageFiles[0]);

                imageCount = Image_Png.Length;
            }
            else if (resourceType == BS2ResourceTypeEnum.BS2_RESOURCE_TYPE_SLIDE)
            {
                imageCount = Image_Png.Length;
                imageFiles = new string[imageCount];

                for (int i = 0; i < imageCount; i++)
                {
                    imageFiles[i] = Path.GetTempFileName();
                    Image_Png[i].Save(imageFiles[i]);
                }
            }

            // get device model number
            modelNumber = -1;
            // modelNumber stays -1 for a device not in mDevices, which sends it down the non-8
            // branch below.
            if (mDevices.ContainsKey(DeviceID))
            {
                modelNumber = mDevices[DeviceID].ModelNumber;
            }

            // get display config
            BS2DisplayConfig dispCfg;

            BS2ErrorCode err = (BS2ErrorCode)API.BS2_GetDisplayConfig(this.sdkContext, deviceId, out dispCfg);
            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                throw new Exception(string.Format("Error getting display config: {0}", err.ToString()));
            }

            // The display config is written only when background or bgTheme differ from the pair
            // this resource type and model use. msgTimeout is set to 1000 only in that case.
            if (resourceType == BS2ResourceTypeEnum.BS2_RESOURCE_TYPE_IMAGE)
            {
                if (modelNumber == 8) // BioStation 2
                {
                    if (dispCfg.background != 0 || dispCfg.bgTheme != 2)
                    {
                        dispCfg.background = 0;
                        dispCfg.bgTheme = 2;
                        dispCfg.msgTimeout = 1000;

                        err = (BS2ErrorCode)API.BS2_SetDisplayConfig(this.sdkContext, deviceId, ref dispCfg);
                        if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                        {
                            throw new Exception(string.Format("Error setting display config: {0}", err.ToString()));
                        }
                    }
                }
                else
                {
                    if (dispCfg.background != 0 || dispCfg.bgTheme != 1)
                    {
                        dispCfg.background = 0;
                        dispCfg.bgTheme = 1;
                        dispCfg.msgTimeout = 1000;

                        err = (BS2ErrorCode)API.BS2_SetDisplayConfig(this.sdkContext, deviceId, ref dispCfg);
                        if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                        {
                            throw new Exception(string.Format("Error setting display config: {0}", err.ToString()));
                        }
                    }
                }
            }
            else if (resourceType == BS2ResourceTypeEnum.BS2_RESOURCE_TYPE_SLIDE)
            {
                if (dispCfg.background != 2 || dispCfg.bgTheme != 2)
                {
                    dispCfg.background = 2;
                    dispCfg.bgTheme = 2;
                    dispCfg.msgTimeout = 1000;

                    err = (BS2ErrorCode)API.BS2_SetDisplayConfig(this.sdkContext, deviceId, ref dispCfg);
                    if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                    {
                        throw new Exception(string.Format("Error setting display config: {0}", err.ToString()));
                    }
                }
            }

            // One resource element carries every file, with entry i holding file i under index i.
            // A three-slide set is sent with numResData 3 and indexes 0, 1 and 2.
            BS2ResourceElement bs2Resource = Util.AllocateStructure<BS2ResourceElement>();
            // The progress delegate is held in a field for the length of the upload and set back
            // to null after it.
            this.cbOnProgressChanged = new API.OnProgressChanged(this.onGeneralProgressChanged);

            for (int i = 0; i < imageFiles.Length; i++)
            {                                
                IntPtr imageData = IntPtr.Zero;
                uint imageSize = 0;

                // A file Util.LoadBinary cannot read throws "Invalid Picture" for an image and an
                // exception with an empty message for slides.
                if (!Util.LoadBinary(imageFiles[i], out imageData, out imageSize))
                {
                    string message = "";
                    if (resourceType == BS2ResourceTypeEnum.BS2_RESOURCE_TYPE_IMAGE)
                    {
                        message = "Invalid Picture";
                    }

                    throw new Exception(message);
                }

                if (imageFiles[i].Trim().Length != 0)
                {                    
                    Marshal.FreeHGlobal(imageData); // loaded again just below
                    if (!Util.LoadBinary(imageFiles[i], out imageData, out imageSize))
                    {
                        string message = "";
                        if (resourceType == BS2ResourceTypeEnum.BS2_RESOURCE_TYPE_IMAGE)
                        {
                            message = "Invalid Picture";
                        }

                        throw new Exception(message);
                    }
                }
                
                bs2Resource.type = (byte)resourceType;
                // numResData counts the images set so far, so every image is sent, under its own
                // index, and freed after the upload below.
                bs2Resource.numResData = (uint)(i + 1);
                bs2Resource.resData[i].index = (byte)i;
                bs2Resource.resData[i].data = imageData;
                bs2Resource.resData[i].dataLen = imageSize;
            }
                                            
            // Update resource
            err = (BS2ErrorCode)API.BS2_UpdateResource(this.sdkContext, deviceId, ref bs2Resource, 0, this.cbOnProgressChanged);
            // Every loaded buffer is freed after the call, whether or not the update succeeded.
            for (int i = 0; i < bs2Resource.numResData; ++i)
            {
                Marshal.FreeHGlobal(bs2Resource.resData[i].data);
            }

            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                result = false;
            }

            this.cbOnProgressChanged = null;

            return result;
        }

        /// <summary>
        /// Progress reports from the SDK arrive here and are discarded.
        /// </summary>
        private void onGeneralProgressChanged(uint deviceID, uint ProgressPercentage)
        {

        }
        #endregion

        #region User

        /// <summary>
        /// Enrols one user, then brings the device's administrator list in line with user.Level.
        /// The card, finger and face buffers from getUserBlobFromTerminalUser are freed once
        /// BS2_EnrolUser returns, before an error code becomes an exception. The administrator step
        /// runs only after a successful enrol.
        /// </summary>
        public void User_AddUserToTerminal(string DeviceID, User user)
        {
            uint deviceId = uint.Parse(DeviceID);
            this.Device_GetDeviceUserList(DeviceID);

            BS2UserBlob[] outUser = this.getUserBlobFromTerminalUser(user);

            // Enroll User
            BS2ErrorCode err = BS2ErrorCode.BS_SDK_SUCCESS;
            try
            {
                err = (BS2ErrorCode)API.BS2_EnrolUser(this.sdkContext, deviceId, outUser, 1, 1);
            }
            catch (Exception e)
            {
                throw e;
            }

            if (outUser[0].cardObjs != IntPtr.Zero) Marshal.FreeHGlobal(outUser[0].cardObjs);
            if (outUser[0].fingerObjs != IntPtr.Zero) Marshal.FreeHGlobal(outUser[0].fingerObjs);
            if (outUser[0].faceObjs != IntPtr.Zero) Marshal.FreeHGlobal(outUser[0].faceObjs);

            if (err != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                throw new Exception(string.Format("Error {0}", err));
            }

            AddRemoveAdminOpEnum addRemove = AddRemoveAdminOpEnum.RemoveAdmin;
            // Any non-zero Level is treated as an administrator. A user with Level 0 goes through
            // RemoveAdmin, which removes an existing admin entry.
            if (user.Level != 0)
            {
                addRemove = AddRemoveAdminOpEnum.AddAdmin;
            }
            this.Device_AddRemoveAdminToDevice(DeviceID, user, addRemove);
        }
                
        /// <summary>
        /// Scans user[0].user.numFaces faces with the device's face enrol threshold as the quality
        /// threshold. Each scan is written into a new faceObjs buffer, tagged with its scan index.
        /// A config or scan error is printed and ends the method early.
        /// </summary>
        private void TestEnrollFace(uint devID, BS2UserBlob[] user)
        {
            BS2ErrorCode err = BS2ErrorCode.BS_SDK_SUCCESS;
            Console.WriteLine("Trying to get face config");

            byte enrollThreshold;
            BS2FaceConfig faceConfig;
            err = (BS2ErrorCode)API.BS2_GetFaceConfig(this.sdkContext, devID, out faceConfig);
            if (BS2ErrorCode.BS_SDK_SUCCESS != err)
            {
                Console.WriteLine("Got error({0}).", err);
            }
            else
            {
                enrollThreshold = faceConfig.enrollThreshold;

                int rawSize = Marshal.SizeOf(typeof(BS2Face));
                BS2Face[] rawFace = Util.AllocateStructureArray<BS2Face>(1);

                user[0].faceObjs = Marshal.AllocHGlobal(rawSize * user[0].user.numFaces);
                IntPtr tempPtr = user[0].faceObjs;

                // scan face
                this.cbFaceOnReadyToScan = new API.OnReadyToScan(this.ReadyToScanForFace);

                for (int i = 0; i < user[0].user.numFaces; i++)
                {
                    // scan and set quality threshold to enroll threshold.                    
                    Console.WriteLine("Trying to scan face[{0}]", i);
                    err = (BS2ErrorCode)API.BS2_ScanFace(this.sdkContext, devID, rawFace, enrollThreshold, this.cbFaceOnReadyToScan);
                    if (BS2ErrorCode.BS_SDK_SUCCESS != err)
                    {
                        Console.WriteLine("Got error({0}).", err);
                        return;
                    }

                    rawFace[0].faceIndex = (byte)i; // In order to identify each faces, index must be made
                    Marshal.StructureToPtr(rawFace[0], tempPtr, false);
                    // tempPtr moves forward by one BS2Face per scan, so face i lands at offset
                    // i*rawSize.
                    tempPtr += rawSize;
                }

                this.cbFaceOnReadyToScan = null;
            }
        }

        /// <summary>
        /// An SDK failure code is written to the event log, not thrown. Only exceptions from the
        /// call itself reach the caller.
        /// </summary>
        public void User_DeleteAllUsersFromDevice(string DeviceID)
        {
            uint deviceId = uint.Parse(DeviceID);

            try
            {
                BS2ErrorCode err = (BS2ErrorCode)API.BS2_RemoveAllUser(this.sdkContext, deviceId);
                if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    MainMod.WriteEventLog(new Exception(string.Format("Remove All User failed with code {0}", err.ToString())), StaticMembers.EventLogKey, "DeleteAllUsers", "DeleteAllUsers", EventLogEntryType.Error);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The ID is UTF-8 encoded into a zero-padded 32-byte block. An ID whose encoding is longer
        /// than 32 bytes makes Array.Copy throw ArgumentException. Returns true only when
        /// BS2_RemoveUser succeeds.
        /// </summary>
        public bool User_DeleteUserFromDevice(string DeviceID, string UserID)
        {
            bool result = false;
            uint deviceId = uint.Parse(DeviceID);

            BS2ErrorCode err = BS2ErrorCode.BS_SDK_SUCCESS;
            try
            {
                byte[] userIdByte = new byte[32];                
                byte[] targetIDByteCompare = getBytes(UserID);
                IntPtr idArray = Marshal.AllocHGlobal(32);
                Array.Clear(userIdByte, 0, 32);
                Array.Copy(targetIDByteCompare, 0, userIdByte, 0, targetIDByteCompare.Length);
                Marshal.Copy(userIdByte, 0, idArray, 32);

                err = (BS2ErrorCode)API.BS2_RemoveUser(this.sdkContext, deviceId, idArray, 1);
                Marshal.FreeHGlobal(idArray);
            }
            catch (Exception e)
            {
                throw e;
            }            
            result = (err == BS2ErrorCode.BS_SDK_SUCCESS);
            return result;
        }

        /// <summary>
        /// Scans FaceNumber faces and appends one FaceData, built from the last scan, to the faces
        /// passed in. Held faces are renumbered 0..n-1 and the new one gets n, so with two held
        /// faces it gets 2. result.Faces is the caller's own list, so these changes show in inFaces
        /// too. A config or scan error returns RESULT_ENROLL_ERROR before any renumbering.
        /// </summary>
        public FaceEnrollResult User_EnrollFace(string DeviceID, FaceEnrollResult inFaces, int FaceNumber)
        {
            FaceEnrollResult result = new FaceEnrollResult();
            if (inFaces != null)
            {
                result.Faces = inFaces.Faces;
            }

            uint deviceId = uint.Parse(DeviceID);

            byte enrollThreshold;

            BS2FaceConfig faceConfig;

            BS2ErrorCode err = BS2ErrorCode.BS_SDK_SUCCESS;
            err = (BS2ErrorCode)API.BS2_GetFaceConfig(this.sdkContext, deviceId, out faceConfig);
            if (BS2ErrorCode.BS_SDK_SUCCESS != err)
            {
                Console.WriteLine("Got error({0}).", err);
                result.ResultFlag = FaceEnrollResultEnum.RESULT_ENROLL_ERROR;
                return result;
            }
            else
            {
                enrollThreshold = faceConfig.enrollThreshold;

                int rawSize = Marshal.SizeOf(typeof(BS2Face));
                BS2Face[] rawFace = Util.AllocateStructureArray<BS2Face>(1);

                IntPtr tmpPtr = Marshal.AllocHGlobal(rawSize * FaceNumber);
                IntPtr tempPtr = tmpPtr;
                this.cbFaceOnReadyToScan = new API.OnReadyToScan(this.ReadyToScanForFace);

                for (int j = 0; j < FaceNumber; j++)
                {
                    // scan and set quality threshold to enroll threshold.                    
                    Console.WriteLine("Trying to scan face[{0}]", j);
                    err = (BS2ErrorCode)API.BS2_ScanFace(this.sdkContext, deviceId, rawFace, enrollThreshold, this.cbFaceOnReadyToScan);
                    if (BS2ErrorCode.BS_SDK_SUCCESS != err)
                    {
                        result.ResultFlag = FaceEnrollResultEnum.RESULT_ENROLL_ERROR;
                        return result;
                    }

                    rawFace[0].faceIndex = (byte)j; // In order to identify each faces, index must be made
                    Marshal.StructureToPtr(rawFace[0], tmpPtr, false);
                    tempPtr += rawSize;
                }

                for (int i = 0; i < result.Faces.Count; i++)
                {
                    result.Faces[i].FaceIndex = (byte)i;
                }

                FaceData fd = new FaceData();
                fd.FaceIndex = (byte)result.Faces.Count;
                fd.ImageData = rawFace[0].imageData;
                fd.ImageLen = rawFace[0].imageLen;
                fd.NumOfTemplate = rawFace[0].numOfTemplate;
                fd.TemplateData = rawFace[0].templateData;

                result.Faces.Add(fd);

                result.ResultFlag = FaceEnrollResultEnum.RESULT_OK;

                return result;
            }
        }

        /// <summary>
        /// Scans one finger twice into a single BS2Fingerprint, has the device check that the two
        /// templates match, and appends the result to the fingers passed in. result.Fingers is the
        /// caller's own list when inFPs is given, so the new finger shows there as well.
        /// </summary>
        public FPEnrollResult User_EnrollFP(string DeviceID, FpSecurityLevel secLevel, FPEnrollResult inFPs)
        {
            FPEnrollResult result = new FPEnrollResult();
            if (inFPs != null)
            {
                result.Fingers = inFPs.Fingers;
            }
            result.ResultFlag = default(FPEnrollResultEnum);

            uint deviceId = uint.Parse(DeviceID);
            BS2FingerprintConfig fpCfg;
            BS2FingerprintTemplateFormatEnum templateFormat = BS2FingerprintTemplateFormatEnum.FORMAT_SUPREMA;
            BS2ErrorCode err = BS2ErrorCode.BS_SDK_SUCCESS;

            try
            {
                err = (BS2ErrorCode)API.BS2_GetFingerprintConfig(this.sdkContext, deviceId, out fpCfg);


                this.cbFingerOnReadyToScan = new API.OnReadyToScan(this.ReadyToScanForFinger);
                uint qualityScore;
                BS2Fingerprint rawFing = Util.AllocateStructure<BS2Fingerprint>();
                uint i = 0;
                // i counts good scans only. The loop ends after two successful scans, template 0
                // then template 1, and retries the same template for as long as the device reports
                // low quality.
                while (i < 2)
                {
                    err = (BS2ErrorCode)API.BS2_ScanFingerprintEx(this.sdkContext, deviceId, ref rawFing, i, 40, (byte)templateFormat, out qualityScore, this.cbFingerOnReadyToScan);
                    if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                    {
                        if ((err == BS2ErrorCode.BS_SDK_ERROR_EXTRACTION_LOW_QUALITY) || (err == BS2ErrorCode.BS_SDK_ERROR_CAPTURE_LOW_QUALITY))
                        {
                            // A low-quality scan only sets the flag and goes round again. Any
                            // other scan error returns RESULT_ENROLL_ERROR at once.
                            result.ResultFlag = FPEnrollResultEnum.RESULT_BAD_QUALITY;
                        }
                        else
                        {
                            result.ResultFlag = FPEnrollResultEnum.RESULT_ENROLL_ERROR;
                            return result;
                        }
                    }
                    else { i++; }
                }

                err = (BS2ErrorCode)API.BS2_VerifyFingerprint(this.sdkContext, deviceId, ref rawFing);
                if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    // A mismatch between the two scans returns with the result flag unchanged,
                    // which is the RESULT_BAD_QUALITY flag if that was set, otherwise the default.
                    if (err == BS2ErrorCode.BS_SDK_ERROR_NOT_SAME_FINGERPRINT)
                    {
                        return result;
                    }
                    else
                    {
                        result.ResultFlag = FPEnrollResultEnum.RESULT_ENROLL_ERROR;
                        return result;
                    }
                }

                // The finger index is the count of fingers before this one is added, so the first
                // finger gets index 0 and, with fingers 0..n-1 already held, the new one gets n.
                rawFing.index = (byte)result.Fingers.Count;
                rawFing.flag = 0;

                FingerData fd = new FingerData();
                fd.FPData = rawFing.data;
                fd.Flag = rawFing.flag;
                fd.Index = rawFing.index;

                result.Fingers.Add(fd);
                // After the Add the count is at least 1, so a completed enrolment returns
                // RESULT_OK, replacing any earlier RESULT_BAD_QUALITY.
                if (result.Fingers.Count > 0)
                {
                    result.ResultFlag = FPEnrollResultEnum.RESULT_OK;
                }
            }
            catch (Exception e) { throw e; }

            return result;
        }

        /// <summary>
        /// Scans one card and copies its type and 32 number bytes. When the scan fails, the result
        /// comes back with those fields unset.
        /// </summary>
        public CardEnrollResult User_EnrollCard(string DeviceID)
        {
            uint deviceId = uint.Parse(DeviceID);
            CardEnrollResult cardResult = new CardEnrollResult();            
            
            BS2Card rawCard = Util.AllocateStructure<BS2Card>();

            // scan card
            this.cbCardOnReadyToScan = new API.OnReadyToScan(this.ReadyToScanForCard);
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_ScanCard(this.sdkContext, deviceId, out rawCard, this.cbCardOnReadyToScan);
            if (BS2ErrorCode.BS_SDK_SUCCESS == err)
            {
                // The card buffer follows the layout getUserBlobFromTerminalUser writes: type at
                // byte 0, a one-byte field at byte 1 that is skipped here, and 32 number bytes
                // from byte 2.
                byte type = rawCard.cardUnion[0];
                byte[] csn = new byte[32];
                Array.Copy(rawCard.cardUnion, 2, csn, 0, 32);

                cardResult.ByteCardNumber = csn;
                cardResult.Type = type;
            }

            this.cbCardOnReadyToScan = null;

            return cardResult;
        }

        /// <summary>
        /// Card scans pass 2 as fp_card_face; finger and face scans both pass 1.
        /// </summary>
        private void ReadyToScanForCard(uint deviceID, uint sequence)
        {            
            if (this.onScanReady != null)
            {
                this.onScanReady(deviceID.ToString(), 2);
            }
        }

        private void ReadyToScanForFinger(uint deviceID, uint sequence)
        {
            if (this.onScanReady != null)
            {
                this.onScanReady(deviceID.ToString(), 1);
            }
        }

        private void ReadyToScanForFace(uint deviceID, uint sequence)
        {
            if (this.onScanReady != null)
            {
                this.onScanReady(deviceID.ToString(), 1);
            }
        }

        /// <summary>
        /// Returns the device's users keyed by user ID, with Level taken from the device's operator
        /// list where the ID appears there. The IDs come in one list, and their data is read in
        /// pages of up to USER_PAGE_SIZE; 2500 users take pages of 1024, 1024 and 452. A page error
        /// stops reading and returns the users gathered so far. A failed list call returns an empty
        /// dictionary.
        /// </summary>
        public Dictionary<string, User> Device_GetDeviceUserList(string DeviceID)
        {
            uint deviceId = uint.Parse(DeviceID);
            Dictionary<string, User> devUserList = new Dictionary<string, User>();

            IntPtr userData = IntPtr.Zero;
            uint numUser = 0;
            API.IsAcceptableUserID cbIsAcceptableUserID = null;
            Dictionary<string, int> isAdminDict = new Dictionary<string, int>();

            BS2AuthConfig deviceAuthConfig = Util.AllocateStructure<BS2AuthConfig>();
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_GetAuthConfig(this.sdkContext, deviceId, out deviceAuthConfig);
            if (err == BS2ErrorCode.BS_SDK_SUCCESS)
            {
                for (int i = 0; i < deviceAuthConfig.operators.Length; i++)
                {
                    if (getUTF8FromBytes(deviceAuthConfig.operators[i].userID).Trim().Length > 0)
                    {                        
                        // Operator entries with a blank ID are skipped. Two entries with the same
                        // ID would make Add throw ArgumentException.
                        isAdminDict.Add(getUTF8FromBytes(deviceAuthConfig.operators[i].userID), deviceAuthConfig.operators[i].level);
                    }
                }
            }
            
            err = (BS2ErrorCode)API.BS2_GetUserList(this.sdkContext, deviceId, out userData, out numUser, cbIsAcceptableUserID);
            if (err == BS2ErrorCode.BS_SDK_SUCCESS)
            {                                
                if (numUser != 0)
                {
                    IntPtr pt = userData;
                    // One blob array is reused for every page. The card, finger and face objects
                    // of each user are released right after that user is copied.
                    BS2UserBlob[] userBlobs = new BS2UserBlob[USER_PAGE_SIZE];

                    uint pageIndex = 0;
                    while (pageIndex < numUser)
                    {
                        uint numPage = numUser - pageIndex;

                        if (numPage > USER_PAGE_SIZE)
                            numPage = USER_PAGE_SIZE;

                        err = (BS2ErrorCode)API.BS2_GetUserDatas(this.sdkContext, deviceId, pt, numPage, userBlobs, 0xffff);
                        if (err == BS2ErrorCode.BS_SDK_SUCCESS)
                        {

                            for (uint index = 0; index < numPage; index++)
                            {
                                User user = new User();

                                user.ID = getUTF8FromBytes(userBlobs[index].user.userID);
                                user.Name = getUTF8FromBytes(userBlobs[index].name);                                    
                                user.Pin = getUTF8FromBytes(userBlobs[index].pin);

                                if (isAdminDict.ContainsKey(user.ID))
                                {
                                    user.Level = isAdminDict[user.ID];
                                }

                                if (userBlobs[index].user.numCards > 0)
                                {
                                    // have cards associated with user
                                    Type t = typeof(BS2CSNCard);
                                    IntPtr tmpCardPtr = userBlobs[index].cardObjs;

                                    // Every pass reads the record at cardObjs itself, so the user
                                    // ends up with the first card's data and type.
                                    for (byte i = 0; i < userBlobs[index].user.numCards; i++)
                                    {
                                        BS2CSNCard rawCard = (BS2CSNCard)Marshal.PtrToStructure(tmpCardPtr, t);

                                        user.ByteCardNumber = rawCard.data;
                                        user.CardType = rawCard.type;
                                    }
                                }

                                // Two users with the same ID in one list would make Add throw
                                // ArgumentException.
                                devUserList.Add(user.ID, user);

                                if (userBlobs[index].cardObjs != IntPtr.Zero) API.BS2_ReleaseObject(userBlobs[index].cardObjs);
                                if (userBlobs[index].fingerObjs != IntPtr.Zero) API.BS2_ReleaseObject(userBlobs[index].fingerObjs);
                                if (userBlobs[index].faceObjs != IntPtr.Zero) API.BS2_ReleaseObject(userBlobs[index].faceObjs);
                            }
                            pageIndex += numPage;
                            // The user list is a packed array of 32-byte IDs, so the next page
                            // starts numPage*32 bytes further on.
                            pt += (int)numPage * 32;
                        }
                        else
                        {
                            Console.WriteLine("Got error({0}).", err);
                            break;
                        }
                    }
                }
            }

            return devUserList;
        }

        /// <summary>
        /// Reads the device's operator list, adds or removes one user, and writes the whole list
        /// back with BS2_SetAuthConfig. Operators already present keep their levels. If
        /// BS2_GetAuthConfig fails, the change is applied to an empty list.
        /// </summary>
        public bool Device_AddRemoveAdminToDevice(string DeviceID, User usrAdmin, AddRemoveAdminOpEnum AddRemove)
        {
            bool result = false;
            uint deviceId = uint.Parse(DeviceID);
            BS2AuthConfig deviceAuthConfig = Util.AllocateStructure<BS2AuthConfig>();
            BS2ErrorCode err = (BS2ErrorCode)API.BS2_GetAuthConfig(this.sdkContext, deviceId, out deviceAuthConfig);

            Dictionary<string, AdminOperators> isAdminDict = new Dictionary<string, AdminOperators>();
            if (err == BS2ErrorCode.BS_SDK_SUCCESS)
            {
                for (int i = 0; i < deviceAuthConfig.operators.Length; i++)
                {
                    if (getUTF8FromBytes(deviceAuthConfig.operators[i].userID).Trim().Length > 0)
                    {
                        AdminOperators admin = new AdminOperators();
                        admin.UserID = getUTF8FromBytes(deviceAuthConfig.operators[i].userID);
                        admin.level = deviceAuthConfig.operators[i].level;
                        isAdminDict.Add(admin.UserID, admin);
                    }
                }
            }

            // No change is needed if the user is already absent and the request is RemoveAdmin, or
            // already present and the request is AddAdmin. In both cases the device config is not
            // rewritten.
            if ((!isAdminDict.ContainsKey(usrAdmin.ID) && AddRemove == AddRemoveAdminOpEnum.RemoveAdmin)
                || isAdminDict.ContainsKey(usrAdmin.ID) && AddRemove == AddRemoveAdminOpEnum.AddAdmin)
            {
                // no change needed
                return true;
            }

            // RemoveAdmin here means the user should no longer be an administrator, so the entry
            // is removed. AddAdmin inserts the user at level 1.
            if (AddRemove == AddRemoveAdminOpEnum.RemoveAdmin)
            {
                isAdminDict.Remove(usrAdmin.ID);
            }
            else
            {
                AdminOperators newAdmin = new AdminOperators();
                newAdmin.level = 1;
                newAdmin.UserID = usrAdmin.ID;
                isAdminDict.Add(usrAdmin.ID, newAdmin);
            }


            // At most 10 operators fit. With ten already set, an AddAdmin for an eleventh user
            // throws here, before anything is written.
            if (isAdminDict.Values.Count > 10)
            {
                throw new Exception("Max Admin Number has been exceeded for device.\r\nPlease remove an Admin and try again");
            }

            // The array always has 10 slots. Only the first numOperators are filled from
            // isAdminDict, in its enumeration order.
            BS2AuthOperatorLevel[] tmpArray = Util.AllocateStructureArray<BS2AuthOperatorLevel>(10);
            int index = 0;
            foreach (AdminOperators admin1 in isAdminDict.Values)
            {
                tmpArray[index] = Util.AllocateStructure<BS2AuthOperatorLevel>();
                tmpArray[index].level = (byte)admin1.level;
                byte[] userIDByte = getBytes(admin1.UserID);
                Array.Clear(tmpArray[index].userID, 0, 32);
                // An ID whose UTF-8 form is longer than the userID array makes Array.Copy throw
                // ArgumentException.
                Array.Copy(userIDByte, tmpArray[index].userID, userIDByte.Length);
                index++;
            }
            deviceAuthConfig.numOperators = (byte)isAdminDict.Values.Count;
            deviceAuthConfig.operators = tmpArray;
                        
            err = BS2ErrorCode.BS_SDK_SUCCESS;
            try
            {
                // result becomes true once the device has taken the config. An error code it gives
                // makes this method fail with an exception, as the enrol does.
                err = (BS2ErrorCode)API.BS2_SetAuthConfig(this.sdkContext, deviceId, ref deviceAuthConfig);
                if (err != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    throw new Exception(string.Format("Error {0}", err));
                }
                result = true;
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Maps the SDK device type number to a display name. Any number outside 1 to 26 gives
        /// "Unknown".
        /// </summary>
        private string getModelName(uint modelType)
        {
            string modelName = "";

            switch (modelType)
            {
                case 1:
                    modelName = "BioEntry Plus";
                    break;
                case 2:
                    modelName = "BioEntry W";
                    break;
                case 3:
                    modelName = "BioLite Net";
                    break;
                case 4:
                    modelName = "Xpass";
                    break;
                case 5:
                    modelName = "Xpass S2";
                    break;
                case 6:
                    modelName = "Secure IO 2";
                    break;
                case 7:
                    modelName = "DM - 20";
                    break;
                case 8:
                    modelName = "BioStation 2";
                    break;
                case 9:
                    modelName = "BioStation A2";
                    break;
                case 10:
                    modelName = "FaceStation 2";
                    break;
                case 11:
                    modelName = "IO Device";
                    break;
                case 12:
                    modelName = "BioStation L2";
                    break;
                case 13:
                    modelName = "BioEntry W2";
                    break;
                case 14:
                    modelName = "CoreStation";
                    break;
                case 15:
                    modelName = "Output Module / OM - 120";
                    break;
                case 16:
                    modelName = "Input Module";
                    break;
                case 17:
                    modelName = "BioEntry P2";
                    break;
                case 18:
                    modelName = "BioLite N2";
                    break;
                case 19:
                    modelName = "XPass 2";
                    break;
                case 20:
                    modelName = "XPass S3";
                    break;
                case 21:
                    modelName = "BioEntry R2";
                    break;
                case 22:
                    modelName = "XPass D2";
                    break;
                case 23:
                    modelName = "Door Module 21";
                    break;
                case 24:
                    modelName = "XPass 2 KeyPad";
                    break;
                case 25:
                    modelName = "FaceLite";
                    break;
                case 26:
                    modelName = "XPass 2 KetPad";
                    break;
                default:
                    modelName = "Unknown";
                    break;
            }
            return modelName;
        }

        /// <summary>
        /// Builds the single BS2UserBlob that BS2_EnrolUser takes. Card, fingerprint and face
        /// records go into new unmanaged buffers, which the caller frees after enrolment. ID, name,
        /// PIN and photo go into the blob's own arrays.
        /// </summary>
        private BS2UserBlob[] getUserBlobFromTerminalUser(User inUser)
        {
            BS2UserBlob[] user = Util.AllocateStructureArray<BS2UserBlob>(1);
            byte[] userID = getBytes(inUser.ID);
            Array.Clear(user[0].user.userID, 0, 32);
            Array.Copy(userID, user[0].user.userID, userID.Length);

            #region Card
            // A user with an empty CardNumber gets no card. The record is a type byte, a size byte
            // and 32 bytes copied from ByteCardNumber, which must hold at least 32 bytes or
            // Marshal.Copy throws.
            if (!inUser.CardNumber.Equals(""))
            {
                user[0].user.numCards = 1;

                user[0].cardObjs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(BS2CSNCard)) * user[0].user.numCards);

                IntPtr tmpPtr = user[0].cardObjs;
                byte type = (byte)inUser.CardType;
                byte bitCount = (byte)inUser.CardNumberSize;
                byte[] csn = inUser.ByteCardNumber;

                Marshal.WriteByte(tmpPtr, type);
                tmpPtr += 1;
                Marshal.WriteByte(tmpPtr, bitCount);
                tmpPtr += 1;
                Marshal.Copy(csn, 0, tmpPtr, 32);
                tmpPtr += 32;
            }
            #endregion

            #region name
            byte[] inNameBuffer = getBytes(inUser.Name);
            // The UTF-8 name must fit the blob's name array, or Array.Copy throws
            // ArgumentException.
            Array.Copy(inNameBuffer, user[0].name, inNameBuffer.Length);
            #endregion
            
            #region photo
            // The photo goes through a temp file and Util.LoadBinary. It is copied only when it is
            // 1 to 16383 bytes long; otherwise the blob carries no photo.
            if (inUser.Foto != null)
            {
                string tempFileForPhoto = Path.GetTempFileName();
                System.IO.File.WriteAllBytes(tempFileForPhoto, inUser.Foto);
                IntPtr tempPhotoPtr = new IntPtr();
                uint photoSize = 0;

                if (Util.LoadBinary(tempFileForPhoto, out tempPhotoPtr, out photoSize))
                {
                    if (photoSize > 0 && photoSize < 16384)// image size needs to be less than or equal to 15KB
                    {
                        user[0].photo.size = photoSize;
                        Marshal.Copy(tempPhotoPtr, user[0].photo.data, 0, (int)photoSize);
                        Marshal.FreeHGlobal(tempPhotoPtr);
                    }
                }
            }
            #endregion
                        
            #region pin
            // A PIN of four characters (ignoring surrounding whitespace) or longer is passed through
            // BS2_MakePinCode to produce the 32-byte encoded form the device expects; the raw
            // branch below is no longer taken, and a shorter PIN leaves the pin field empty.
            if (inUser.Pin.Trim().Length == 4 || inUser.Pin.Length > 4)
            {
                IntPtr intPinCode = Marshal.AllocHGlobal(32);
                IntPtr rawPin = Marshal.StringToHGlobalAnsi(inUser.Pin);

                BS2ErrorCode err = (BS2ErrorCode)API.BS2_MakePinCode(this.sdkContext, rawPin, intPinCode);
                if (BS2ErrorCode.BS_SDK_SUCCESS == err)
                {
                    Marshal.Copy(intPinCode, user[0].pin, 0, 32);
                    Marshal.FreeHGlobal(intPinCode);
                }
                else
                {
                    throw new Exception(string.Format("Error creating encrypted pin code {0}", user.ToString()));
                }

            }
            else if (inUser.Pin.Length > 4)
            {
                user[0].pin = getBytes(inUser.Pin);
            }
            #endregion

            #region Fingerprint
            // Each fingerprint record is an index byte, a flag byte, two skipped bytes and 768
            // template bytes, so record i starts 772*i bytes into the buffer. FPData must hold at
            // least 768 bytes.
            if (inUser.FingerPrints.Count > 0)
            {
                user[0].user.numFingers = (byte)inUser.FingerPrints.Count;
                user[0].fingerObjs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(BS2Fingerprint)) * inUser.FingerPrints.Count);
                IntPtr tmpPtr = user[0].fingerObjs;

                for (int i = 0; i < inUser.FingerPrints.Count; i++)
                {
                    byte index = inUser.FingerPrints[i].Index;
                    byte flag = inUser.FingerPrints[i].Flag;
                    byte[] fpData = inUser.FingerPrints[i].FPData;

                    Marshal.WriteByte(tmpPtr, index);
                    tmpPtr += 1;
                    Marshal.WriteByte(tmpPtr, flag);
                    tmpPtr += 3;
                    Marshal.Copy(fpData, 0, tmpPtr, 768);
                    tmpPtr += 768;
                }
            }
            #endregion

            #region Face

            // Each face record holds index, template count and flag bytes, a 16-bit image length
            // at byte 4, the image from byte 8, and then 90240 template bytes. ImageData and
            // TemplateData must be at least that long, or Marshal.Copy throws.
            if (inUser.FaceData.Count > 0)
            {
                user[0].faceObjs = IntPtr.Zero;
                user[0].user.numFaces = (byte)inUser.FaceData.Count;
                user[0].setting.securityLevel = 3; // Face security level 4(=Loose) is not supported. So we have to set level to 3(= Normal) instead of using user blob
                user[0].faceObjs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(BS2Face)) * inUser.FaceData.Count);
                IntPtr tmpPtr = user[0].faceObjs;

                for (int i = 0; i < inUser.FaceData.Count; i++)
                {
                    byte faceIndex = Convert.ToByte(inUser.FaceData[i].FaceIndex);
                    byte numOfTemplate = Convert.ToByte(inUser.FaceData[i].NumOfTemplate);
                    byte flag = Convert.ToByte(inUser.FaceData[i].Flag);
                    ushort imageLen = Convert.ToUInt16(inUser.FaceData[i].ImageLen);
                    byte[] imageData = inUser.FaceData[i].ImageData;
                    byte[] templateData = inUser.FaceData[i].TemplateData;

                    Marshal.WriteByte(tmpPtr, faceIndex);
                    tmpPtr += 1;
                    Marshal.WriteByte(tmpPtr, numOfTemplate);
                    tmpPtr += 1;
                    Marshal.WriteByte(tmpPtr, flag);
                    tmpPtr += 2;
                    Marshal.WriteInt16(tmpPtr, (short)imageLen);
                    tmpPtr += 4;
                    Marshal.Copy(imageData, 0, tmpPtr, BS2Environment.BS2_FACE_IMAGE_SIZE);
                    tmpPtr += BS2Environment.BS2_FACE_IMAGE_SIZE;
                    Marshal.Copy(templateData, 0, tmpPtr, 90240);
                    tmpPtr += 90240;
                }
            }
            else
            {
                user[0].faceObjs = IntPtr.Zero;
            }
            #endregion
            
            // Validity period as Unix timestamps, followed by the per-user security level and the
            // finger, card and ID authentication modes, each stored as a byte.
            user[0].setting.startTime = Convert.ToUInt32(Util.ConvertToUnixTimestamp(inUser.StartDate));
            user[0].setting.endTime = Convert.ToUInt32(Util.ConvertToUnixTimestamp(inUser.EndDate));
            user[0].setting.securityLevel = (byte)inUser.SecurityLevel;
            user[0].setting.fingerAuthMode = (byte)inUser.FingerAuthMode;
            user[0].setting.cardAuthMode = (byte)inUser.CardAuthMode;
            user[0].setting.idAuthMode = (byte)inUser.IDAuthMode;
                     
            return user;
        }        

        /// <summary>
        /// Decodes UTF-8 and drops trailing NUL padding, so the bytes '4', '2', 0, 0 become "42".
        /// Zero bytes inside the text are kept.
        /// </summary>
        private static String getUTF8FromBytes(byte[] input)
        {
            return System.Text.Encoding.UTF8.GetString(input).TrimEnd('\0');
        }

        /// <summary>
        /// Plain UTF-8 with no terminator. Callers copy it into fixed-size zeroed arrays.
        /// </summary>
        private static byte[] getBytes(string input)
        {
            return Encoding.UTF8.GetBytes(input);
        }

        /// <summary>
        /// Copies the whole array to unmanaged memory and reads a T from its start. Bytes beyond
        /// the size of T are ignored, and a shorter array throws ArgumentException.
        /// </summary>
        private static T ConvertTo<T>(byte[] src)
        {
            if (src.Length < Marshal.SizeOf(typeof(T)))
                throw new ArgumentException("array size is less than object size", "src");

            IntPtr intPtr = Marshal.AllocHGlobal(src.Length);
            Marshal.Copy(src, 0, intPtr, src.Length);
            T ret = (T)Marshal.PtrToStructure(intPtr, typeof(T));
            Marshal.FreeHGlobal(intPtr);
            return ret;
        }
        #endregion

        #region Common admin class
        /// <summary>
        /// Holds one operator's ID and level while Device_AddRemoveAdminToDevice rebuilds the list.
        /// </summary>
        public class AdminOperators
        {
            public int level;
            public string UserID = "";
        }

        #endregion
    }
}
