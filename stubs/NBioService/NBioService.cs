// Stand-in for the NBio fingerprint service (the x64 WCF service NBioSrvClient talks to) and for
// the fingerprint reader it drives; neither can be had here. It serves the x64 contract, the one
// NBioSrvClient.Init tries first on a 64-bit system, with the client's binding shape (NetTcpBinding,
// no security) at net.tcp://127.0.0.1:<port>/NBioService, loopback only.
// The reader can't read a real finger: a text file (the finger file) names the finger lying on it,
// e.g. "alice-right-index"; empty or missing means no finger. A capture turns that name into a
// template of 32 feature bytes (SHA-256 of the name). A FIR is the base64 text of one such block per
// finger. Verifying compares the captured or given FIR's blocks with the stored FIRs' blocks.
// FIRs appended for verification are kept in memory per client id, as long as the process runs.
//   mono bin/NBioService.exe [port, default 8090] [finger file, default <temp>/nbio-finger.txt]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using NBioServiceClient.NBioSrvx64Ref;

namespace NBioService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class NBioService : INBioSrvx64
    {
        private const int Block = 32;
        private static readonly NBioDevice Reader = new NBioDevice { DeviceId = 1, AllowAutoOn = true, DeviceDescricption = "NBio stand-in reader" };
        private readonly string fingerFile;
        private readonly Dictionary<string, List<KeyValuePair<string, byte[]>>> stored = new Dictionary<string, List<KeyValuePair<string, byte[]>>>();

        public NBioService(string fingerFile) { this.fingerFile = fingerFile; }

        public static ServiceHost Start(int port, string fingerFile)
        {
            var host = new ServiceHost(new NBioService(fingerFile));
            host.AddServiceEndpoint(typeof(INBioSrvx64), new NetTcpBinding(SecurityMode.None), "net.tcp://127.0.0.1:" + port + "/NBioService");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string finger = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "nbio-finger.txt");
            Start(port, finger);
            Console.WriteLine("NBio stand-in at net.tcp://127.0.0.1:" + port + "/NBioService, finger file " + finger);
            Thread.Sleep(Timeout.Infinite);
        }

        // The finger on the reader as a template, or null when there is none.
        private byte[] Capture()
        {
            string name = File.Exists(fingerFile) ? File.ReadAllText(fingerFile).Trim() : "";
            if (name == "") return null;
            using (SHA256 sha = SHA256.Create()) return sha.ComputeHash(Encoding.UTF8.GetBytes(name));
        }

        private static byte[] Decode(string fir)
        {
            try
            {
                byte[] b = Convert.FromBase64String(fir ?? "");
                return b.Length > 0 && b.Length % Block == 0 ? b : null;
            }
            catch (FormatException) { return null; }
        }

        private static IEnumerable<string> Fingers(byte[] fir)
        {
            for (int i = 0; i < fir.Length; i += Block) yield return Convert.ToBase64String(fir, i, Block);
        }

        private static bool Match(byte[] a, byte[] b) { return Fingers(a).Intersect(Fingers(b)).Any(); }

        private static NBioReturnType Fail(int code, string desc) { return new NBioReturnType { Error = true, ErrorCode = code, ErrorDesc = desc, MatchKey = "" }; }

        private NBioReturnType MatchStored(string clientId, byte[] probe)
        {
            lock (stored)
            {
                List<KeyValuePair<string, byte[]>> list;
                if (stored.TryGetValue(clientId ?? "", out list))
                    foreach (KeyValuePair<string, byte[]> fp in list)
                        if (Match(fp.Value, probe)) return new NBioReturnType { Result = true, MatchKey = fp.Key, ErrorDesc = "" };
            }
            return new NBioReturnType { Result = false, MatchKey = "", ErrorDesc = "" };
        }

        public NBioDevice[] CheckDevice(int DeviceID)
        {
            return DeviceID == 0 || DeviceID == Reader.DeviceId ? new[] { Reader } : new NBioDevice[0];
        }

        public NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle)
        {
            byte[] finger = CheckDevice(DeviceID).Length > 0 ? Capture() : null;
            byte[] old = string.IsNullOrEmpty(StoredTextFIR) ? new byte[0] : Decode(StoredTextFIR);
            if (finger == null || old == null || (old.Length > 0 && Match(old, finger)) || old.Length / Block >= MaxFingerCount)
                return new NBioEnrolledFP { Error = true, TextEncodedFir = "", FingerCount = old == null ? 0 : old.Length / Block };
            byte[] fir = old.Concat(finger).ToArray();
            return new NBioEnrolledFP { TextEncodedFir = Convert.ToBase64String(fir), ByteFir = fir, FingerCount = fir.Length / Block };
        }

        public void AppendFPForVerify(string ClientID, string FirID, string StoredFIR)
        {
            byte[] fir = Decode(StoredFIR);
            if (fir == null) throw new FaultException("Invalid FIR");
            lock (stored)
            {
                if (!stored.ContainsKey(ClientID ?? "")) stored[ClientID ?? ""] = new List<KeyValuePair<string, byte[]>>();
                stored[ClientID ?? ""].Add(new KeyValuePair<string, byte[]>(FirID, fir));
            }
        }

        public void ClearFPForVerify(string ClientID)
        {
            lock (stored) stored.Remove(ClientID ?? "");
        }

        public void RemoveFPByID(string ClientID, string FirId)
        {
            lock (stored)
                if (stored.ContainsKey(ClientID ?? "")) stored[ClientID ?? ""].RemoveAll(fp => fp.Key == FirId);
        }

        public NBioReturnType VerifyMatchUsingHamster(string ClientID, int DeviceId, int SecurityLevel)
        {
            byte[] finger = CheckDevice(DeviceId).Length > 0 ? Capture() : null;
            return finger == null ? Fail(1, "No finger on the reader") : MatchStored(ClientID, finger);
        }

        public NBioReturnType VerifyMatchUsingFir(string ClientId, string ExtractedFir, int SecurityLevel)
        {
            byte[] probe = Decode(ExtractedFir);
            return probe == null ? Fail(2, "Invalid FIR") : MatchStored(ClientId, probe);
        }

        public bool CheckFinger(int DeviceId)
        {
            return CheckDevice(DeviceId).Length > 0 && Capture() != null;
        }

        public NBioReturnType ExtractOnly(int DeviceId)
        {
            byte[] finger = CheckDevice(DeviceId).Length > 0 ? Capture() : null;
            return finger == null ? Fail(1, "No finger on the reader") : new NBioReturnType { Result = true, MatchKey = Convert.ToBase64String(finger), ErrorDesc = "" };
        }

        public bool CheckService() { return true; }

        public string FPDataImport(byte[] FPData)
        {
            return FPData != null && FPData.Length > 0 && FPData.Length % Block == 0 ? Convert.ToBase64String(FPData) : "";
        }

        public NBioReturnType VerifySingleMatch(string StoredFP, string ExtractedFP, int SecurityLevel)
        {
            byte[] a = Decode(StoredFP), b = Decode(ExtractedFP);
            return a == null || b == null ? Fail(2, "Invalid FIR") : new NBioReturnType { Result = Match(a, b), MatchKey = "", ErrorDesc = "" };
        }
    }
}
