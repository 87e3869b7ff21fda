// Stand-in for the Closum SMS REST API (a third-party SMS provider that can't be had here), as
// 003's CClosum.Send_SMS calls it: POST <Closum_Endpoint> with "Authorization: Bearer <api key>" and
// a JSON body {"sender", "number", "message"}. It serves http://127.0.0.1:<port>/ (loopback only,
// any path), refuses a missing API key (401) or a missing sender, number or message (400) with
// {"success":false,"error":...}, and otherwise appends the message as one JSON line to the record
// file and answers {"success":true,"data":{"message":{status, credits_used, scheduled, message_id,
// msgid}}}. No SMS leaves the machine.
//   mono bin/Closum.exe [port, default 8095] [record file, default <temp>/closum-sms.jsonl]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Closum
{
    public static class ClosumServer
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8095;
            string file = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "closum-sms.jsonl");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Closum stand-in on http://127.0.0.1:{0}/, recording to {1}", port, file);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                int status;
                string reply = Answer(ctx.Request, file, out status);
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                Console.WriteLine("{0} {1} -> {2} {3}", ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath, status, reply);
            }
        }

        static string Answer(HttpListenerRequest req, string file, out int status)
        {
            if (req.HttpMethod != "POST") return Error(405, "POST only", out status);
            string auth = req.Headers["Authorization"] ?? "";
            string apiKey = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : "";
            if (apiKey.Length == 0) return Error(401, "api key missing", out status);
            JObject body;
            try
            {
                using (StreamReader sr = new StreamReader(req.InputStream, Encoding.UTF8))
                    body = JObject.Parse(sr.ReadToEnd());
            }
            catch (JsonException ex) { return Error(400, "invalid JSON: " + ex.Message, out status); }
            string sender = (string)body["sender"] ?? "", number = (string)body["number"] ?? "", message = (string)body["message"] ?? "";
            if (sender.Trim().Length == 0) return Error(400, "sender missing", out status);
            if (number.Trim().Length == 0) return Error(400, "number missing", out status);
            if (message.Length == 0) return Error(400, "message missing", out status);

            lock (typeof(ClosumServer))
            {
                int id = File.Exists(file) ? File.ReadLines(file).Count() + 1 : 1;
                JObject sent = new JObject
                {
                    ["status"] = "sent",
                    ["credits_used"] = (message.Length + 159) / 160,
                    ["scheduled"] = DateTime.Now,
                    ["message_id"] = id,
                    ["msgid"] = Guid.NewGuid().ToString("N"),
                };
                JObject record = new JObject { ["sender"] = sender, ["number"] = number, ["message"] = message, ["path"] = req.Url.AbsolutePath };
                record.Merge(sent);
                File.AppendAllText(file, record.ToString(Formatting.None) + "\n");
                status = 200;
                return new JObject { ["success"] = true, ["data"] = new JObject { ["message"] = sent } }.ToString(Formatting.None);
            }
        }

        static string Error(int code, string text, out int status)
        {
            status = code;
            return new JObject { ["success"] = false, ["error"] = text }.ToString(Formatting.None);
        }
    }
}
