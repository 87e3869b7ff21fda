// Stand-in for the vendor's JalridorService (SOAP 1.1, namespace https://www.jalridor.pt/; an
// outside host), for the operations 007 calls: notices (cMensagens through JalridorSRV's WCF
// client, the notice window), application files (cDownloadAppFiles) and the access log
// (BGW_SendLog*). Set NORREZO_JALRIDORSERVICE_URL=http://127.0.0.1:<port>/ and
// NORREZO_JALRIDORMENSAGENS_URL=http://127.0.0.1:<port>/Mensagem.aspx?id={0}.
// It keeps in <data>: mensagens/<id>.txt (first line the application id, * for every one; then
// the text), lidas.txt ("licid;msgid" marked read), ficheiros/<application>/<file>, and
// historico.txt (one line per access-log entry received); an empty folder is seeded with three
// notices and two files of application WEG.
//   Msg_Existe(p, appid, licid, key, msgvistas) -> the first notice for appid not read by licid nor
//     in msgvistas, "" when none; "exp_..." when p is not the notices password (789321) or licid
//     is empty.   Msg_Lida(p, key, msgid, licid) -> "ok", recorded in lidas.txt.
//   GET /Mensagem.aspx?id=<id> -> the notice's text.
//   AppDownloads_GetAvailableFiles(pp, appName) -> DataTable Ficheiro ("<app>/<file>"), Data, Tamanho
//   AppDownloads_GetFileSizeInBytes(pp, fileName) -> size, -1 when there is no such file
//   AppDownloads_GetFileChunk(pp, fileName, offset, bufferSize) -> those bytes (fewer at the end)
//   AppDownloads_GetFileDate(pp, fileName) -> "yyyy-MM-dd HH:mm:ss", "" when there is no such file
//   GetCurrentFileName(pp, filePattern) -> "<app>/<file>" of the newest file matching the pattern
//   HistoricoAcesso(p, id, licid, ...) -> appended to historico.txt; a fault when id or licid is empty
//   mono bin/JalridorServiceStandIn.exe [port (8098)] [data folder (<temp>/jalridorservice)]
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace SoapStandIns
{
    public static class JalridorService
    {
        public static void Main(string[] args)
        {
            SoapHost.Main("JalridorService", args, 8098, Start);
        }

        public static HttpListener Start(int port, string data)
        {
            Seed(data);
            return SoapHost.Start("JalridorService", port, (req, r) => r == null ? Mensagem(data, req.QueryString["id"]) : Answer(r, data));
        }

        static string Mensagem(string data, string id)
        {
            string file = Path.Combine(data, "mensagens", Path.GetFileName(id ?? "") + ".txt");
            return File.Exists(file) ? string.Join("\n", File.ReadAllLines(file).Skip(1)) : "";
        }

        static string Answer(XmlElement r, string data)
        {
            Func<string, string> a = n => SoapHost.Arg(r, n);
            string files = Path.Combine(data, "ficheiros");
            switch (r.LocalName)
            {
                case "Msg_Existe":
                    if (a("p") != "789321") return SoapHost.Result(r, "exp_Acesso negado");
                    if (a("licid").Trim().Length == 0) return SoapHost.Result(r, "exp_Licença desconhecida");
                    string[] lidas = File.Exists(Path.Combine(data, "lidas.txt")) ? File.ReadAllLines(Path.Combine(data, "lidas.txt")) : new string[0];
                    string[] vistas = r.SelectNodes("*[local-name()='msgvistas']/*").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
                    string next = Directory.GetFiles(Path.Combine(data, "mensagens"), "*.txt").OrderBy(f => f, StringComparer.Ordinal)
                        .Where(f => { string app = File.ReadLines(f).First().Trim(); return app == "*" || app == a("appid"); })
                        .Select(Path.GetFileNameWithoutExtension)
                        .FirstOrDefault(id => !lidas.Contains(a("licid") + ";" + id) && !vistas.Contains(id));
                    return SoapHost.Result(r, next ?? "");
                case "Msg_Lida":
                    File.AppendAllText(Path.Combine(data, "lidas.txt"), a("licid") + ";" + a("msgid") + "\n");
                    return SoapHost.Result(r, "ok");
                case "AppDownloads_GetAvailableFiles":
                    DataTable dt = new DataTable("Ficheiros");
                    dt.Columns.Add("Ficheiro");
                    dt.Columns.Add("Data");
                    dt.Columns.Add("Tamanho", typeof(long));
                    string appDir = Path.Combine(files, Path.GetFileName(a("appName")));
                    if (Directory.Exists(appDir))
                        foreach (FileInfo fi in new DirectoryInfo(appDir).GetFiles().OrderBy(f => f.Name))
                            dt.Rows.Add(a("appName") + "/" + fi.Name, fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm"), fi.Length);
                    StringBuilder sb = new StringBuilder();
                    using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment }))
                    {
                        w.WriteStartElement(r.LocalName + "Response", r.NamespaceURI);
                        w.WriteStartElement(r.LocalName + "Result", r.NamespaceURI);
                        ((IXmlSerializable)dt).WriteXml(w);
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    return sb.ToString();
                case "AppDownloads_GetFileSizeInBytes":
                    FileInfo f1 = Ficheiro(files, a("fileName"));
                    return SoapHost.Result(r, f1 == null ? "-1" : f1.Length.ToString());
                case "AppDownloads_GetFileDate":
                    FileInfo f2 = Ficheiro(files, a("fileName"));
                    return SoapHost.Result(r, f2 == null ? "" : f2.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"));
                case "AppDownloads_GetFileChunk":
                    FileInfo f3 = Ficheiro(files, a("fileName"));
                    if (f3 == null) throw new SoapFault("Client", "Ficheiro inexistente");
                    byte[] all = File.ReadAllBytes(f3.FullName);
                    long offset = long.Parse(a("offset"));
                    int count = (int)Math.Max(0, Math.Min(int.Parse(a("bufferSize")), all.Length - offset));
                    return SoapHost.Result(r, Convert.ToBase64String(all, (int)offset, count));
                case "GetCurrentFileName":
                    FileInfo cur = Directory.Exists(files) ? new DirectoryInfo(files).GetFiles(a("filePattern"), SearchOption.AllDirectories).OrderByDescending(f => f.LastWriteTime).FirstOrDefault() : null;
                    return SoapHost.Result(r, cur == null ? "" : cur.Directory.Name + "/" + cur.Name);
                case "HistoricoAcesso":
                    if (a("id").Trim().Length == 0 || a("licid").Trim().Length == 0) throw new SoapFault("Client", "Registo sem identificação ou licença");
                    string[] names = { "id", "licid", "data", "hora", "aplicativo", "aplicativoversao", "equipamento", "equipamentoversao", "equipamentoutilizador", "empresacodigo", "empresacontribuinte", "empresautilizador", "outros" };
                    File.AppendAllText(Path.Combine(data, "historico.txt"), string.Join(";", names.Select(a)) + "\n");
                    return string.Format("<HistoricoAcessoResponse xmlns=\"{0}\"/>", r.NamespaceURI);
                default:
                    throw new SoapFault("Client", "Operação não disponível: " + r.LocalName);
            }
        }

        /// <summary>"app/file" under ficheiros, or null.</summary>
        static FileInfo Ficheiro(string files, string remote)
        {
            string[] parts = remote.Split('/');
            if (parts.Length != 2) return null;
            FileInfo fi = new FileInfo(Path.Combine(files, Path.GetFileName(parts[0]), Path.GetFileName(parts[1])));
            return fi.Exists ? fi : null;
        }

        static void Seed(string data)
        {
            string msgs = Path.Combine(data, "mensagens");
            if (Directory.Exists(msgs)) return;
            Directory.CreateDirectory(msgs);
            File.WriteAllText(Path.Combine(msgs, "1.txt"), "WEG\nNova versão disponível\nJá pode descarregar a versão 5.2 na área de downloads.\n");
            File.WriteAllText(Path.Combine(msgs, "2.txt"), "*\nManutenção do serviço\nO serviço estará indisponível no domingo das 2h às 4h.\n");
            File.WriteAllText(Path.Combine(msgs, "3.txt"), "OUTRA\nMensagem de outra aplicação\n");
            string weg = Path.Combine(data, "ficheiros", "WEG");
            Directory.CreateDirectory(weg);
            byte[] setup = new byte[100 * 1024];
            for (int i = 0; i < setup.Length; i++) setup[i] = (byte)(i * 7 % 251);
            File.WriteAllBytes(Path.Combine(weg, "WEG_Setup_5.2.exe"), setup);
            File.WriteAllText(Path.Combine(weg, "LeiaMe.txt"), "Notas da versão 5.2\n");
        }
    }
}
