// Stand-in for the tax authority's (AT, Portal das Finanças) web services, which can't be had
// here: SOAP over HTTPS on loopback for the operations 007's AT classes call (transport documents
// and farmers' guides, series register/query, Modelo 22 / IES / periodic VAT declarations
// validate/submit); Servicos.cs says how each answer is computed from the request.
//   ATServices.exe certs <dir>                       makes test certificates (Certificados.cs)
//   ATServices.exe [port (0: free)] [server.pfx] [SNTP port]
//                      serves https://localhost:<port>/ (first line printed) and, with an SNTP
//                      port, the time server on 127.0.0.1:<SNTP port> (ServidorSntp.cs)
// The classes reach them through NORREZO_AT_URL=https://localhost:<port> and
// NORREZO_NTP_HOST=127.0.0.1:<SNTP port>.
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace ATServices
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "certs")
            {
                Certificados.Criar(args[1]);
                Console.WriteLine("certificados em " + args[1]);
                return 0;
            }
            int port = args.Length > 0 ? int.Parse(args[0]) : 7443;
            string pfx = args.Length > 1 ? args[1] : "servidor.pfx";
            using (Servidor s = new Servidor(new X509Certificate2(pfx, Certificados.Password), port))
            using (ServidorSntp ntp = args.Length > 2 ? new ServidorSntp(int.Parse(args[2])) : null)
            {
                Console.WriteLine(s.Url);
                if (ntp != null) Console.WriteLine("sntp 127.0.0.1:" + ntp.Port);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
