// Stand-in for the Microsoft identity platform token endpoint and Microsoft Graph sendMail (can't be
// had here), as 007's E_MailKitOauth and E_MailKitCom (Microsoft 365/Hotmail keys) call them:
//   POST …/token    grant_type=refresh_token&refresh_token=…  -> {token_type, access_token, refresh_token,
//                   expires_in 3600}, new random tokens it remembers; a refresh token it does not know
//                   (neither given on its command line nor issued by it) gets 400 invalid_grant;
//                   grant_type=authorization_code&code=… the same, for a code the sign-in helper's
//                   stand-in (stubs/JalridorCEFAuthorizeClient) issued into <temp>/oauth-codes and
//                   not yet redeemed; Google's token address (NORREZO_GOOGLE_TOKEN_URL) too
//   POST …/sendMail Authorization: Bearer <an access token it issued>, the MIME message base64 -> 202 with
//                   an empty body, the message written to <outbox>/<id>.eml; another token gets 401
//                   {"error":{"code","message"}}
//   mono bin/Graph.exe [port (8107)] [outbox (<temp>/graph-outbox)] refresh_token …
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using Newtonsoft.Json.Linq;
using StandIns;

namespace Graph
{
    public static class GraphServer
    {
        static readonly HashSet<string> refreshTokens = new HashSet<string>();
        static readonly HashSet<string> accessTokens = new HashSet<string>();
        static string outbox;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8107;
            outbox = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "graph-outbox");
            Directory.CreateDirectory(outbox);
            foreach (string t in args.Skip(2)) refreshTokens.Add(t);
            LoopbackServer.Serve("Graph", port, Answer);
        }

        static Reply Answer(Request req, string body)
        {
            string path = req.Url.AbsolutePath;
            if (path.EndsWith("/token"))
            {
                var form = HttpUtility.ParseQueryString(body);
                bool known = form["grant_type"] == "refresh_token" ? refreshTokens.Contains(form["refresh_token"] ?? "")
                           : form["grant_type"] == "authorization_code" && Redeem(form["code"] ?? "");
                if (!known)
                    return Reply.Text(400, new JObject { ["error"] = "invalid_grant", ["error_description"] = "AADSTS70000: The provided value for the '" + form["grant_type"] + "' grant is not valid." }.ToString());
                string access = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N"), refresh = Guid.NewGuid().ToString("N");
                accessTokens.Add(access);
                refreshTokens.Add(refresh);
                return Reply.Text(200, new JObject { ["token_type"] = "Bearer", ["access_token"] = access, ["refresh_token"] = refresh, ["expires_in"] = 3600 }.ToString());
            }
            if (path.EndsWith("/sendMail"))
            {
                if (!accessTokens.Contains(LoopbackServer.Bearer(req)))
                    return Reply.Text(401, new JObject { ["error"] = new JObject { ["code"] = "InvalidAuthenticationToken", ["message"] = "Access token validation failure." } }.ToString());
                File.WriteAllBytes(Path.Combine(outbox, Guid.NewGuid().ToString("N") + ".eml"), Convert.FromBase64String(body.Trim()));
                return new Reply { Status = 202 };
            }
            return Reply.Text(404, new JObject { ["error"] = new JObject { ["code"] = "NotFound", ["message"] = "Unknown path " + path } }.ToString());
        }

        // A code the sign-in helper's stand-in issued is good once.
        static bool Redeem(string code)
        {
            string file = Path.Combine(Path.GetTempPath(), "oauth-codes", code);
            if (code.Length == 0 || !File.Exists(file)) return false;
            File.Delete(file);
            return true;
        }
    }
}
