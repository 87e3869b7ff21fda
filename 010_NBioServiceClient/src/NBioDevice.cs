/*
 * Holds one fingerprint device's id, auto-on permission and description as a COM-visible object.
 * NBioSrvClient fills these from the device list the service returns.
 */
using System;
using System.Runtime.InteropServices;

namespace NBioServiceClient
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("796D2136-9C7D-446f-AB85-066D3AE2E198"), ComVisible(true), ComSourceInterfaces(typeof(INBioSrvClientEvents))]
    public class NBioDevice
    {
        public NBioDevice()
        {
        }

        /// <summary>
        /// Sets all three values through their properties; NBioSrvClient.CheckDevice builds one of
        /// these for each device the service reports.
        /// </summary>
        public NBioDevice(int deviceid, bool allowautoon, string devicedesc)
        {
            DeviceId = deviceid;
            AllowAutoOn = allowautoon;
            DeviceDescricption = devicedesc;
        }

        private int deviceid;
        public int DeviceId { get { return deviceid; } set { deviceid = value; } }

        private bool allowautoon;
        /// <summary>
        /// StartOnFinger and StartOnFingerNoMatch start polling only when at least one listed
        /// device has this set.
        /// </summary>
        public bool AllowAutoOn { get { return allowautoon; } set { allowautoon = value; } }

        private string devicedescription;
        public string DeviceDescricption { get { return devicedescription; } set { devicedescription = value; } }


    }
}
