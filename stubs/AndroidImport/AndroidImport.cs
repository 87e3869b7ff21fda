// Stand-in for the vendor's AndroidImport SOAP service (an outside host), as 007's
// CAndroidImportServiceClient calls it (the caller passes the address: http://127.0.0.1:<port>/).
// It keeps its suppliers in <data>/empresas.txt (ID;Contribuinte;NomeEmpresa;Vendedor) and each
// supplier's mobile database in <data>/<ID>.db; an empty data folder is seeded with three
// suppliers (the third without a tax number), their databases made from mobile.sql.
//   Teste(v)                                   -> v
//   EmpresasWEuroGestToDalnefen()              -> the suppliers (ID, Contribuinte, NomeEmpresa)
//   DadosEmpresaToDalnefen(pp, ContCli, id)    -> "Contribuinte<@>NomeEmpresa<@>Vendedor"
//   SQLToDalnefen(pp, ContCli, id)             -> the supplier's mobile database, base64
//     both refuse ("exp_<reason>") an unknown supplier, or a client tax number that is not an
//     active client (Situacao 1) in that supplier's database
//   DeviceToSQL(.., Vendedor, s = supplier id, .., db_filename, db_data, ..) -> "0 - ..." after it
//     stores the order's database in <data>/encomendas/<ID>/<db_filename> and appends
//     "<ID>;<file>;<rows in Movimentos>" to <data>/encomendas.txt; "1 - ..." for an unknown
//     supplier or another supplier's seller, "2 - ..." for an empty or unreadable database.
//   mono bin/AndroidImportStandIn.exe [port (8097)] [data folder (<temp>/androidimport)]
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace SoapStandIns
{
    public static class AndroidImport
    {
        const string Dc = "http://schemas.datacontract.org/2004/07/AndroidImportService";

        public static void Main(string[] args)
        {
            SoapHost.Main("AndroidImport", args, 8097, Start);
        }

        public static HttpListener Start(int port, string data)
        {
            Seed(data);
            return SoapHost.Start("AndroidImport", port, (req, r) => Answer(r, data));
        }

        static string Answer(XmlElement r, string data)
        {
            if (r == null) throw new SoapFault("Client", "SOAP only");
            List<string[]> empresas = File.ReadAllLines(Path.Combine(data, "empresas.txt")).Where(l => l.Trim().Length > 0).Select(l => l.Split(';')).ToList();
            switch (r.LocalName)
            {
                case "Teste":
                    return SoapHost.Result(r, SoapHost.Arg(r, "valor"));
                case "EmpresasWEuroGestToDalnefen":
                    StringBuilder sb = new StringBuilder();
                    foreach (string[] e in empresas)
                        sb.AppendFormat("<a:ListaEmpresas><a:Contribuinte>{1}</a:Contribuinte><a:ID>{0}</a:ID><a:NomeEmpresa>{2}</a:NomeEmpresa></a:ListaEmpresas>", SoapHost.Escape(e[0]), SoapHost.Escape(e[1]), SoapHost.Escape(e[2]));
                    return string.Format("<{0}Response xmlns=\"{1}\"><{0}Result xmlns:a=\"{2}\">{3}</{0}Result></{0}Response>", r.LocalName, r.NamespaceURI, Dc, sb);
                case "DadosEmpresaToDalnefen":
                case "SQLToDalnefen":
                    string[] emp = empresas.FirstOrDefault(e => e[0] == SoapHost.Arg(r, "SupplierID"));
                    if (emp == null) return SoapHost.Result(r, "exp_Fornecedor desconhecido");
                    string db = Path.Combine(data, emp[0] + ".db");
                    if (!ClienteActivo(db, SoapHost.Arg(r, "ContCli"))) return SoapHost.Result(r, "exp_Cliente sem acesso a este fornecedor");
                    if (r.LocalName == "SQLToDalnefen") return SoapHost.Result(r, Convert.ToBase64String(File.ReadAllBytes(db)));
                    return SoapHost.Result(r, string.Format("{0}<@>{1}<@>{2}", emp[1], emp[2], emp[3]));
                case "DeviceToSQL":
                    string[] forn = empresas.FirstOrDefault(e => e[0] == SoapHost.Arg(r, "s"));
                    if (forn == null || forn[3] != SoapHost.Arg(r, "Vendedor")) return SoapHost.Result(r, "1 - Vendedor não reconhecido");
                    string name = Path.GetFileName(SoapHost.Arg(r, "db_filename"));
                    byte[] bytes = Convert.FromBase64String(SoapHost.Arg(r, "db_data"));
                    string dir = Path.Combine(data, "encomendas", forn[0]);
                    Directory.CreateDirectory(dir);
                    string file = Path.Combine(dir, name);
                    File.WriteAllBytes(file, bytes);
                    long linhas;
                    try { linhas = bytes.Length == 0 ? -1 : (long)Scalar(file, "Select Count(*) from Movimentos"); }
                    catch (SQLiteException) { linhas = -1; }
                    if (linhas < 0) { File.Delete(file); return SoapHost.Result(r, "2 - Base de dados da encomenda inválida"); }
                    File.AppendAllText(Path.Combine(data, "encomendas.txt"), string.Format("{0};{1};{2}\n", forn[0], name, linhas));
                    return SoapHost.Result(r, string.Format("0 - Encomenda recebida ({0} linhas)", linhas));
                default:
                    throw new SoapFault("Client", "Operação não disponível: " + r.LocalName);
            }
        }

        static bool ClienteActivo(string db, string contrib)
        {
            SQLiteConnection c = new SQLiteConnection("Data Source=" + db);
            c.Open();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand("Select Count(*) from Clientes Where Contribuinte=@c and Situacao='1'", c);
                cmd.Parameters.AddWithValue("@c", contrib);
                return (long)cmd.ExecuteScalar() > 0;
            }
            finally { c.Close(); }
        }

        static object Scalar(string db, string sql)
        {
            SQLiteConnection c = new SQLiteConnection("Data Source=" + db + ";FailIfMissing=True");
            c.Open();
            try { return new SQLiteCommand(sql, c).ExecuteScalar(); }
            finally { c.Close(); }
        }

        static void Seed(string data)
        {
            string list = Path.Combine(data, "empresas.txt");
            if (File.Exists(list)) return;
            Directory.CreateDirectory(data);
            string[] empresas = { "1;500100144;Distribuidora Norte Lda;V01", "2;501964843;Bebidas do Sul SA;V02", "3;;Armazém sem NIF;V03" };
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "androidimport-mobile.sql"));
            foreach (string[] e in empresas.Select(l => l.Split(';')))
            {
                SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(data, e[0] + ".db"));
                c.Open();
                new SQLiteCommand(script.Replace("{CONTRIB}", e[1]).Replace("{NOME}", e[2].Replace("'", "''")).Replace("{VENDEDOR}", e[3]).Replace("{N}", e[0]), c).ExecuteNonQuery();
                c.Close();
            }
            File.WriteAllLines(list, empresas);
        }
    }
}
