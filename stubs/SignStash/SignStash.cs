// Stand-in for the SignStash signing and preservation service (can't be had here), as 007's
// cSignStash calls it:
//   POST oauth2/authorization-server/oauth/token  (Basic client_id:secret, grant_type=client_credentials)
//        {access_token, token_type, expires_in, scope, jti}; unknown clients get 401
//   POST signstash/einvoice-integration-ws/api/v0/document/sign/base64/  (Bearer) {description,
//        externalReference, preservationInfo, returnSignedContent, documents[{documentRequest{base64Content,
//        contentType, name, …}, signatureInfo{signatureType PAdES|XAdES, reason, location,
//        visibleSignatureInfo{area "width=…,height=…", locationValue "page=…,x=…,y=…", oneOffTemplate}}}]}
//        -> {id, type, status "EXECUTED", folder, documentList[{name, signStatus SIGNED|ERROR_SIGNING,
//        signError, storageStatus, signedContent}]}
// PAdES: a detached CMS signature with the stamp at x, y (points from the lower-left corner) showing the
// template text; XAdES here is an enveloped XML-DSig signature (RSA-SHA256, with the certificate; no
// qualifying properties). Both made with the stand-in's key (<data>/key: cert.pem, ca.pem). With
// preservationInfo the signed documents are kept in <data>/<folder>/ and listed in <data>/preserved.log.
//   mono bin/SignStash.exe [port (8105)] [data folder (<temp>/signstash)] client_id:client_secret …
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Security;
using StandIns;

namespace SignStash
{
    public static class SignStashServer
    {
        static readonly List<string> clients = new List<string>();
        static readonly HashSet<string> tokens = new HashSet<string>();
        static string data;
        static StandInKey key;
        static int lastId;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8105;
            data = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "signstash");
            clients.AddRange(args.Skip(2));
            key = new StandInKey(Path.Combine(data, "key"), "SignStash stand-in", "SignStash stand-in CA");
            LoopbackServer.Serve("SignStash", port, Answer);
        }

        static Reply Answer(Request req, string body)
        {
            string path = req.Url.AbsolutePath;
            if (path.EndsWith("/oauth2/authorization-server/oauth/token"))
            {
                string basic = req.Headers["Authorization"] ?? "";
                string client = basic.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(basic.Substring(6))) : "";
                if (!clients.Contains(client) || !body.Contains("grant_type=client_credentials"))
                    return Reply.Text(401, "{\"error\":\"invalid_client\",\"error_description\":\"Bad client credentials\"}");
                string token = Guid.NewGuid().ToString();
                tokens.Add(token);
                return Reply.Text(200, new JObject { ["access_token"] = token, ["token_type"] = "bearer", ["expires_in"] = 3599, ["scope"] = "sign", ["jti"] = Guid.NewGuid().ToString() }.ToString());
            }
            if (!tokens.Contains(LoopbackServer.Bearer(req)))
                return Reply.Text(401, "{\"error\":\"invalid_token\"}");
            if (!path.TrimEnd('/').EndsWith("/document/sign/base64"))
                return Reply.Text(404, "{\"error\":\"not found\"}");

            JObject folder = JObject.Parse(body);
            bool preserve = folder["preservationInfo"] != null && folder["preservationInfo"].Type == JTokenType.Object;
            string folderId = Guid.NewGuid().ToString("N");
            var list = new JArray();
            foreach (JObject doc in folder["documents"] ?? new JArray())
            {
                JObject request = (JObject)doc["documentRequest"], info = (JObject)doc["signatureInfo"];
                var entry = new JObject { ["externalReference"] = request["externalReference"], ["name"] = request["name"], ["contentType"] = request["contentType"], ["internalId"] = ++lastId };
                try
                {
                    byte[] content = Convert.FromBase64String((string)request["base64Content"] ?? "");
                    byte[] signedDoc = (string)info["signatureType"] == "PAdES" ? Pades(content, info) : Xades(content);
                    entry["signStatus"] = "SIGNED";
                    entry["contentLength"] = signedDoc.Length;
                    entry["storageStatus"] = preserve ? "PRESERVED" : "NOT_PRESERVED";
                    if ((bool?)folder["returnSignedContent"] == true)
                        entry["signedContent"] = Convert.ToBase64String(signedDoc);
                    if (preserve)
                    {
                        Directory.CreateDirectory(Path.Combine(data, folderId));
                        File.WriteAllBytes(Path.Combine(data, folderId, Path.GetFileName((string)request["name"] ?? "documento")), signedDoc);
                        File.AppendAllText(Path.Combine(data, "preserved.log"), string.Format("{0:s}\t{1}\t{2}\t{3}\n", DateTime.Now, folderId, folder["description"], request["name"]));
                    }
                }
                catch (Exception ex)
                {
                    entry["signStatus"] = "ERROR_SIGNING";
                    entry["signError"] = ex.Message;
                }
                list.Add(entry);
            }
            return Reply.Text(200, new JObject
            {
                ["id"] = lastId, ["type"] = "SIGN", ["status"] = "EXECUTED",
                ["folder"] = new JObject { ["folderId"] = folderId, ["externalReference"] = folder["externalReference"], ["description"] = folder["description"] },
                ["documentList"] = list
            }.ToString());
        }

        static int Value(string text, string name)
        {
            Match m = Regex.Match(text ?? "", name + "=(-?\\d+)");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        static byte[] Pades(byte[] pdf, JObject info)
        {
            JObject visible = info["visibleSignatureInfo"] as JObject;
            if (visible == null)
                return SignedPdf.Sign(pdf, key, (string)info["reason"], (string)info["location"]);
            string area = (string)visible["area"], at = (string)visible["locationValue"];
            var rect = new iText.Kernel.Geom.Rectangle(Value(at, "x"), Value(at, "y"), Value(area, "width"), Value(area, "height"));
            return SignedPdf.Sign(pdf, key, (string)info["reason"], (string)info["location"], rect, (string)visible["oneOffTemplate"]);
        }

        static byte[] Xades(byte[] xml)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(Encoding.UTF8.GetString(xml).TrimStart('\uFEFF'));
            var signed = new SignedXml(doc) { SigningKey = DotNetUtilities.ToRSA((Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)key.PrivateKey) };
            signed.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            var reference = new Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.KeyInfo = new KeyInfo();
            signed.KeyInfo.AddClause(new KeyInfoX509Data(DotNetUtilities.ToX509Certificate(key.Certificate)));
            signed.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            return Encoding.UTF8.GetBytes(doc.OuterXml);
        }
    }
}
