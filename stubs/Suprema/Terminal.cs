// Stand-in for the Suprema terminals (fingerprint/card/face devices), simulated in-process: no
// network traffic reaches the addresses the SDK calls name. A simulated terminal exists when
// the SUPREMA_TERMINALS setting (environment variable) lists it:
//     SUPREMA_TERMINALS="<id>[@<ip>[:<port>]][/<model type>];..."   e.g. "540000101@127.0.0.1:51211/8"
// (ip defaults to 127.0.0.1, port to 51211, model type to 8 = BioStation 2; entries whose ip is
// not a loopback address are ignored). A terminal keeps its users (with cards, fingerprints,
// faces, PIN hash, photo), operator table, display settings, resources, clock and event log in
// memory for the life of the process.
//
// What is put on a terminal's sensors is read from files in SUPREMA_SENSOR_DIR (default
// <temp>/suprema-sensors), named after the terminal id; a scan waits up to 10 s for its file:
//     <id>.finger    label of the finger on the sensor (enrolment scans; the template is derived from it)
//     <id>.card      card number in hex (card scans)
//     <id>.face      label of the face in front of the camera (face scans)
//     <id>.identify  a finger put on the terminal to clock in: line 1 its label, optional line 2
//                    the T&A key pressed. The terminal takes the file (deletes it), identifies the
//                    finger against its users' templates and logs IDENTIFY_SUCCESS_FINGER with the
//                    user id, or IDENTIFY_FAIL_FINGER; a locked terminal leaves it lying.
//     <id>.refuse    while it lies there, the terminal refuses to store its operators: BS2_SetAuthConfig
//                    gives BS_SDK_ERROR_CANNOT_WRITE_CONFIG_FILE.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Suprema
{
    internal sealed class Terminal
    {
        internal static readonly object Sync = new object();
        static Dictionary<uint, Terminal> all;

        public readonly uint Id;
        public readonly IPAddress Address;
        public readonly ushort Port;
        public readonly ushort Type;
        public long ClockOffset;
        public bool Locked;
        public readonly Dictionary<string, UserRecord> Users = new Dictionary<string, UserRecord>();
        public readonly List<BS2Event> Log = new List<BS2Event>();
        public BS2AuthConfig Auth = Util.AllocateStructure<BS2AuthConfig>();
        public BS2DisplayConfig Display = new BS2DisplayConfig { msgTimeout = 2000 };
        public readonly Dictionary<byte, List<byte[]>> Resources = new Dictionary<byte, List<byte[]>>();
        uint lastEventId;

        Terminal(uint id, IPAddress address, ushort port, ushort type)
        {
            Id = id; Address = address; Port = port; Type = type;
        }

        /// <summary>The configured terminals, read once from SUPREMA_TERMINALS. Call under Sync.</summary>
        public static Dictionary<uint, Terminal> All
        {
            get
            {
                if (all != null)
                    return all;
                all = new Dictionary<uint, Terminal>();
                string list = Environment.GetEnvironmentVariable("SUPREMA_TERMINALS") ?? "";
                foreach (string item in list.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string entry = item.Trim();
                    ushort type = 8, port = 51211;
                    IPAddress address = IPAddress.Loopback;
                    int slash = entry.IndexOf('/');
                    if (slash >= 0) { type = ushort.Parse(entry.Substring(slash + 1)); entry = entry.Substring(0, slash); }
                    int at = entry.IndexOf('@');
                    if (at >= 0)
                    {
                        string host = entry.Substring(at + 1);
                        int colon = host.IndexOf(':');
                        if (colon >= 0) { port = ushort.Parse(host.Substring(colon + 1)); host = host.Substring(0, colon); }
                        address = IPAddress.Parse(host);
                        entry = entry.Substring(0, at);
                    }
                    if (IPAddress.IsLoopback(address))
                        all[uint.Parse(entry)] = new Terminal(uint.Parse(entry), address, port, type);
                }
                return all;
            }
        }

        public static Terminal Find(uint id)
        {
            Terminal t;
            return All.TryGetValue(id, out t) ? t : null;
        }

        public static string SensorFile(uint id, string kind)
        {
            string dir = Environment.GetEnvironmentVariable("SUPREMA_SENSOR_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.GetTempPath(), "suprema-sensors");
            return Path.Combine(dir, id + "." + kind);
        }

        /// <summary>Waits up to 10 s for a sensor file and returns its lines, or null when nothing was put there.</summary>
        public static string[] WaitForSensor(uint id, string kind)
        {
            string path = SensorFile(id, kind);
            for (int waited = 0; waited <= 10000; waited += 200)
            {
                try
                {
                    if (File.Exists(path))
                        return File.ReadAllLines(path);
                }
                catch (IOException) { }
                Thread.Sleep(200);
            }
            return null;
        }

        /// <summary>Template bytes derived from what was put on the sensor: the same label gives the same template.</summary>
        public static byte[] Template(string kind, string label, int length)
        {
            byte[] result = new byte[length];
            using (SHA256 sha = SHA256.Create())
            {
                byte[] block = Encoding.UTF8.GetBytes(kind + ":" + label.Trim());
                for (int pos = 0; pos < length; pos += block.Length)
                {
                    block = sha.ComputeHash(block);
                    Array.Copy(block, 0, result, pos, Math.Min(block.Length, length - pos));
                }
            }
            return result;
        }

        public uint Now
        {
            get { return (uint)(Util.ConvertToUnixTimestamp(DateTime.UtcNow) + ClockOffset); }
        }

        public BS2Event AddEvent(BS2EventCodeEnum code, string userId, byte param)
        {
            BS2Event ev = Util.AllocateStructure<BS2Event>();
            ev.id = ++lastEventId;
            ev.dateTime = Now;
            ev.deviceID = Id;
            ev.code = (ushort)code;
            ev.param = param;
            byte[] uid = Encoding.UTF8.GetBytes(userId ?? "");
            Array.Copy(uid, ev.userID, Math.Min(uid.Length, BS2Environment.BS2_USER_ID_SIZE));
            Log.Add(ev);
            return ev;
        }

        /// <summary>1:N match of a finger against every stored fingerprint template; logs the outcome.</summary>
        public BS2Event Identify(string label, byte tnaKey)
        {
            int tsize = BS2Environment.BS2_FINGER_TEMPLATE_SIZE;
            byte[] probe = Template("finger", label, tsize);
            int record = 4 + tsize * BS2Environment.BS2_TEMPLATE_PER_FINGER;
            foreach (UserRecord u in Users.Values)
                for (int off = 0; off + record <= u.Fingers.Length; off += record)
                    for (int k = 0; k < BS2Environment.BS2_TEMPLATE_PER_FINGER; k++)
                        if (Same(u.Fingers, off + 4 + k * tsize, probe))
                            return AddEvent(BS2EventCodeEnum.IDENTIFY_SUCCESS_FINGER, u.Id, tnaKey);
            return AddEvent(BS2EventCodeEnum.IDENTIFY_FAIL_FINGER, "", tnaKey);
        }

        public static bool Same(byte[] data, int offset, byte[] template)
        {
            for (int i = 0; i < template.Length; i++)
                if (data[offset + i] != template[i])
                    return false;
            return true;
        }
    }

    /// <summary>A user held by a terminal: the blob's fixed parts, and the card/finger/face records as sent.</summary>
    internal sealed class UserRecord
    {
        public string Id;
        public BS2UserBlob Blob;
        public byte[] Cards, Fingers, Faces;
    }
}
