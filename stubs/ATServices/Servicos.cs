// The AT services of the stand-in (see Program.cs), answering from the SOAP requests:
// - /sgdtws/documentosTransporte (envioDocumentoTransporteRequestElem) and
//   /sgdtws/GuiasAquisicaoProdAgricola (registerFarmersPurchase[Partial]DocRequestElem): checks the
//   required fields, NIFs (check digit), codes (MovementStatus N/T/A, MovementType GR/GT/GA/GC/GD),
//   xs:boolean values and the lines, keeps the documents per issuer NIF, assigns an ATDocCodeID,
//   refuses a document number already communicated; answers ResponseStatus/ReturnCode (0 or <0),
//   DocumentNumber, ATDocCodeID in the envioDocumentoTransporteResponseElem the client reads.
// - /SeriesWSService (registarSerie, consultarSeries): series per NIF of the user name, class and
//   document type checked, a validation code (codValidacaoSerie) per series, query by filters.
// - /dm22ircws, /iesws, /dpivaws (validar/submeter declaração): the declaration (Base64) must be
//   XML; an element named like "nif" without a valid NIF is an error, an empty element an alert;
//   submitting refuses errors, and alerts unless aceitaAlertas is true.
// Every request must carry the WS-Security UsernameToken (Username, Password, Nonce, Created;
// Password and Nonce encrypted, in Base64; not decrypted here): else a SOAP fault
// (AuthenticationFailed for the declarations).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace ATServices
{
    public class Servicos
    {
        readonly object lk = new object();
        readonly Dictionary<string, string> docs = new Dictionary<string, string>();
        readonly List<Dictionary<string, string>> series = new List<Dictionary<string, string>>();
        int seq;

        public string Responder(string path, string action, string body, out int status)
        {
            status = 500;
            XElement op;
            List<XElement> tokens;
            try
            {
                XDocument doc = XDocument.Parse(body.TrimStart((char)0xFEFF));
                op = doc.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
                tokens = doc.Descendants().Where(e => e.Name.LocalName == "UsernameToken").ToList();
            }
            catch (Exception)
            {
                return Falha("env:Client", "Pedido SOAP inválido", null);
            }
            string p = path.TrimEnd('/').ToLowerInvariant();
            bool decl = p.Contains("/dm22ircws/") || p.Contains("/iesws/") || p.Contains("/dpivaws/");
            string falta = tokens.Count == 0 ? "Cabeçalho de segurança (UsernameToken) em falta" : FaltaToken(tokens[0]);
            if (falta != null)
                return Falha("env:Client", falta, decl ? "SPA" : null);
            if (decl && tokens.Count > 1 && (falta = FaltaToken(tokens[1])) != null)
                return Falha("env:Client", falta, "TOC");

            string user = Texto(tokens[0], "Username");
            status = 200;
            lock (lk)
            {
                if (p.EndsWith("/sgdtws/documentostransporte"))
                    return DocTransporte(op, user, false);
                if (p.EndsWith("/sgdtws/guiasaquisicaoprodagricola"))
                    return DocTransporte(op, user, true);
                if (p.EndsWith("/serieswsservice"))
                    return Series(op, user);
                if (decl)
                    return Declaracao(op);
            }
            status = 404;
            return Falha("env:Client", "Serviço desconhecido: " + path, null);
        }

        static string FaltaToken(XElement t)
        {
            foreach (string n in new[] { "Username", "Password", "Nonce", "Created" })
            {
                string v = Texto(t, n);
                if (v.Length == 0) return "Autenticação falhou: " + n + " em falta";
                if (n == "Password" || n == "Nonce")
                {
                    try { Convert.FromBase64String(v); }
                    catch (FormatException) { return "Autenticação falhou: " + n + " não está cifrado (Base64)"; }
                }
            }
            return null;
        }

        static string Texto(XElement e, string nome)
        {
            XElement c = e.Elements().FirstOrDefault(x => x.Name.LocalName == nome);
            return c == null ? "" : c.Value.Trim();
        }

        static XElement Filho(XElement e, string nome)
        {
            return e.Elements().FirstOrDefault(x => x.Name.LocalName == nome);
        }

        public static bool NifValido(string nif)
        {
            if (nif == null || nif.Length != 9 || !nif.All(char.IsDigit)) return false;
            int s = 0;
            for (int i = 0; i < 8; i++) s += (nif[i] - '0') * (9 - i);
            int d = 11 - s % 11;
            return (d >= 10 ? 0 : d) == nif[8] - '0';
        }

        static string Env(string inner)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><env:Envelope xmlns:env=\"http://schemas.xmlsoap.org/soap/envelope/\"><env:Body>" + inner + "</env:Body></env:Envelope>";
        }

        static string X(string s) { return SecurityElement.Escape(s ?? ""); }

        static string Falha(string code, string msg, string actor)
        {
            string detail = actor == null ? "" : string.Format("<detail><AutenticationException><AuthenticationFailed><Code>-3</Code><Message>{0}</Message><Actor>http://at.pt/actor/{1}</Actor></AuthenticationFailed></AutenticationException></detail>", X(msg), actor);
            return Env(string.Format("<env:Fault><faultcode>{0}</faultcode><faultstring>{1}</faultstring>{2}</env:Fault>", code, X(msg), detail));
        }

        string Codigo(string semente, int tamanho)
        {
            const string abc = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            byte[] h;
            using (SHA256 sha = SHA256.Create())
                h = sha.ComputeHash(Encoding.UTF8.GetBytes(semente + "|" + (++seq)));
            return new string(h.Take(tamanho).Select(b => abc[b % abc.Length]).ToArray());
        }

        // ---------------- documentos de transporte ----------------

        string DocTransporte(XElement op, string user, bool agricola)
        {
            string nif = Texto(op, "TaxRegistrationNumber");
            string num = Texto(op, "DocumentNumber");
            string erro = ErroDoc(op, agricola);
            int code = erro == null ? 0 : erro.StartsWith("Campo") ? -3 : -4;
            string key = nif + "|" + num;
            string atcode = "";
            if (erro == null)
            {
                string estado = Texto(op, "MovementStatus");
                if (!user.StartsWith(nif + "/"))
                { code = -6; erro = "O utilizador " + user + " não pertence ao contribuinte " + nif; }
                else if (estado == "A")
                {
                    if (!docs.TryGetValue(key, out atcode)) { code = -7; erro = "Documento " + num + " não foi comunicado"; atcode = ""; }
                    else docs.Remove(key);
                }
                else if (docs.ContainsKey(key))
                { code = -5; erro = "Documento " + num + " já foi comunicado"; }
                else
                {
                    atcode = Codigo(key, 9);
                    docs[key] = atcode;
                }
            }
            string msg = erro ?? (Texto(op, "MovementStatus") == "A" ? "Documento anulado com sucesso." : "Documento registado com sucesso.");
            return Env(string.Format("<ns2:envioDocumentoTransporteResponseElem xmlns:ns2=\"https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/\"><ResponseStatus><ReturnCode>{0}</ReturnCode><ReturnMessage>{1}</ReturnMessage></ResponseStatus><DocumentNumber>{2}</DocumentNumber>{3}</ns2:envioDocumentoTransporteResponseElem>",
                code, X(msg), X(num), atcode.Length > 0 ? "<ATDocCodeID>" + atcode + "</ATDocCodeID>" : ""));
        }

        static string ErroDoc(XElement op, bool agricola)
        {
            bool parcial = op.Name.LocalName.Contains("Partial");
            List<string> obrig = new List<string> { "TaxRegistrationNumber", "CompanyName", "DocumentNumber", "MovementStatus", "MovementDate", "MovementType", "MovementStartTime" };
            if (!agricola) obrig.AddRange(new[] { "CompanyAddress", "AddressFrom" });
            else if (!parcial) obrig.AddRange(new[] { "InAcores", "FarmerTaxID" });
            else obrig.AddRange(new[] { "FarmerTaxID", "AddressFrom", "AddressTo" });
            foreach (string n in obrig)
                if (Filho(op, n) == null || Filho(op, n).Value.Trim().Length == 0)
                    return "Campo obrigatório em falta: " + n;
            if (!agricola && Filho(op, "CustomerTaxID") == null && Filho(op, "SupplierTaxID") == null)
                return "Campo obrigatório em falta: CustomerTaxID ou SupplierTaxID";
            if (!NifValido(Texto(op, "TaxRegistrationNumber")))
                return "NIF inválido em TaxRegistrationNumber: " + Texto(op, "TaxRegistrationNumber");
            if (agricola && !NifValido(Texto(op, "FarmerTaxID")))
                return "NIF inválido em FarmerTaxID: " + Texto(op, "FarmerTaxID");
            if (!new[] { "N", "T", "A" }.Contains(Texto(op, "MovementStatus")))
                return "Valor inválido em MovementStatus: " + Texto(op, "MovementStatus");
            if (!new[] { "GR", "GT", "GA", "GC", "GD" }.Contains(Texto(op, "MovementType")))
                return "Valor inválido em MovementType: " + Texto(op, "MovementType");
            DateTime d;
            if (!DateTime.TryParseExact(Texto(op, "MovementDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return "Valor inválido em MovementDate: " + Texto(op, "MovementDate");
            if (!DateTime.TryParseExact(Texto(op, "MovementStartTime"), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return "Valor inválido em MovementStartTime: " + Texto(op, "MovementStartTime");
            if (Filho(op, "InAcores") != null && !new[] { "true", "false", "1", "0" }.Contains(Texto(op, "InAcores")))
                return "Valor inválido em InAcores (xs:boolean): " + Texto(op, "InAcores");
            List<XElement> linhas = op.Elements().Where(e => e.Name.LocalName == "Line").ToList();
            if (linhas.Count == 0 && !(agricola && !parcial))
                return "Campo obrigatório em falta: Line";
            for (int i = 0; i < linhas.Count; i++)
            {
                foreach (string n in new[] { "ProductDescription", "Quantity", "UnitOfMeasure", "UnitPrice" })
                    if (Texto(linhas[i], n).Length == 0)
                        return string.Format("Campo obrigatório em falta: Line[{0}]/{1}", i + 1, n);
                double q;
                if (!double.TryParse(Texto(linhas[i], "Quantity"), NumberStyles.Float, CultureInfo.InvariantCulture, out q) || q <= 0)
                    return string.Format("Valor inválido em Line[{0}]/Quantity: {1}", i + 1, Texto(linhas[i], "Quantity"));
                if (!double.TryParse(Texto(linhas[i], "UnitPrice"), NumberStyles.Float, CultureInfo.InvariantCulture, out q) || q < 0)
                    return string.Format("Valor inválido em Line[{0}]/UnitPrice: {1}", i + 1, Texto(linhas[i], "UnitPrice"));
            }
            return null;
        }

        // ---------------- séries ----------------

        static readonly Dictionary<string, string> Classes = new Dictionary<string, string>
        {
            { "SI", "FT;FS;FR;ND;NC;" }, { "MG", "GR;GT;GA;GC;GD;" },
            { "WD", "CM;CC;FC;FO;NE;OU;OR;PF;RP;RE;CS;LD;RA;" }, { "PY", "RC;RG;" }
        };

        string Series(XElement op, string user)
        {
            string nif = user.Split('/')[0];
            string ns = op.Name.NamespaceName;
            if (op.Name.LocalName == "registarSerie")
            {
                Dictionary<string, string> s = new[] { "serie", "tipoSerie", "classeDoc", "tipoDoc", "numInicialSeq", "dataInicioPrevUtiliz", "numCertSWFatur", "meioProcessamento" }
                    .ToDictionary(n => n, n => Texto(op, n));
                string erro = null;
                long n1 = 0;
                if (s["serie"].Length == 0 || s["serie"].Length > 35 || !s["serie"].All(c => char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.'))
                    erro = "Identificador da série inválido: " + s["serie"];
                else if (!new[] { "N", "F", "R" }.Contains(s["tipoSerie"]))
                    erro = "Tipo de série inválido: " + s["tipoSerie"];
                else if (!Classes.ContainsKey(s["classeDoc"]) || s["tipoDoc"].Length != 2 || !Classes[s["classeDoc"]].Contains(s["tipoDoc"] + ";"))
                    erro = string.Format("Tipo de documento {0} não pertence à classe {1}", s["tipoDoc"], s["classeDoc"]);
                else if (!long.TryParse(s["numInicialSeq"], out n1) || n1 < 1)
                    erro = "Número inicial da sequência inválido: " + s["numInicialSeq"];
                else if (!new[] { "PI", "PF" }.Contains(s["meioProcessamento"]))
                    erro = "Meio de processamento inválido: " + s["meioProcessamento"];
                else if (series.Any(x => x["nif"] == nif && x["serie"] == s["serie"] && x["tipoDoc"] == s["tipoDoc"] && x["estado"] == "A"))
                    erro = string.Format("A série {0} do tipo {1} já está registada", s["serie"], s["tipoDoc"]);
                string info = "";
                if (erro == null)
                {
                    s["nif"] = nif;
                    s["estado"] = "A";
                    s["codValidacaoSerie"] = Codigo(nif + s["serie"] + s["tipoDoc"], 8);
                    s["seqUltimoDocEmitido"] = (n1 - 1).ToString();
                    s["dataRegisto"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                    series.Add(s);
                    info = InfoSerie(s);
                }
                return Env(string.Format("<ns2:registarSerieResponse xmlns:ns2=\"{0}\"><ns2:registarSerieResp>{1}<infoResultOper><codResultOper>{2}</codResultOper><msgResultOper>{3}</msgResultOper></infoResultOper></ns2:registarSerieResp></ns2:registarSerieResponse>",
                    ns, info, erro == null ? 0 : -1, X(erro ?? "Série registada com sucesso.")));
            }
            if (op.Name.LocalName == "consultarSeries")
            {
                IEnumerable<Dictionary<string, string>> r = series.Where(x => x["nif"] == nif);
                foreach (string f in new[] { "serie", "tipoSerie", "classeDoc", "tipoDoc", "codValidacaoSerie", "estado" })
                {
                    string v = Texto(op, f);
                    if (v.Length > 0) r = r.Where(x => x[f] == v);
                }
                string de = Texto(op, "dataRegistoDe"), ate = Texto(op, "dataRegistoAte");
                if (de.Length > 0) r = r.Where(x => string.CompareOrdinal(x["dataRegisto"].Substring(0, 10), de.Substring(0, 10)) >= 0);
                if (ate.Length > 0) r = r.Where(x => string.CompareOrdinal(x["dataRegisto"].Substring(0, 10), ate.Substring(0, 10)) <= 0);
                List<Dictionary<string, string>> l = r.ToList();
                return Env(string.Format("<ns2:consultarSeriesResponse xmlns:ns2=\"{0}\"><ns2:consultarSeriesResp>{1}<infoResultOper><codResultOper>{2}</codResultOper><msgResultOper>{3}</msgResultOper></infoResultOper></ns2:consultarSeriesResp></ns2:consultarSeriesResponse>",
                    ns, string.Concat(l.Select(InfoSerie)), l.Count == 0 ? 1 : 0, l.Count == 0 ? "Não foram encontradas séries." : l.Count + " série(s) encontrada(s)."));
            }
            return Falha("env:Client", "Operação não suportada: " + op.Name.LocalName, null);
        }

        static string InfoSerie(Dictionary<string, string> s)
        {
            StringBuilder sb = new StringBuilder("<infoSerie>");
            foreach (string n in new[] { "serie", "tipoSerie", "classeDoc", "tipoDoc", "numInicialSeq", "dataInicioPrevUtiliz", "seqUltimoDocEmitido", "codValidacaoSerie", "estado", "meioProcessamento", "numCertSWFatur", "dataRegisto", "dataEstado", "nifComunicou" })
            {
                string v = n == "dataEstado" ? s["dataRegisto"] : n == "nifComunicou" ? s["nif"] : s[n];
                if (n == "dataInicioPrevUtiliz" && v.Length > 10) v = v.Substring(0, 10);
                sb.AppendFormat("<{0}>{1}</{0}>", n, X(v));
            }
            return sb.Append("</infoSerie>").ToString();
        }

        // ---------------- declarações ----------------

        string Declaracao(XElement op)
        {
            string nome = op.Name.LocalName;
            bool validar = nome.StartsWith("validar");
            string resp = nome.EndsWith("Request") ? nome.Substring(0, nome.Length - 7) + "Response" : nome + "Response";
            List<string[]> erros = new List<string[]>(), alertas = new List<string[]>();
            int codigo;
            string msg;
            XDocument dec = null;
            if (Texto(op, "versaoDeclaracao").Length == 0)
                erros.Add(new[] { "-", "-", "Versão da declaração em falta" });
            try
            {
                dec = XDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(Texto(op, "declaracao"))));
            }
            catch (Exception)
            {
                erros.Add(new[] { "-", "-", "A declaração não é um ficheiro XML válido" });
            }
            if (dec != null)
            {
                foreach (XElement e in dec.Root.Descendants().Where(x => !x.HasElements))
                {
                    XElement anexo = e.AncestorsAndSelf().Reverse().Skip(1).FirstOrDefault() ?? e;
                    string[] item = { anexo.Name.LocalName, e.Parent.Name.LocalName, null };
                    if (e.Name.LocalName.ToLowerInvariant().Contains("nif") && e.Value.Trim().Length > 0 && !NifValido(e.Value.Trim()))
                    { item[2] = string.Format("{0}: NIF inválido ({1})", e.Name.LocalName, e.Value.Trim()); erros.Add(item); }
                    else if (e.Value.Trim().Length == 0)
                    { item[2] = string.Format("{0}: campo sem valor", e.Name.LocalName); alertas.Add(item); }
                }
            }
            bool aceita = Texto(op, "aceitaAlertas") == "true";
            if (erros.Count > 0) { codigo = -1; msg = "A declaração tem erros" + (validar ? "." : "; não foi submetida."); }
            else if (validar) { codigo = 0; msg = alertas.Count > 0 ? "Declaração válida, com alertas." : "Declaração válida."; }
            else if (alertas.Count > 0 && !aceita) { codigo = -2; msg = "A declaração tem alertas não aceites; não foi submetida."; }
            else { codigo = 0; msg = "Declaração submetida com sucesso. Identificação: " + Codigo(nome, 10) + "."; }

            Func<string, List<string[]>, string> lista = (tag, l) => l.Count == 0 ? "" :
                "<" + tag + ">" + string.Concat(l.Select(i => string.Format("<erro><anexo>{0}</anexo><quadro>{1}</quadro><mensagem>{2}</mensagem></erro>", X(i[0]), X(i[1]), X(i[2])))) + "</" + tag + ">";
            return Env(string.Format("<ns0:{0} xmlns:ns0=\"{1}\"><codigo>{2}</codigo><mensagem>{3}</mensagem>{4}{5}</ns0:{0}>",
                resp, op.Name.NamespaceName, codigo, X(msg), lista("alertas", alertas), lista("erros", erros)));
        }
    }
}
