// Stand-in for the Suprema terminal SDK (BioStar 2 device SDK, native BS_SDK_V2 library and its
// C# wrapper `API`), which can't be had. Only the calls 006_JalviTec makes, with the wrapper's
// P/Invoke-style signatures (IntPtr context, out/ref structures, native buffers released with
// BS2_ReleaseObject). The terminals are simulated in-process (Terminal.cs says how one is set
// up): once a context is initialised and given its device listener, every configured terminal
// "connects to the server" (OnDeviceAccepted). Other calls act on the terminal's memory and
// need it connected (BS2_ConnectDevice); events the terminals log are also passed to the
// BS2_StartMonitoringLog callback. For 006's test of a six-digit PIN, BS2_EnrolUser refuses a user
// blob whose pin array is shorter than BS2_PIN_HASH_SIZE, as the P/Invoke marshaller does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Suprema
{
    public static class API
    {
        public delegate void OnDeviceFound(UInt32 deviceId);
        public delegate void OnDeviceAccepted(UInt32 deviceId);
        public delegate void OnDeviceConnected(UInt32 deviceId);
        public delegate void OnDeviceDisconnected(UInt32 deviceId);
        public delegate void OnProgressChanged(UInt32 deviceId, UInt32 progressPercentage);
        public delegate void OnReadyToScan(UInt32 deviceId, UInt32 sequence);
        public delegate void OnLogReceived(UInt32 deviceId, IntPtr log);
        public delegate int IsAcceptableUserID(string uid);

        sealed class Context
        {
            public bool Initialized;
            public ushort ServerPort;
            public long KeepAliveMs;
            public OnDeviceFound Found;
            public OnDeviceAccepted Accepted;
            public OnDeviceConnected Connected;
            public OnDeviceDisconnected Disconnected;
            public readonly HashSet<uint> Online = new HashSet<uint>();
            public readonly List<uint> Searched = new List<uint>();
            public readonly Dictionary<uint, OnLogReceived> Monitors = new Dictionary<uint, OnLogReceived>();
            public Timer Sensors;
            public int Polling;
        }

        static readonly Dictionary<IntPtr, Context> contexts = new Dictionary<IntPtr, Context>();
        static int lastContext;
        static IntPtr version;

        const int OK = (int)BS2ErrorCode.BS_SDK_SUCCESS;
        const int USER_ID = BS2Environment.BS2_USER_ID_SIZE;

        #region Context
        public static IntPtr BS2_Version()
        {
            lock (Terminal.Sync)
            {
                if (version == IntPtr.Zero)
                    version = Marshal.StringToHGlobalAnsi("2.6 (terminal stand-in)");
                return version;
            }
        }

        public static IntPtr BS2_AllocateContext()
        {
            lock (Terminal.Sync)
            {
                IntPtr handle = new IntPtr(++lastContext);
                contexts[handle] = new Context();
                return handle;
            }
        }

        public static void BS2_ReleaseContext(IntPtr context)
        {
            Context c;
            lock (Terminal.Sync)
            {
                if (!contexts.TryGetValue(context, out c))
                    return;
                contexts.Remove(context);
            }
            if (c.Sensors != null)
                c.Sensors.Dispose();
        }

        public static int BS2_SetServerPort(IntPtr context, UInt16 serverPort)
        {
            return WithContext(context, c => { c.ServerPort = serverPort; return OK; });
        }

        public static int BS2_Initialize(IntPtr context)
        {
            return WithContext(context, c =>
            {
                if (!c.Initialized)
                    c.Sensors = new Timer(_ => PollSensors(c), null, 500, 500);
                c.Initialized = true;
                return OK;
            });
        }

        public static int BS2_SetDeviceEventListener(IntPtr context, OnDeviceFound ptrDeviceFound, OnDeviceAccepted ptrDeviceAccepted, OnDeviceConnected ptrDeviceConnected, OnDeviceDisconnected ptrDeviceDisconnected)
        {
            List<uint> accepted = new List<uint>();
            int err = WithContext(context, c =>
            {
                if (!c.Initialized)
                    return (int)BS2ErrorCode.BS_SDK_ERROR_UNINITIALIZED;
                c.Found = ptrDeviceFound;
                c.Accepted = ptrDeviceAccepted;
                c.Connected = ptrDeviceConnected;
                c.Disconnected = ptrDeviceDisconnected;
                accepted.AddRange(Terminal.All.Keys);
                return OK;
            });
            if (ptrDeviceAccepted != null)
                foreach (uint id in accepted)
                    Raise(ptrDeviceAccepted, id);
            return err;
        }

        public static int BS2_SetKeepAliveTimeout(IntPtr context, long ms)
        {
            return WithContext(context, c => { c.KeepAliveMs = ms; return OK; });
        }

        public static int BS2_ReleaseObject(IntPtr obj)
        {
            if (obj == IntPtr.Zero)
                return (int)BS2ErrorCode.BS_SDK_ERROR_NULL_POINTER;
            Marshal.FreeHGlobal(obj);
            return OK;
        }

        public static int BS2_MakePinCode(IntPtr context, IntPtr plaintext, IntPtr ciphertext)
        {
            if (plaintext == IntPtr.Zero || ciphertext == IntPtr.Zero)
                return (int)BS2ErrorCode.BS_SDK_ERROR_NULL_POINTER;
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.ASCII.GetBytes(Marshal.PtrToStringAnsi(plaintext)));
            Marshal.Copy(hash, 0, ciphertext, BS2Environment.BS2_PIN_HASH_SIZE);
            return OK;
        }
        #endregion

        #region Device
        public static int BS2_SearchDevicesEx(IntPtr context, IntPtr hostipAddr)
        {
            // The simulated terminals answer any search, whatever subnet it is sent to.
            List<uint> found = new List<uint>();
            OnDeviceFound cb = null;
            int err = WithContext(context, c =>
            {
                c.Searched.Clear();
                c.Searched.AddRange(Terminal.All.Keys);
                found.AddRange(c.Searched);
                cb = c.Found;
                return OK;
            });
            if (cb != null)
                foreach (uint id in found)
                    cb(id);
            return err;
        }

        public static int BS2_GetDevices(IntPtr context, out IntPtr deviceListObj, out UInt32 numDevice)
        {
            IntPtr list = IntPtr.Zero;
            uint count = 0;
            int err = WithContext(context, c =>
            {
                count = (uint)c.Searched.Count;
                if (count > 0)
                {
                    list = Marshal.AllocHGlobal((int)count * sizeof(uint));
                    for (int i = 0; i < count; i++)
                        Marshal.WriteInt32(list, i * sizeof(uint), (int)c.Searched[i]);
                }
                return OK;
            });
            deviceListObj = list;
            numDevice = count;
            return err;
        }

        public static int BS2_GetDeviceInfo(IntPtr context, UInt32 deviceId, out BS2SimpleDeviceInfo deviceInfo)
        {
            BS2SimpleDeviceInfo info = new BS2SimpleDeviceInfo();
            int err = OnTerminal(context, deviceId, false, (c, t) =>
            {
                info.id = t.Id;
                info.type = t.Type;
                info.connectionMode = 1;
                info.ipv4Address = BitConverter.ToUInt32(t.Address.GetAddressBytes(), 0);
                info.port = t.Port;
                return OK;
            });
            deviceInfo = info;
            return err;
        }

        public static int BS2_ConnectDevice(IntPtr context, UInt32 deviceId)
        {
            OnDeviceConnected cb = null;
            int err = OnTerminal(context, deviceId, false, (c, t) =>
            {
                if (c.Online.Add(deviceId))
                    cb = c.Connected;
                return OK;
            });
            if (err != OK)
                return (int)BS2ErrorCode.BS_SDK_ERROR_CANNOT_CONNECT_SOCKET;
            if (cb != null)
                Raise(cb, deviceId);
            return err;
        }

        public static int BS2_DisconnectDevice(IntPtr context, UInt32 deviceId)
        {
            OnDeviceDisconnected cb = null;
            int err = OnTerminal(context, deviceId, false, (c, t) =>
            {
                if (c.Online.Remove(deviceId))
                    cb = c.Disconnected;
                c.Monitors.Remove(deviceId);
                return OK;
            });
            if (cb != null)
                Raise(cb, deviceId);
            return err;
        }

        public static int BS2_GetDeviceTime(IntPtr context, UInt32 deviceId, out UInt32 gmtTime)
        {
            uint now = 0;
            int err = OnTerminal(context, deviceId, true, (c, t) => { now = t.Now; return OK; });
            gmtTime = now;
            return err;
        }

        public static int BS2_SetDeviceTime(IntPtr context, UInt32 deviceId, UInt32 gmtTime)
        {
            return OnTerminal(context, deviceId, true, (c, t) =>
            {
                t.ClockOffset = (long)gmtTime - (long)Util.ConvertToUnixTimestamp(DateTime.UtcNow);
                t.AddEvent(BS2EventCodeEnum.DEVICE_TIME_SET, "", 0);
                return OK;
            });
        }

        public static int BS2_LockDevice(IntPtr context, UInt32 deviceId)
        {
            return OnTerminal(context, deviceId, true, (c, t) => { t.Locked = true; t.AddEvent(BS2EventCodeEnum.DEVICE_UI_LOCKED, "", 0); return OK; });
        }

        public static int BS2_UnlockDevice(IntPtr context, UInt32 deviceId)
        {
            return OnTerminal(context, deviceId, true, (c, t) => { t.Locked = false; t.AddEvent(BS2EventCodeEnum.DEVICE_UI_UNLOCKED, "", 0); return OK; });
        }

        public static int BS2_GetDisplayConfig(IntPtr context, UInt32 deviceId, out BS2DisplayConfig config)
        {
            BS2DisplayConfig copy = new BS2DisplayConfig();
            int err = OnTerminal(context, deviceId, true, (c, t) => { copy = t.Display; return OK; });
            config = copy;
            return err;
        }

        public static int BS2_SetDisplayConfig(IntPtr context, UInt32 deviceId, ref BS2DisplayConfig config)
        {
            BS2DisplayConfig copy = config;
            return OnTerminal(context, deviceId, true, (c, t) => { t.Display = copy; return OK; });
        }

        public static int BS2_UpdateResource(IntPtr context, UInt32 deviceId, ref BS2ResourceElement resourceObj, byte priority, OnProgressChanged ptrProgressChanged)
        {
            BS2ResourceElement res = resourceObj;
            if (res.resData == null || res.numResData > res.resData.Length)
                return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
            int err = OnTerminal(context, deviceId, true, (c, t) =>
            {
                List<byte[]> items = new List<byte[]>();
                for (int i = 0; i < res.numResData; i++)
                {
                    if (res.resData[i].data == IntPtr.Zero)
                        return (int)BS2ErrorCode.BS_SDK_ERROR_NULL_POINTER;
                    byte[] data = new byte[res.resData[i].dataLen];
                    Marshal.Copy(res.resData[i].data, data, 0, data.Length);
                    items.Add(data);
                }
                t.Resources[res.type] = items;
                t.AddEvent(BS2EventCodeEnum.DEVICE_RESOURCE_UPGRADED, "", 0);
                return OK;
            });
            if (err == OK && ptrProgressChanged != null)
                ptrProgressChanged(deviceId, 100);
            return err;
        }
        #endregion

        #region Log
        public static int BS2_GetLog(IntPtr context, UInt32 deviceId, UInt32 eventId, UInt32 amount, out IntPtr logObjs, out UInt32 numLog)
        {
            IntPtr buffer = IntPtr.Zero;
            uint count = 0;
            int err = OnTerminal(context, deviceId, true, (c, t) =>
            {
                List<BS2Event> events = t.Log.FindAll(e => e.id > eventId);
                if (amount != 0 && events.Count > amount)
                    events.RemoveRange((int)amount, events.Count - (int)amount);
                count = (uint)events.Count;
                if (count > 0)
                {
                    int size = Marshal.SizeOf(typeof(BS2Event));
                    buffer = Marshal.AllocHGlobal(size * events.Count);
                    for (int i = 0; i < events.Count; i++)
                        Marshal.StructureToPtr(events[i], buffer + i * size, false);
                }
                return OK;
            });
            logObjs = buffer;
            numLog = count;
            return err;
        }

        public static int BS2_ClearLog(IntPtr context, UInt32 deviceId)
        {
            return OnTerminal(context, deviceId, true, (c, t) =>
            {
                t.Log.Clear();
                t.AddEvent(BS2EventCodeEnum.DEVICE_EVENT_LOG_CLEARED, "", 0);
                return OK;
            });
        }

        public static int BS2_StartMonitoringLog(IntPtr context, UInt32 deviceId, OnLogReceived ptrLogReceived)
        {
            return OnTerminal(context, deviceId, true, (c, t) => { c.Monitors[deviceId] = ptrLogReceived; return OK; });
        }

        public static int BS2_StopMonitoringLog(IntPtr context, UInt32 deviceId)
        {
            return OnTerminal(context, deviceId, true, (c, t) => { c.Monitors.Remove(deviceId); return OK; });
        }
        #endregion

        #region User
        public static int BS2_GetUserList(IntPtr context, UInt32 deviceId, out IntPtr outUidObjs, out UInt32 outNumUids, IsAcceptableUserID cbIsAcceptableUserID)
        {
            IntPtr buffer = IntPtr.Zero;
            List<string> ids = new List<string>();
            int err = OnTerminal(context, deviceId, true, (c, t) => { ids.AddRange(t.Users.Keys); return OK; });
            if (cbIsAcceptableUserID != null)
                ids.RemoveAll(id => cbIsAcceptableUserID(id) == 0);
            if (err == OK && ids.Count > 0)
            {
                buffer = Marshal.AllocHGlobal(ids.Count * USER_ID);
                for (int i = 0; i < ids.Count; i++)
                    Marshal.Copy(Fixed(ids[i], USER_ID), 0, buffer + i * USER_ID, USER_ID);
            }
            outUidObjs = buffer;
            outNumUids = (uint)(err == OK ? ids.Count : 0);
            return err;
        }

        public static int BS2_GetUserDatas(IntPtr context, UInt32 deviceId, IntPtr uids, UInt32 uidCount, [In, Out] BS2UserBlob[] userBlob, UInt32 userMask)
        {
            if (uids == IntPtr.Zero || userBlob == null || userBlob.Length < uidCount)
                return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
            return OnTerminal(context, deviceId, true, (c, t) =>
            {
                for (int i = 0; i < uidCount; i++)
                {
                    UserRecord u;
                    if (!t.Users.TryGetValue(ReadId(uids + i * USER_ID), out u))
                        return (int)BS2ErrorCode.BS_SDK_ERROR_CANNOT_FIND_USER;
                    BS2UserBlob blob = Clone(u.Blob);
                    blob.cardObjs = ToNative(u.Cards);
                    blob.fingerObjs = ToNative(u.Fingers);
                    blob.faceObjs = ToNative(u.Faces);
                    userBlob[i] = blob;
                }
                return OK;
            });
        }

        public static int BS2_EnrolUser(IntPtr context, UInt32 deviceId, BS2UserBlob[] userBlob, UInt32 userCount, byte overwrite)
        {
            if (userBlob == null || userBlob.Length < userCount)
                return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
            foreach (BS2UserBlob b in userBlob) // as the wrapper's P/Invoke marshaller (.NET Framework) does
                if (b.pin != null && b.pin.Length < BS2Environment.BS2_PIN_HASH_SIZE)
                    throw new ArgumentException("Type could not be marshaled because the length of an embedded array instance does not match the declared length in the layout.");
            return OnTerminal(context, deviceId, true, (c, t) =>
            {
                for (int i = 0; i < userCount; i++)
                {
                    BS2UserBlob b = userBlob[i];
                    string id = Text(b.user.userID);
                    bool exists = t.Users.ContainsKey(id);
                    if (id.Length == 0 || (exists && overwrite == 0))
                    {
                        t.AddEvent(exists ? BS2EventCodeEnum.USER_UPDATE_FAIL : BS2EventCodeEnum.USER_ENROLL_FAIL, id, 0);
                        return (int)(id.Length == 0 ? BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM : BS2ErrorCode.BS_SDK_ERROR_DUPLICATE_ID);
                    }
                    UserRecord u = new UserRecord();
                    u.Id = id;
                    u.Cards = FromNative(b.cardObjs, b.user.numCards * Marshal.SizeOf(typeof(BS2CSNCard)));
                    u.Fingers = FromNative(b.fingerObjs, b.user.numFingers * Marshal.SizeOf(typeof(BS2Fingerprint)));
                    u.Faces = FromNative(b.faceObjs, b.user.numFaces * Marshal.SizeOf(typeof(BS2Face)));
                    b.pin = Fixed(b.pin, BS2Environment.BS2_PIN_HASH_SIZE);
                    b.cardObjs = b.fingerObjs = b.faceObjs = IntPtr.Zero;
                    u.Blob = Clone(b);
                    t.Users[id] = u;
                    t.AddEvent(exists ? BS2EventCodeEnum.USER_UPDATE_SUCCESS : BS2EventCodeEnum.USER_ENROLL_SUCCESS, id, 0);
                }
                return OK;
            });
        }

        public static int BS2_RemoveUser(IntPtr context, UInt32 deviceId, IntPtr uids, UInt32 uidCount)
        {
            if (uids == IntPtr.Zero)
                return (int)BS2ErrorCode.BS_SDK_ERROR_NULL_POINTER;
            return OnTerminal(context, deviceId, true, (c, t) =>
            {
                int err = OK;
                for (int i = 0; i < uidCount; i++)
                {
                    string id = ReadId(uids + i * USER_ID);
                    if (t.Users.Remove(id))
                        t.AddEvent(BS2EventCodeEnum.USER_DELETE_SUCCESS, id, 0);
                    else
                    {
                        t.AddEvent(BS2EventCodeEnum.USER_DELETE_FAIL, id, 0);
                        err = (int)BS2ErrorCode.BS_SDK_ERROR_CANNOT_FIND_USER;
                    }
                }
                return err;
            });
        }

        public static int BS2_RemoveAllUser(IntPtr context, UInt32 deviceId)
        {
            return OnTerminal(context, deviceId, true, (c, t) =>
            {
                t.Users.Clear();
                t.AddEvent(BS2EventCodeEnum.USER_DELETE_ALL_SUCCESS, "", 0);
                return OK;
            });
        }

        public static int BS2_GetAuthConfig(IntPtr context, UInt32 deviceId, out BS2AuthConfig config)
        {
            BS2AuthConfig copy = Util.AllocateStructure<BS2AuthConfig>();
            int err = OnTerminal(context, deviceId, true, (c, t) => { copy = Clone(t.Auth); return OK; });
            config = copy;
            return err;
        }

        public static int BS2_SetAuthConfig(IntPtr context, UInt32 deviceId, ref BS2AuthConfig config)
        {
            if (config.operators == null || config.operators.Length != BS2Environment.BS2_MAX_OPERATORS || config.numOperators > BS2Environment.BS2_MAX_OPERATORS)
                return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
            BS2AuthConfig copy = Clone(config);
            return OnTerminal(context, deviceId, true, (c, t) =>
            {
                if (File.Exists(Terminal.SensorFile(deviceId, "refuse")))
                    return (int)BS2ErrorCode.BS_SDK_ERROR_CANNOT_WRITE_CONFIG_FILE;
                t.Auth = copy;
                return OK;
            });
        }
        #endregion

        #region Scan
        public static int BS2_GetFingerprintConfig(IntPtr context, UInt32 deviceId, out BS2FingerprintConfig config)
        {
            config = new BS2FingerprintConfig();
            return OnTerminal(context, deviceId, true, (c, t) => OK);
        }

        public static int BS2_GetFaceConfig(IntPtr context, UInt32 deviceId, out BS2FaceConfig config)
        {
            config = new BS2FaceConfig { enrollThreshold = 4 };
            return OnTerminal(context, deviceId, true, (c, t) => OK);
        }

        public static int BS2_ScanFingerprintEx(IntPtr context, UInt32 deviceId, ref BS2Fingerprint fingerprint, UInt32 templateIndex, UInt32 quality, byte templateFormat, out UInt32 outquality, OnReadyToScan cbReadyToScan)
        {
            outquality = 0;
            int tsize = BS2Environment.BS2_FINGER_TEMPLATE_SIZE;
            if (templateIndex >= BS2Environment.BS2_TEMPLATE_PER_FINGER)
                return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
            string[] sensor;
            int err = StartScan(context, deviceId, "finger", templateIndex, cbReadyToScan, out sensor);
            if (err != OK)
                return err;
            if (fingerprint.data == null)
                fingerprint = Util.AllocateStructure<BS2Fingerprint>();
            Array.Copy(Terminal.Template("finger", sensor[0], tsize), 0, fingerprint.data, templateIndex * tsize, tsize);
            outquality = 80;
            return OK;
        }

        public static int BS2_VerifyFingerprint(IntPtr context, UInt32 deviceId, ref BS2Fingerprint fingerprint)
        {
            int tsize = BS2Environment.BS2_FINGER_TEMPLATE_SIZE;
            if (fingerprint.data == null)
                return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
            byte[] first = new byte[tsize];
            Array.Copy(fingerprint.data, first, tsize);
            bool same = Terminal.Same(fingerprint.data, tsize, first);
            int err = OnTerminal(context, deviceId, true, (c, t) => OK);
            return err != OK ? err : same ? OK : (int)BS2ErrorCode.BS_SDK_ERROR_NOT_SAME_FINGERPRINT;
        }

        public static int BS2_ScanCard(IntPtr context, UInt32 deviceId, out BS2Card card, OnReadyToScan cbReadyToScan)
        {
            card = Util.AllocateStructure<BS2Card>();
            string[] sensor;
            int err = StartScan(context, deviceId, "card", 0, cbReadyToScan, out sensor);
            if (err == (int)BS2ErrorCode.BS_SDK_ERROR_FINGERPRINT_SCAN_TIMEOUT)
                return (int)BS2ErrorCode.BS_SDK_ERROR_CARD_READ_TIMEOUT;
            if (err != OK)
                return err;
            string hex = sensor[0].Replace("-", "").Replace(" ", "").Trim();
            if (hex.Length % 2 != 0)
                hex = "0" + hex;
            int n = Math.Min(hex.Length / 2, BS2Environment.BS2_CARD_DATA_SIZE);
            card.cardUnion[0] = 0x01; // CSN card
            card.cardUnion[1] = BS2Environment.BS2_CARD_DATA_SIZE;
            for (int i = 0; i < n; i++)
                card.cardUnion[2 + BS2Environment.BS2_CARD_DATA_SIZE - n + i] = Convert.ToByte(hex.Substring(hex.Length - 2 * (n - i), 2), 16);
            return OK;
        }

        public static int BS2_ScanFace(IntPtr context, UInt32 deviceId, [In, Out] BS2Face[] face, byte enrollThreshold, OnReadyToScan cbReadyToScan)
        {
            if (face == null || face.Length == 0)
                return (int)BS2ErrorCode.BS_SDK_ERROR_INVALID_PARAM;
            string[] sensor;
            int err = StartScan(context, deviceId, "face", 0, cbReadyToScan, out sensor);
            if (err == (int)BS2ErrorCode.BS_SDK_ERROR_FINGERPRINT_SCAN_TIMEOUT)
                return (int)BS2ErrorCode.BS_SDK_ERROR_CANNOT_DETECT_FACE;
            if (err != OK)
                return err;
            BS2Face f = Util.AllocateStructure<BS2Face>();
            f.numOfTemplate = 1;
            Array.Copy(Terminal.Template("face", sensor[0], BS2Environment.BS2_FACE_TEMPLATE_LENGTH), f.templateData, BS2Environment.BS2_FACE_TEMPLATE_LENGTH);
            face[0] = f;
            return OK;
        }
        #endregion

        #region Helpers
        static int WithContext(IntPtr context, Func<Context, int> op)
        {
            lock (Terminal.Sync)
            {
                Context c;
                if (!contexts.TryGetValue(context, out c))
                    return (int)BS2ErrorCode.BS_SDK_ERROR_UNINITIALIZED;
                return op(c);
            }
        }

        /// <summary>Runs op on a configured terminal (connected, if asked) and hands the events it logged to the monitors.</summary>
        static int OnTerminal(IntPtr context, uint deviceId, bool needsConnection, Func<Context, Terminal, int> op)
        {
            List<KeyValuePair<OnLogReceived, BS2Event>> raised = new List<KeyValuePair<OnLogReceived, BS2Event>>();
            int err = WithContext(context, c =>
            {
                Terminal t = Terminal.Find(deviceId);
                if (t == null)
                    return (int)BS2ErrorCode.BS_SDK_ERROR_CANNOT_FIND_DEVICE;
                if (needsConnection && !c.Online.Contains(deviceId))
                    return (int)BS2ErrorCode.BS_SDK_ERROR_SOCKET_IS_NOT_CONNECTED;
                int before = t.Log.Count;
                int result = op(c, t);
                for (int i = Math.Min(before, t.Log.Count); i < t.Log.Count; i++)
                    foreach (Context m in contexts.Values)
                    {
                        OnLogReceived cb;
                        if (m.Monitors.TryGetValue(deviceId, out cb) && cb != null)
                            raised.Add(new KeyValuePair<OnLogReceived, BS2Event>(cb, t.Log[i]));
                    }
                return result;
            });
            foreach (KeyValuePair<OnLogReceived, BS2Event> r in raised)
            {
                IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(BS2Event)));
                try
                {
                    Marshal.StructureToPtr(r.Value, p, false);
                    r.Key(r.Value.deviceID, p);
                }
                finally { Marshal.FreeHGlobal(p); }
            }
            return err;
        }

        /// <summary>Signals readiness, then waits for something on the terminal's sensor.</summary>
        static int StartScan(IntPtr context, uint deviceId, string kind, uint sequence, OnReadyToScan cb, out string[] sensor)
        {
            sensor = null;
            int err = OnTerminal(context, deviceId, true, (c, t) => OK);
            if (err != OK)
                return err;
            if (cb != null)
                cb(deviceId, sequence);
            sensor = Terminal.WaitForSensor(deviceId, kind);
            if (sensor == null || sensor.Length == 0 || sensor[0].Trim().Length == 0)
                return (int)BS2ErrorCode.BS_SDK_ERROR_FINGERPRINT_SCAN_TIMEOUT;
            return OK;
        }

        /// <summary>Takes fingers put on connected terminals for clocking in (see Terminal.cs).</summary>
        static void PollSensors(Context c)
        {
            if (Interlocked.Exchange(ref c.Polling, 1) == 1)
                return;
            try
            {
                IntPtr handle = IntPtr.Zero;
                List<uint> online;
                lock (Terminal.Sync)
                {
                    online = new List<uint>(c.Online);
                    foreach (KeyValuePair<IntPtr, Context> kv in contexts)
                        if (kv.Value == c)
                            handle = kv.Key;
                }
                foreach (uint id in online)
                {
                    string path = Terminal.SensorFile(id, "identify");
                    string[] lines;
                    try
                    {
                        if (!File.Exists(path))
                            continue;
                        lines = File.ReadAllLines(path);
                    }
                    catch (IOException) { continue; }
                    OnTerminal(handle, id, true, (ctx, t) =>
                    {
                        if (t.Locked || lines.Length == 0)
                            return OK;
                        File.Delete(path);
                        byte key = 0;
                        if (lines.Length > 1)
                            byte.TryParse(lines[1].Trim(), out key);
                        t.Identify(lines[0], key);
                        return OK;
                    });
                }
            }
            finally { Interlocked.Exchange(ref c.Polling, 0); }
        }

        static void Raise(Action<uint> cb, uint deviceId)
        {
            ThreadPool.QueueUserWorkItem(_ => cb(deviceId));
        }

        static void Raise(OnDeviceAccepted cb, uint id) { Raise(new Action<uint>(cb), id); }
        static void Raise(OnDeviceConnected cb, uint id) { Raise(new Action<uint>(cb), id); }
        static void Raise(OnDeviceDisconnected cb, uint id) { Raise(new Action<uint>(cb), id); }

        static T Clone<T>(T value)
        {
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try
            {
                Marshal.StructureToPtr(value, p, false);
                return (T)Marshal.PtrToStructure(p, typeof(T));
            }
            finally { Marshal.FreeHGlobal(p); }
        }

        static byte[] FromNative(IntPtr p, int length)
        {
            byte[] data = new byte[p == IntPtr.Zero ? 0 : length];
            if (data.Length > 0)
                Marshal.Copy(p, data, 0, length);
            return data;
        }

        static IntPtr ToNative(byte[] data)
        {
            if (data == null || data.Length == 0)
                return IntPtr.Zero;
            IntPtr p = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, p, data.Length);
            return p;
        }

        static byte[] Fixed(string text, int size)
        {
            return Fixed(Encoding.UTF8.GetBytes(text), size);
        }

        static byte[] Fixed(byte[] data, int size)
        {
            byte[] result = new byte[size];
            if (data != null)
                Array.Copy(data, result, Math.Min(data.Length, size));
            return result;
        }

        static string Text(byte[] data)
        {
            return data == null ? "" : Encoding.UTF8.GetString(data).TrimEnd('\0');
        }

        static string ReadId(IntPtr p)
        {
            byte[] id = new byte[USER_ID];
            Marshal.Copy(p, id, 0, USER_ID);
            return Text(id);
        }
        #endregion
    }
}
