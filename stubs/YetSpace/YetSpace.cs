// Stand-in for the YetSpace EDI platform API (can't be had here), as 007's cYetSpace calls it:
//   POST Corev2/api/v1/auth/login {clientId, userName, password}   {accessToken, refreshToken}; a wrong
//        user or password (or no clientId) gets 401 {type, title, status, detail}
//   POST Ediv2/api/v1.2/Transaction/Outbound {mainDocument{content (Base64), fileName, …}}  (Bearer)
//        201 {id, transactionState "PendingParser", docNumber, createdAt (ISO 8601), …}; 400 when content is not Base64 XML
//   GET  Ediv2/api/v1.2/Transaction/{id}       the transaction; its state moves one step per look:
//        PendingParser -> ToProcess -> ToSend -> Sent, or -> Error when the XML has no ID
//   GET  Ediv2/api/v1.2/Notification           {items:[{id, notificationState, notificationType,
//        transaction{id, transactionState}}], count}: one for each of the user's transactions that
//        reached Sent or Error
// Unknown or missing tokens get 401, another user's or an unknown transaction 404. Kept in memory.
//   mono bin/YetSpace.exe [port (8104)] user:password …
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Newtonsoft.Json.Linq;
using StandIns;

namespace YetSpace
{
    public static class YetSpaceServer
    {
        class Transaction { public string Id, User, Number, FileName, State = "PendingParser"; public bool Valid; public DateTime Created = DateTime.UtcNow; }

        static readonly string[] steps = { "PendingParser", "ToProcess", "ToSend", "Sent" };
        static readonly List<string[]> users = new List<string[]>();
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        static readonly List<Transaction> transactions = new List<Transaction>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8104;
            users.AddRange(args.Skip(1).Select(a => a.Split(':')));
            LoopbackServer.Serve("YetSpace", port, Answer);
        }

        static Reply Problem(int status, string title, string detail)
        {
            return Reply.Text(status, new JObject { ["type"] = "about:blank", ["title"] = title, ["status"] = status, ["detail"] = detail }.ToString(), "application/problem+json");
        }

        static JObject Json(Transaction t)
        {
            return new JObject { ["id"] = t.Id, ["docNumber"] = t.Number, ["documentType"] = "Invoice", ["documentExtenion"] = "XML", ["transactionState"] = t.State, ["transactionType"] = "Outbound", ["createdAt"] = t.Created.ToString("o") };
        }

        static Reply Answer(Request req, string body)
        {
            string path = req.Url.AbsolutePath;
            if (path.EndsWith("/Corev2/api/v1/auth/login"))
            {
                JObject login = JObject.Parse(body);
                if (string.IsNullOrEmpty((string)login["clientId"]) || !users.Any(u => u[0] == (string)login["userName"] && u[1] == (string)login["password"]))
                    return Problem(401, "Unauthorized", "Invalid client, user name or password");
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = (string)login["userName"];
                return Reply.Text(200, new JObject { ["accessToken"] = token, ["refreshToken"] = Guid.NewGuid().ToString("N") }.ToString());
            }
            string user;
            if (!tokens.TryGetValue(LoopbackServer.Bearer(req), out user))
                return Problem(401, "Unauthorized", "Missing or invalid token");

            if (path.EndsWith("/Ediv2/api/v1.2/Transaction/Outbound") && req.HttpMethod == "POST")
            {
                JObject doc = (JObject)JObject.Parse(body)["mainDocument"];
                var t = new Transaction { Id = Guid.NewGuid().ToString(), User = user, FileName = (string)doc?["fileName"] };
                try
                {
                    var x = new XmlDocument();
                    x.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String((string)doc["content"])).TrimStart('\uFEFF'));
                    XmlNode id = x.SelectSingleNode("/*/*[local-name()='ID']");
                    t.Number = id?.InnerText;
                    t.Valid = id != null;
                }
                catch (Exception ex) when (ex is FormatException || ex is XmlException || ex is NullReferenceException)
                {
                    return Problem(400, "Bad Request", "mainDocument.content is not a Base64 XML document: " + ex.Message);
                }
                transactions.Add(t);
                return Reply.Text(201, Json(t).ToString());
            }
            if (path.EndsWith("/Ediv2/api/v1.2/Notification"))
            {
                var items = new JArray(transactions.Where(t => t.User == user && (t.State == "Sent" || t.State == "Error")).Select(t => new JObject
                {
                    ["id"] = "n-" + t.Id, ["notificationState"] = "New", ["notificationType"] = t.State == "Error" ? "TransactionError" : "TransactionSent", ["transaction"] = Json(t)
                }));
                return Reply.Text(200, new JObject { ["items"] = items, ["count"] = items.Count }.ToString());
            }
            Match m = Regex.Match(path, "/Ediv2/api/v1.2/Transaction/([^/]+)$");
            Transaction tr = m.Success ? transactions.FirstOrDefault(t => t.Id == m.Groups[1].Value && t.User == user) : null;
            if (tr == null)
                return Problem(404, "Not Found", "Transaction not found");
            int step = Array.IndexOf(steps, tr.State);
            if (step >= 0 && step < steps.Length - 1)
                tr.State = !tr.Valid && step == 1 ? "Error" : steps[step + 1];
            return Reply.Text(200, Json(tr).ToString());
        }
    }
}
