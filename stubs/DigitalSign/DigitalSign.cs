// Stand-in for the DigitalSign remote signing service (QSCD with TOTP authorisation; can't be had
// here), as 007's cDigitalSign, cDigitalSignServerSignaturePDF and cDigitalSignCustomSignedXML call it:
//   GET/POST <endpoint>/oauth/authorize   login form; right username/password -> 302 to redirect_uri?code=…
//   POST <endpoint>/authenticate          code -> {access_token, token_type, expires_in, scope} (an hour)
//   POST <endpoint>/totp/getCertificateByTOTPID {totpID} (Bearer) -> {certAlias, certFriendlyName, cert_64}
//   POST <endpoint>/totp/sigCompleteTOTP {certAlias, sigReqDescr, totpID, totpValue, docsToSign[…]}
//        (Bearer) -> [{docID, docAlias, hashSig}]: each hashToSign_64 signed (RSA PKCS#1 v1.5, the hashAlg
//        OID in its DigestInfo) with the account's key, when totpValue is the TOTP of the account's secret
// Errors come as {errorCode, error_description}: 401 token missing/unknown/expired, 404 unknown totpID
// or alias, 021001 wrong TOTP, 400 malformed hash. Each account has its own key and a certificate from
// the stand-in's CA in <data>/<user>/ (cert.pem, ca.pem; chain.b64 is the chain as Base64 CMS, the
// "chaincert" cDigitalSign.SignPDF/SignXML take). Signatures are logged to <data>/signed.log.
//   mono bin/DigitalSign.exe [port (8101)] [data folder (<temp>/digitalsign)] user:password:totpID:base32secret …
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509.Store;
using OtpNet;
using StandIns;

namespace DigitalSign
{
    public static class DigitalSignServer
    {
        class Account { public string User, Password, TotpID, Secret; public StandInKey Key; }

        static readonly List<Account> accounts = new List<Account>();
        static readonly Dictionary<string, Account> codes = new Dictionary<string, Account>();
        static readonly Dictionary<string, Tuple<Account, DateTime>> tokens = new Dictionary<string, Tuple<Account, DateTime>>();
        static string data;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8101;
            data = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "digitalsign");
            foreach (string a in args.Skip(2))
            {
                string[] p = a.Split(':');
                var acc = new Account { User = p[0], Password = p[1], TotpID = p[2], Secret = p[3] };
                acc.Key = new StandInKey(Path.Combine(data, acc.User), acc.User, "DigitalSign stand-in CA");
                File.WriteAllText(Path.Combine(data, acc.User, "chain.b64"), Convert.ToBase64String(CertsOnly(acc.Key)));
                accounts.Add(acc);
            }
            LoopbackServer.Serve("DigitalSign", port, Answer);
        }

        static byte[] CertsOnly(StandInKey key)
        {
            var gen = new CmsSignedDataGenerator();
            gen.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(key.Chain.ToList())));
            return gen.Generate(new CmsProcessableByteArray(new byte[0]), false).GetEncoded();
        }

        static Reply Error(int status, string code, string text)
        {
            return Reply.Text(status, new JObject { ["errorCode"] = code, ["error_description"] = text }.ToString());
        }

        static Reply Answer(Request req, string body)
        {
            string path = req.Url.AbsolutePath.TrimEnd('/');
            if (path.EndsWith("/oauth/authorize"))
                return Authorize(req, body);
            if (path.EndsWith("/authenticate"))
            {
                var form = HttpUtility.ParseQueryString(body);
                Account acc;
                if (form["grant_type"] != "authorization_code" || form["code"] == null || !codes.TryGetValue(form["code"], out acc)
                    || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
                    return Reply.Text(400, "{\"error\":\"invalid_grant\"}");
                codes.Remove(form["code"]);
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = Tuple.Create(acc, DateTime.Now.AddHours(1));
                return Reply.Text(200, new JObject { ["access_token"] = token, ["token_type"] = "bearer", ["expires_in"] = 3600, ["scope"] = form["scope"] ?? "totp" }.ToString());
            }

            Tuple<Account, DateTime> t;
            string bearer = LoopbackServer.Bearer(req);
            if (!tokens.TryGetValue(bearer, out t) || t.Item2 < DateTime.Now)
                return Error(401, "401", "invalid or expired access token");
            Account owner = t.Item1;
            JObject json = JObject.Parse(body);
            if ((string)json["totpID"] != owner.TotpID)
                return Error(404, "021404", "unknown totpID");

            if (path.EndsWith("/totp/getCertificateByTOTPID"))
                return Reply.Text(200, new JObject
                {
                    ["certAlias"] = "alias-" + owner.TotpID,
                    ["certFriendlyName"] = owner.User,
                    ["cert_64"] = Convert.ToBase64String(owner.Key.Certificate.GetEncoded())
                }.ToString());

            if (path.EndsWith("/totp/sigCompleteTOTP"))
            {
                if ((string)json["certAlias"] != "alias-" + owner.TotpID)
                    return Error(404, "021405", "unknown certAlias");
                long step;
                if (!new Totp(Base32Encoding.ToBytes(owner.Secret)).VerifyTotp((string)json["totpValue"] ?? "", out step, new VerificationWindow(1, 1)))
                    return Error(400, "021001", "invalid TOTP value");
                var result = new JArray();
                foreach (JObject doc in json["docsToSign"] ?? new JArray())
                {
                    byte[] hash = Convert.FromBase64String((string)doc["hashToSign_64"] ?? "");
                    if (hash.Length != 32 || (string)doc["hashAlg"] != "2.16.840.1.101.3.4.2.1")
                        return Error(400, "021002", "hash is not a SHA-256 digest");
                    string id = Guid.NewGuid().ToString("N");
                    result.Add(new JObject { ["docID"] = id, ["docAlias"] = doc["docAlias"], ["hashSig"] = Convert.ToBase64String(owner.Key.SignDigest(hash)) });
                    File.AppendAllText(Path.Combine(data, "signed.log"), string.Format("{0:s}\t{1}\t{2}\t{3}\t{4}\n", DateTime.Now, owner.User, json["sigReqDescr"], doc["docAlias"], id));
                }
                return Reply.Text(200, result.ToString());
            }
            return Error(404, "404", "no such operation");
        }

        /// <summary>The login page; its form posts back here, and good credentials go on to redirect_uri with a code.</summary>
        static Reply Authorize(Request req, string body)
        {
            string redirect = req.QueryString["redirect_uri"] ?? "";
            string message = "";
            if (string.IsNullOrEmpty(req.QueryString["client_id"]))
                return Reply.Text(400, "{\"error\":\"invalid_client\"}");
            if (req.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(body);
                Account acc = accounts.FirstOrDefault(a => a.User == form["username"] && a.Password == form["password"]);
                if (acc != null)
                {
                    string code = Guid.NewGuid().ToString("N");
                    codes[code] = acc;
                    return new Reply { Status = 302, Location = redirect + "?code=" + code };
                }
                message = "<p>Credenciais inválidas</p>";
            }
            return Reply.Text(200, "<html><body>" + message + "<form method=\"post\"><input name=\"username\"/><input name=\"password\" type=\"password\"/></form></body></html>", "text/html");
        }
    }
}
