// Stand-in for the Saphety e-invoicing API (can't be had here), as 007's cSaphetyCommunication2
// calls it. Answers are {CorrelationId, IsValid, Errors:[{Code, Field, Values}], Data}:
//   POST api/Account/GetToken {Username, Password}       Data = access token (accounts given at start)
//   POST api/CountryFormatAsyncRequest/processDocument/{senderVat}/{type}/{country}  (Bearer, XML body)
//        Data = request id; the XML must parse and carry an ID, senderVat must be the account's
//   GET  api/CountryFormatAsyncRequest/{id}               AsyncStatus Queued -> Running -> Finished (with
//        OutboundFinancialDocumentId) or Error (ErrorList), one step per look
//   GET  api/OutboundFinancialDocument/{docId}            IntegrationStatus Sent -> Received, one step per look
//   POST api/PdfAsyncRequest/[storeOnly/]processDocument  {IntlVatCode, DocumentNumber, …, SerializedInput
//        (Base64 PDF)} Data = request id; the PDF is signed (PAdES) with the stand-in's key
//   GET  api/PdfAsyncRequest/{id}                         AsyncStatus Running -> Finished, or Error
//   GET  api/OutboundFinancialDocument/documentFormats/{docId}  [{FormatType "pdf", DocumentLink}]
//   GET  files/{docId}.pdf                                the signed PDF
// Unknown token: 401; unknown ids: IsValid false with Code NotFound. The key and its certificate
// (cert.pem, ca.pem) are in <data>/key; documents are kept in memory and their files in <data>/.
//   mono bin/Saphety.exe [port (8103)] [data folder (<temp>/saphety)] user:password:intlVatCode …
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Newtonsoft.Json.Linq;
using StandIns;

namespace Saphety
{
    public static class SaphetyServer
    {
        class Job { public string Id, DocId, Error, Number, Vat; public int Looks; public bool Pdf; }
        class Doc { public string Id, Number, Vat, Receiver; public int Looks; }

        static readonly Dictionary<string, string[]> tokens = new Dictionary<string, string[]>();
        static readonly List<string[]> accounts = new List<string[]>();
        static readonly Dictionary<string, Job> jobs = new Dictionary<string, Job>();
        static readonly Dictionary<string, Doc> docs = new Dictionary<string, Doc>();
        static string data, baseUrl;
        static StandInKey key;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8103;
            data = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "saphety");
            accounts.AddRange(args.Skip(2).Select(a => a.Split(':')));
            key = new StandInKey(Path.Combine(data, "key"), "Saphety stand-in", "Saphety stand-in CA");
            baseUrl = "http://127.0.0.1:" + port;
            LoopbackServer.Serve("Saphety", port, Answer);
        }

        static Reply Ok(JToken d) { return Reply.Text(200, new JObject { ["CorrelationId"] = Guid.NewGuid().ToString(), ["IsValid"] = true, ["Errors"] = new JArray(), ["Data"] = d }.ToString()); }

        static JObject Error(string code, string field, string value) { return new JObject { ["Code"] = code, ["Field"] = field, ["Values"] = new JArray(value) }; }

        static Reply Invalid(JObject error) { return Reply.Text(200, new JObject { ["CorrelationId"] = Guid.NewGuid().ToString(), ["IsValid"] = false, ["Errors"] = new JArray(error), ["Data"] = null }.ToString()); }

        static Reply Answer(Request req, string body)
        {
            string path = req.Url.AbsolutePath;
            Match file = Regex.Match(path, "/files/([0-9a-f]+)\\.pdf$");
            if (file.Success)
                return new Reply { ContentType = "application/pdf", Body = File.ReadAllBytes(Path.Combine(data, file.Groups[1].Value + ".pdf")) };
            if (path.EndsWith("/api/Account/GetToken"))
            {
                JObject login = JObject.Parse(body);
                string[] acc = accounts.FirstOrDefault(a => a[0] == (string)login["Username"] && a[1] == (string)login["Password"]);
                if (acc == null)
                    return Invalid(Error("InvalidCredentials", "Password", "Utilizador ou palavra-passe errados"));
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = acc;
                return Ok(token);
            }
            string[] account;
            if (!tokens.TryGetValue(LoopbackServer.Bearer(req), out account))
                return Reply.Text(401, "{\"Message\":\"Authorization has been denied for this request.\"}");

            Match m;
            if ((m = Regex.Match(path, "/api/CountryFormatAsyncRequest/processDocument/([^/]+)/([^/]+)/([^/]+)$")).Success)
            {
                if (m.Groups[1].Value != account[2])
                    return Invalid(Error("SenderVatCodeMismatch", "senderVatCode", m.Groups[1].Value));
                var job = new Job { Id = Guid.NewGuid().ToString("N"), Vat = account[2] };
                try
                {
                    var x = new XmlDocument();
                    x.LoadXml(body);
                    XmlNode id = x.SelectSingleNode("/*/*[local-name()='ID']");
                    if (id == null) job.Error = "Missing document number (ID)";
                    else job.Number = id.InnerText;
                }
                catch (XmlException ex) { job.Error = ex.Message; }
                jobs[job.Id] = job;
                return Ok(job.Id);
            }
            if (path.EndsWith("/api/PdfAsyncRequest/processDocument") || path.EndsWith("/api/PdfAsyncRequest/storeOnly/processDocument"))
            {
                JObject doc = JObject.Parse(body);
                if ((string)doc["IntlVatCode"] != account[2])
                    return Invalid(Error("SenderVatCodeMismatch", "IntlVatCode", (string)doc["IntlVatCode"]));
                if (string.IsNullOrEmpty((string)doc["DocumentType"]))
                    return Invalid(Error("Required", "DocumentType", "The DocumentType field is required."));
                var job = new Job { Id = Guid.NewGuid().ToString("N"), Pdf = true, Number = (string)doc["DocumentNumber"], Vat = account[2] };
                try
                {
                    byte[] signedPdf = SignedPdf.Sign(Convert.FromBase64String((string)doc["SerializedInput"] ?? ""), key, "Fatura " + job.Number, "Saphety");
                    job.DocId = Guid.NewGuid().ToString("N");
                    File.WriteAllBytes(Path.Combine(data, job.DocId + ".pdf"), signedPdf);
                    docs[job.DocId] = new Doc { Id = job.DocId, Number = job.Number, Vat = job.Vat, Receiver = (string)doc["ReceiverIntlVatCode"] };
                }
                catch (Exception ex) { job.Error = "Invalid PDF: " + ex.Message; }
                jobs[job.Id] = job;
                return Ok(job.Id);
            }
            if ((m = Regex.Match(path, "/api/(CountryFormatAsyncRequest|PdfAsyncRequest)/([0-9a-f]+)$")).Success)
            {
                Job job;
                if (!jobs.TryGetValue(m.Groups[2].Value, out job) || job.Vat != account[2] || job.Pdf != (m.Groups[1].Value == "PdfAsyncRequest"))
                    return Invalid(Error("NotFound", "requestId", m.Groups[2].Value));
                job.Looks++;
                string status = job.Pdf ? (job.Looks < 2 ? "Running" : "Finished") : (job.Looks < 2 ? "Queued" : job.Looks < 3 ? "Running" : "Finished");
                if (status == "Finished" && job.Error != null)
                    status = "Error";
                else if (status == "Finished" && job.DocId == null)
                {
                    job.DocId = Guid.NewGuid().ToString("N");
                    docs[job.DocId] = new Doc { Id = job.DocId, Number = job.Number, Vat = job.Vat };
                }
                var errorList = status == "Error" ? new JArray(Error("DocumentValidationError", "document", job.Error)) : new JArray();
                return Ok(new JObject
                {
                    ["Id"] = job.Id, ["IntlVatCode"] = job.Vat, ["AsyncStatus"] = status,
                    ["OutboundFinancialDocumentId"] = status == "Finished" ? job.DocId : null, ["ErrorList"] = errorList
                });
            }
            if ((m = Regex.Match(path, "/api/OutboundFinancialDocument/(documentFormats/)?([0-9a-f]+)$")).Success)
            {
                Doc doc;
                if (!docs.TryGetValue(m.Groups[2].Value, out doc) || doc.Vat != account[2])
                    return Invalid(Error("NotFound", "documentId", m.Groups[2].Value));
                if (m.Groups[1].Success)
                {
                    var formats = new JArray(new JObject { ["OutboundFinancialDocumentId"] = doc.Id, ["FormatType"] = "xml", ["DocumentLink"] = baseUrl + "/files/" + doc.Id + ".xml" });
                    if (File.Exists(Path.Combine(data, doc.Id + ".pdf")))
                        formats.Add(new JObject { ["OutboundFinancialDocumentId"] = doc.Id, ["FormatType"] = "PDF", ["ContentType"] = "application/pdf", ["DocumentLink"] = baseUrl + "/files/" + doc.Id + ".pdf" });
                    return Ok(formats);
                }
                doc.Looks++;
                return Ok(new JObject { ["Id"] = doc.Id, ["DocumentNumber"] = doc.Number, ["CompanyIntlVatCode"] = doc.Vat, ["IntegrationStatus"] = doc.Looks < 2 ? "Sent" : "Received" });
            }
            return Reply.Text(404, "{\"Message\":\"No HTTP resource was found that matches the request URI.\"}");
        }
    }
}
