using System;

namespace DorneNo
{
    /// <summary>
    /// Início de DorneNo.exe, como o corre CPrinter2XLS (007): um argumento "converte|xml|xls" ou
    /// "converteclean|xml|servidor|bd|autenticação|login|senha|chave|utilizador". Escreve o
    /// resultado (o ficheiro gravado, ou True/False) e termina com 0 quando converteu.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string[] par = string.Join(" ", args).Trim('"').Split('|');
            CPrt2XLS conv = new CPrt2XLS();
            conv.Erro += (id, descricao) => Console.Error.WriteLine("Erro {0}: {1}", id, descricao);
            if (par[0].ToLower() == "converte" && par.Length >= 3)
            {
                bool ret = conv.Converte(par[1], par[2]);
                Console.WriteLine(ret);
                return ret ? 0 : 1;
            }
            if (par[0].ToLower() == "converteclean" && par.Length >= 9)
            {
                string ficheiro = conv.ConverteClean(par[1], par[2], par[3], par[4], par[5], par[6], par[7], par[8]);
                Console.WriteLine(ficheiro);
                return ficheiro.Length > 0 ? 0 : 1;
            }
            Console.Error.WriteLine("Uso: DorneNo \"converte|xml|xls\" ou \"converteclean|xml|servidor|bd|autenticação|login|senha|chave|utilizador\"");
            return 2;
        }
    }
}
