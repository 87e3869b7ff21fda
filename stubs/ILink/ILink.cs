// Stand-in for the iLink e-invoicing platform's apps API (can't be had here), as 007's
// cILinkCommunication calls it, under <address>/v1/pt/apps:
//   POST   authentications?nif=…&key=…   registers the company (nif) under its entity key; 400 when the
//                                         key or the nif is registered already
//   DELETE authentications               (header entity) ends the registration; 400 when unknown
//   POST   documents                     multipart "document": a UBL Invoice/CreditNote; stored, and
//                                         delivered to the registered company whose NIF is the
//                                         customer's (AccountingCustomerParty CompanyID); 422 without ID
//   GET    documents                     the documents delivered to the entity and not yet imported
//   GET    documents/{id}                one document: attachments (its XML, at files/{id}.xml), state
//                                         (state_edi_document.alias_espap) and reasons (left out while
//                                         there are none)
//   POST   documents/{id}/accepted       the receiver accepts (form success=1) or rejects (success=0 with
//                                         response=<reason>, URL-encoded); once only
//   POST   documents/{id}                the receiver marks it imported: it leaves the list
// States move 1 (Iniciado) on upload, 11 (Processado) once the receiver has fetched it, ACCEPTED or
// ERROR (with the reason) on its answer. Every call needs "Authorization: Bearer <app token>" with one
// of the tokens given at start (401 otherwise) and, but for authentications, a registered "entity"
// header (403 otherwise). Documents are kept in memory and their XML in <data>/.
//   mono bin/ILink.exe [port (8102)] [data folder (<temp>/ilink)] apptoken …
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Newtonsoft.Json.Linq;
using StandIns;

namespace ILink
{
    public static class ILinkServer
    {
        class Doc
        {
            public string Id, Number, Date, Type, From, ToNif, State = "1";
            public List<string> Reasons = new List<string>();
            public bool Answered, Imported;
        }

        static readonly Dictionary<string, string> entities = new Dictionary<string, string>(); // key -> nif
        static readonly List<Doc> docs = new List<Doc>();
        static readonly List<string> appTokens = new List<string>();
        static string data, baseUrl;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8102;
            data = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "ilink");
            Directory.CreateDirectory(data);
            appTokens.AddRange(args.Skip(2));
            baseUrl = string.Format("http://127.0.0.1:{0}", port);
            LoopbackServer.Serve("iLink", port, Answer);
        }

        static Reply Json(int status, JObject o) { return Reply.Text(status, o.ToString()); }

        static Reply Fail(int status, string code, string msg)
        {
            return Json(status, new JObject { ["success"] = false, ["message"] = new JObject { ["code"] = code, ["msg"] = msg } });
        }

        static Reply Answer(Request req, string body)
        {
            string path = req.Url.AbsolutePath;
            Match file = Regex.Match(path, "/files/([0-9a-f]+)\\.xml$");
            if (file.Success && req.HttpMethod == "GET")
                return new Reply { ContentType = "application/xml", Body = File.ReadAllBytes(Path.Combine(data, file.Groups[1].Value + ".xml")) };

            if (!appTokens.Contains(LoopbackServer.Bearer(req)))
                return Fail(401, "401", "Unauthenticated.");
            string rest = Regex.Replace(path, "^.*/v1/pt/apps/", "").TrimEnd('/');

            if (rest == "authentications")
            {
                if (req.HttpMethod == "POST")
                {
                    string nif = req.QueryString["nif"] ?? "", key = req.QueryString["key"] ?? "";
                    if (nif.Length == 0 || key.Length == 0 || entities.ContainsKey(key) || entities.ContainsValue(nif))
                        return Fail(400, "400", "Entity already registered");
                    entities[key] = nif;
                    return Json(200, new JObject { ["success"] = true });
                }
                string ent = req.Headers["entity"] ?? "";
                if (!entities.Remove(ent))
                    return Fail(400, "400", "Entity not registered");
                return Json(200, new JObject { ["success"] = true });
            }

            string entity = req.Headers["entity"] ?? "";
            string myNif;
            if (!entities.TryGetValue(entity, out myNif))
                return Fail(403, "403", "Unknown entity");

            if (rest == "documents" && req.HttpMethod == "POST")
                return Upload(req, body, entity);
            if (rest == "documents")
            {
                var list = new JArray(docs.Where(d => d.ToNif == myNif && !d.Imported).Select(d => Summary(d)));
                return Json(200, new JObject { ["success"] = true, ["response"] = new JObject { ["data"] = list, ["current_page"] = 1, ["total"] = list.Count } });
            }

            Match m = Regex.Match(rest, "^documents/([0-9a-f]+)(/accepted)?$");
            Doc doc = m.Success ? docs.FirstOrDefault(d => d.Id == m.Groups[1].Value && (d.From == entity || d.ToNif == myNif)) : null;
            if (doc == null)
                return Fail(404, "404", "Document not found");
            bool receiver = doc.ToNif == myNif;
            if (req.HttpMethod == "GET")
            {
                if (receiver && doc.State == "1")
                    doc.State = "11";
                JObject d = Summary(doc);
                d["attachments"] = new JArray(new JObject { ["type"] = "xml", ["file"] = baseUrl + "/files/" + doc.Id + ".xml" });
                d["state_edi_document"] = new JObject { ["id"] = doc.State, ["alias"] = doc.State, ["alias_espap"] = doc.State };
                if (doc.Reasons.Count > 0)
                    d["reasons"] = new JArray(doc.Reasons.Select(r => new JObject { ["reason"] = r, ["created_at"] = DateTime.Now.ToString("s") }));
                return Json(200, new JObject { ["success"] = true, ["response"] = new JObject { ["data"] = d } });
            }
            if (!receiver)
                return Fail(403, "403", "Only the customer may answer or import the document");
            if (m.Groups[2].Success)
            {
                // A form body (application/x-www-form-urlencoded): success=1&response=<reason>
                var f = System.Web.HttpUtility.ParseQueryString(body);
                var form = f.AllKeys.Where(k => k != null).ToDictionary(k => k, k => f[k]);
                if (doc.Answered)
                    return Fail(200, "409", "Document already answered");
                string ok;
                if (!form.TryGetValue("success", out ok) || (ok != "1" && ok != "0"))
                    return Fail(200, "422", "success must be 1 or 0");
                string reason;
                form.TryGetValue("response", out reason);
                if (ok == "0" && string.IsNullOrEmpty(reason))
                    return Fail(200, "422", "A rejection needs a reason");
                doc.Answered = true;
                doc.State = ok == "1" ? "ACCEPTED" : "ERROR";
                if (ok == "0")
                    doc.Reasons.Add(reason);
                return Json(200, new JObject { ["success"] = true, ["message"] = new JObject { ["code"] = "200", ["msg"] = doc.State } });
            }
            doc.Imported = true;
            return Json(200, new JObject { ["success"] = true, ["message"] = new JObject { ["code"] = "200", ["msg"] = "Imported" } });
        }

        static JObject Summary(Doc d)
        {
            return new JObject { ["id"] = d.Id, ["number"] = d.Number, ["emission_date"] = d.Date, ["type_document_fact"] = d.Type, ["created_at"] = DateTime.Now.ToString("s") };
        }

        static Reply Upload(Request req, string body, string entity)
        {
            // The XML part of the multipart body: between the part's blank line and the closing boundary.
            string boundary = Regex.Match(req.ContentType ?? "", "boundary=(.+)$").Groups[1].Value;
            // (the part's header lines end in CRLF on Windows; AppendLine writes LF under Mono)
            int ct = Math.Max(0, body.IndexOf("Content-Type"));
            Match blank = Regex.Match(body.Substring(ct), "\r?\n\r?\n");
            int start = blank.Success ? ct + blank.Index + blank.Length : -1;
            int end = body.LastIndexOf("--" + boundary);
            string xml = start > 0 && end > start ? body.Substring(start, end - start).Trim() : "";
            var x = new XmlDocument();
            try { x.LoadXml(xml); }
            catch (XmlException ex)
            {
                return Json(422, new JObject { ["success"] = false, ["errors"] = new JObject { ["document"] = new JObject { ["code"] = "422", ["msg"] = ex.Message } } });
            }
            string number = Text(x, "/*/*[local-name()='ID']");
            if (number.Length == 0)
                return Json(422, new JObject { ["success"] = false, ["errors"] = new JObject { ["number"] = new JObject { ["code"] = "422", ["msg"] = "The number field is required." } } });
            var doc = new Doc
            {
                Id = Guid.NewGuid().ToString("N"),
                Number = number,
                Date = Text(x, "/*/*[local-name()='IssueDate']"),
                Type = x.DocumentElement.LocalName == "CreditNote" ? "NC" : "FT",
                From = entity,
                ToNif = Text(x, "//*[local-name()='AccountingCustomerParty']//*[local-name()='CompanyID']"),
            };
            File.WriteAllText(Path.Combine(data, doc.Id + ".xml"), xml);
            docs.Add(doc);
            return Json(201, new JObject
            {
                ["success"] = true,
                ["response"] = new JObject { ["data"] = new JObject { ["id"] = doc.Id, ["number"] = doc.Number, ["emission_date"] = doc.Date } }
            });
        }

        static string Text(XmlDocument x, string xpath)
        {
            XmlNode n = x.SelectSingleNode(xpath);
            return n == null ? "" : n.InnerText.Trim();
        }
    }
}
