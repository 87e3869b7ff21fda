// Stand-in for the compensation funds' GFCT web service (FCT/FGCT, fundoscompensacao.pt and its
// test host; an outside host), as 007's cFCT calls it: NORREZO_FCT_URL=http://127.0.0.1:<port>
// takes the place of both hosts, the paths (/ws/gfct/admitirTrabalhador, /ws/gfct/cessarContrato)
// stay. It asks for HTTP Basic credentials (the employer's NISS and password, kept in
// <data>/empresas.txt as "niss;password"; an empty folder gets 20000000001;fct2026) and keeps the
// contracts in <data>/contratos.txt ("id;employer;worker NISS;start;end;A(ctive)|C(eased);reason").
//   admitirTrabalhador(dadosAdmissao) -> a new contract number (identificadorContrato); refused
//     (fault, detail with one <code>/<desc> element per error) when the worker's NISS is not 11
//     digits, the pay is not above 0, the end date is before the start, or the worker already has an
//     active contract with this employer
//   cessarContrato(dadosContrato) -> ends the employer's active contract; refused when there is no
//     such contract, the end date is before its start, or no reason is given
// Wrong credentials are refused with HTTP 401 and a fault.
//   mono bin/FCTStandIn.exe [port (8100)] [data folder (<temp>/fct)]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace SoapStandIns
{
    public static class FCT
    {
        const string Ns = "http://www.fundoscompensacao.pt/ws/gfct/";
        static readonly object Lock = new object();

        public static void Main(string[] args)
        {
            SoapHost.Main("FCT", args, 8100, Start);
        }

        public static HttpListener Start(int port, string data)
        {
            Directory.CreateDirectory(data);
            if (!File.Exists(Path.Combine(data, "empresas.txt"))) File.WriteAllText(Path.Combine(data, "empresas.txt"), "20000000001;fct2026\n");
            return SoapHost.Start("FCT", port, (req, r) => { lock (Lock) return Answer(req, r, data); });
        }

        static string Answer(HttpListenerRequest req, XmlElement r, string data)
        {
            if (r == null) throw new SoapFault("Client", "SOAP only");
            string auth = req.Headers["Authorization"] ?? "";
            string[] user = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2) : new[] { "", "" };
            if (!File.ReadAllLines(Path.Combine(data, "empresas.txt")).Contains(user[0] + ";" + user[1]))
            {
                SoapFault f = Erros(new[] { "GFCT-401", "Credenciais inválidas" });
                f.Challenge = "Basic realm=\"GFCT\"";
                throw f;
            }
            string file = Path.Combine(data, "contratos.txt");
            List<string[]> contratos = File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split(';')).ToList() : new List<string[]>();
            XmlElement d = r.SelectSingleNode("*") as XmlElement;
            if (d == null) throw Erros(new[] { "GFCT-000", "Pedido sem dados" });
            Func<string, string> a = n => SoapHost.Arg(d, n).Trim();
            List<string> erros = new List<string>();
            if (r.LocalName == "admitirTrabalhador")
            {
                string inicio = Data(a("dataInicioContrato")), fim = Data(a("dataFimContrato"));
                double pay;
                if (a("niss").Length != 11 || !a("niss").All(char.IsDigit)) erros.AddRange(new[] { "GFCT-101", "NISS do trabalhador inválido" });
                if (!double.TryParse(a("retribuicao"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out pay) || pay <= 0) erros.AddRange(new[] { "GFCT-102", "Retribuição base inválida" });
                if (fim.Length > 0 && string.CompareOrdinal(fim, inicio) < 0) erros.AddRange(new[] { "GFCT-103", "Data de fim anterior à data de início" });
                if (contratos.Any(c => c[1] == user[0] && c[2] == a("niss") && c[5] == "A")) erros.AddRange(new[] { "GFCT-104", "O trabalhador já tem um contrato ativo com esta entidade" });
                if (erros.Count > 0) throw Erros(erros.ToArray());
                string id = (contratos.Count + 1).ToString("D8");
                File.AppendAllText(file, string.Join(";", id, user[0], a("niss"), inicio, fim, "A", "") + "\n");
                return string.Format("<ns2:admitirTrabalhadorResponse xmlns:ns2=\"{0}\"><return><identificadorContrato>{1}</identificadorContrato></return></ns2:admitirTrabalhadorResponse>", Ns, id);
            }
            if (r.LocalName == "cessarContrato")
            {
                string[] c = contratos.FirstOrDefault(x => x[0] == a("identificadorContrato") && x[1] == user[0] && x[5] == "A");
                if (c == null) erros.AddRange(new[] { "GFCT-201", "Contrato inexistente ou já cessado" });
                else if (string.CompareOrdinal(Data(a("dataFimContrato")), c[3]) < 0) erros.AddRange(new[] { "GFCT-202", "Data de fim anterior à data de início" });
                if (a("motivoCessacaoContrato").Length == 0) erros.AddRange(new[] { "GFCT-203", "Motivo de cessação em falta" });
                if (erros.Count > 0) throw Erros(erros.ToArray());
                c[4] = Data(a("dataFimContrato"));
                c[5] = "C";
                c[6] = a("motivoCessacaoContrato");
                File.WriteAllLines(file, contratos.Select(x => string.Join(";", x)));
                return string.Format("<ns2:cessarContratoResponse xmlns:ns2=\"{0}\"><return>OK</return></ns2:cessarContratoResponse>", Ns);
            }
            throw Erros(new[] { "GFCT-000", "Operação não disponível: " + r.LocalName });
        }

        /// <summary>The date part of an xs:dateTime.</summary>
        static string Data(string dateTime)
        {
            return dateTime.Split('T')[0];
        }

        /// <summary>A fault with one detail element per (code, description) pair.</summary>
        static SoapFault Erros(string[] pairs)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < pairs.Length; i += 2)
                sb.AppendFormat("<ns2:erro xmlns:ns2=\"{0}\"><code>{1}</code><desc>{2}</desc></ns2:erro>", Ns, pairs[i], SoapHost.Escape(pairs[i + 1]));
            return new SoapFault("Client", pairs[1], sb.ToString());
        }
    }
}
