// Stand-in for the MVO gateway service (wcfMVO, reached at http://<host>:<port>/wcfMVO, which
// passes a pharmacy database's medicine-pack records to the national medicines verification
// system; an outside host), as 007's cMVOClient calls it (ComHost/tests give host 127.0.0.1).
// It keeps, per database, <data>/<DBName>/pendentes.txt (records waiting, one a line),
// processados.txt (records passed on, with the user and time), password.txt and masterdata.txt,
// and the products it can send in <data>/produtos.txt ("<scheme>;<code>;<name>"). An empty folder
// gets database FARMACIA with three records waiting and four products.
//   ProcessRecords(SQLServer, DBName, Uid) -> the number of records passed on (all waiting)
//   ComEnabled(SQLServer, DBName)          -> the number of records waiting
//   ChangePwd(SQLServer, DBName, NewPassword) -> true when the password has 8 characters or more,
//     letters and digits (stored); false otherwise
//   DownloadMasterData(Host, SQLServer, DBName, EsquemaCodigoProduto, ProdutoFiltrar) -> true after
//     it writes the products of that scheme whose code starts with ProdutoFiltrar to masterdata.txt;
//     false when there are none
// Every operation refuses (fault) a database it does not keep.
//   mono bin/MVOStandIn.exe [port (8099)] [data folder (<temp>/mvo)]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;

namespace SoapStandIns
{
    public static class MVO
    {
        public static void Main(string[] args)
        {
            SoapHost.Main("MVO", args, 8099, Start);
        }

        public static HttpListener Start(int port, string data)
        {
            Seed(data);
            return SoapHost.Start("MVO", port, (req, r) => Answer(r, data));
        }

        static string Answer(XmlElement r, string data)
        {
            if (r == null) throw new SoapFault("Client", "SOAP only");
            string db = Path.Combine(data, Path.GetFileName(SoapHost.Arg(r, "DBName")));
            if (SoapHost.Arg(r, "DBName").Trim().Length == 0 || !Directory.Exists(db))
                throw new SoapFault("Server", "Base de dados desconhecida: " + SoapHost.Arg(r, "DBName"));
            string pend = Path.Combine(db, "pendentes.txt");
            string[] waiting = File.Exists(pend) ? File.ReadAllLines(pend).Where(l => l.Trim().Length > 0).ToArray() : new string[0];
            switch (r.LocalName)
            {
                case "ProcessRecords":
                    File.AppendAllLines(Path.Combine(db, "processados.txt"), waiting.Select(l => string.Format("{0};{1};{2:s}", l, SoapHost.Arg(r, "Uid"), DateTime.Now)));
                    File.WriteAllText(pend, "");
                    return SoapHost.Result(r, waiting.Length.ToString());
                case "ComEnabled":
                    return SoapHost.Result(r, waiting.Length.ToString());
                case "ChangePwd":
                    string pwd = SoapHost.Arg(r, "NewPassword");
                    bool ok = pwd.Length >= 8 && pwd.Any(char.IsLetter) && pwd.Any(char.IsDigit);
                    if (ok) File.WriteAllText(Path.Combine(db, "password.txt"), pwd);
                    return SoapHost.Result(r, ok ? "true" : "false");
                case "DownloadMasterData":
                    string[] produtos = File.ReadAllLines(Path.Combine(data, "produtos.txt")).Select(l => l.Split(';'))
                        .Where(p => p[0] == SoapHost.Arg(r, "EsquemaCodigoProduto") && p[1].StartsWith(SoapHost.Arg(r, "ProdutoFiltrar"))).Select(p => string.Join(";", p)).ToArray();
                    File.WriteAllLines(Path.Combine(db, "masterdata.txt"), produtos);
                    return SoapHost.Result(r, produtos.Length > 0 ? "true" : "false");
                default:
                    throw new SoapFault("Client", "Operação não disponível: " + r.LocalName);
            }
        }

        static void Seed(string data)
        {
            if (File.Exists(Path.Combine(data, "produtos.txt"))) return;
            Directory.CreateDirectory(Path.Combine(data, "FARMACIA"));
            File.WriteAllLines(Path.Combine(data, "FARMACIA", "pendentes.txt"), new[] { "05601234000011;SN0001;dispensar", "05601234000011;SN0002;dispensar", "05609999000028;SN0100;verificar" });
            File.WriteAllLines(Path.Combine(data, "produtos.txt"), new[] { "GTIN;05601234000011;Paracetamol 500 mg", "GTIN;05601234000028;Ibuprofeno 400 mg", "GTIN;05609999000028;Amoxicilina 500 mg", "PPN;1110000000011;Paracetamol 500 mg" });
        }
    }
}
