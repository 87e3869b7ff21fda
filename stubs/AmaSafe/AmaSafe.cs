// Stand-in for the AMA SAFE remote signing service (a CSC-style API; can't be had here), as 007's
// cAMA_SAFE calls it. Every call carries "Authorization: Basic <client user:password>" (an account
// given at start, else 401) and "SAFEAuthorization: Bearer <token>":
//   POST credentials/list      {clientData}                  {credentialIDs:[…]}
//   POST credentials/info      {credentialID, certificates}  {key{status, algo, len}, cert{certificates
//        [signer, CA] Base64}, authMode, multisign}
//   POST credentials/authorize {credentialID, hashes, numSignatures, clientData}  {sad}: the SAD is
//        bound to those hashes and good for one signHash
//   POST signatures/signHash   {credentialID, hashes, sad, signAlgo}  {signatures:[…]}: each SHA-256
//        digest signed (RSA PKCS#1 v1.5) with the credential's key
//   POST signatureAccount/updateToken  (the refresh token as bearer)  {newAccessToken, newRefreshToken}
// Access tokens live ttl seconds; an old one is answered 400 "The access token is expired" (the text
// cAMA_SAFE looks for), an unknown one 401. At start each account gets a token pair, printed and
// written to <data>/<user>.tokens (access, refresh). The key and certificate are in <data>/key.
//   mono bin/AmaSafe.exe [port (8106)] [data folder (<temp>/amasafe)] [ttl seconds (3600)] user:password …
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using StandIns;

namespace AmaSafe
{
    public static class AmaSafeServer
    {
        static readonly List<string> accounts = new List<string>();
        static readonly Dictionary<string, Tuple<string, DateTime>> access = new Dictionary<string, Tuple<string, DateTime>>();
        static readonly Dictionary<string, string> refresh = new Dictionary<string, string>();
        static readonly Dictionary<string, string> sads = new Dictionary<string, string>();
        static StandInKey key;
        static int ttl;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8106;
            string data = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "amasafe");
            ttl = args.Length > 2 ? int.Parse(args[2]) : 3600;
            accounts.AddRange(args.Skip(3));
            key = new StandInKey(Path.Combine(data, "key"), "AMA SAFE stand-in signer", "AMA SAFE stand-in CA");
            foreach (string a in accounts)
            {
                string user = a.Split(':')[0];
                string[] pair = Issue(user);
                File.WriteAllLines(Path.Combine(data, user + ".tokens"), pair);
                Console.WriteLine("{0}: access token {1}, refresh token {2}", user, pair[0], pair[1]);
            }
            LoopbackServer.Serve("AMA SAFE", port, Answer);
        }

        static string[] Issue(string user)
        {
            string a = Guid.NewGuid().ToString("N"), r = Guid.NewGuid().ToString("N");
            access[a] = Tuple.Create(user, DateTime.Now.AddSeconds(ttl));
            refresh[r] = user;
            return new[] { a, r };
        }

        static Reply Error(int status, string text) { return Reply.Text(status, new JObject { ["error"] = "invalid_request", ["error_description"] = text }.ToString()); }

        static Reply Answer(Request req, string body)
        {
            string basic = req.Headers["Authorization"] ?? "";
            string client = basic.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(basic.Substring(6))) : "";
            if (!accounts.Contains(client))
                return Error(401, "invalid client credentials");
            string user = client.Split(':')[0], bearer = LoopbackServer.Bearer(req, "SAFEAuthorization");
            string path = req.Url.AbsolutePath;
            JObject json = JObject.Parse(body.Length > 0 ? body : "{}");

            if (path.EndsWith("/signatureAccount/updateToken"))
            {
                string owner;
                if (!refresh.TryGetValue(bearer, out owner) || owner != user)
                    return Error(401, "invalid refresh token");
                refresh.Remove(bearer);
                string[] pair = Issue(user);
                return Reply.Text(200, new JObject { ["newAccessToken"] = pair[0], ["newRefreshToken"] = pair[1] }.ToString());
            }
            Tuple<string, DateTime> t;
            if (!access.TryGetValue(bearer, out t) || t.Item1 != user)
                return Error(401, "invalid access token");
            if (t.Item2 < DateTime.Now)
                return Error(400, "The access token is expired");

            string credential = "cred-" + user;
            if (path.EndsWith("/credentials/list"))
                return Reply.Text(200, new JObject { ["credentialIDs"] = new JArray(credential) }.ToString());
            if ((string)json["credentialID"] != credential)
                return Error(400, "unknown credentialID");
            var hashes = (json["hashes"] ?? new JArray()).Select(h => (string)h).ToList();
            if (path.EndsWith("/credentials/info"))
                return Reply.Text(200, new JObject
                {
                    ["key"] = new JObject { ["status"] = "enabled", ["algo"] = "1.2.840.113549.1.1.1", ["len"] = "2048" },
                    ["cert"] = new JObject { ["certificates"] = new JArray(key.Chain.Select(c => Convert.ToBase64String(c.GetEncoded()))) },
                    ["authMode"] = "explicit",
                    ["multisign"] = 1
                }.ToString());
            if (path.EndsWith("/credentials/authorize"))
            {
                if (hashes.Count == 0 || (int?)json["numSignatures"] != hashes.Count)
                    return Error(400, "numSignatures must match the hashes");
                string sad = Guid.NewGuid().ToString("N");
                sads[sad] = credential + "|" + string.Join(",", hashes);
                return Reply.Text(200, new JObject { ["sad"] = sad }.ToString());
            }
            if (path.EndsWith("/signatures/signHash"))
            {
                string bound;
                if (!sads.TryGetValue((string)json["sad"] ?? "", out bound) || bound != credential + "|" + string.Join(",", hashes))
                    return Error(400, "invalid SAD for these hashes");
                sads.Remove((string)json["sad"]);
                var signatures = new JArray();
                foreach (string h in hashes)
                {
                    byte[] digest = Convert.FromBase64String(h);
                    if (digest.Length != 32)
                        return Error(400, "hash is not a SHA-256 digest");
                    signatures.Add(Convert.ToBase64String(key.SignDigest(digest)));
                }
                return Reply.Text(200, new JObject { ["signatures"] = signatures }.ToString());
            }
            return Error(404, "no such operation");
        }
    }
}
