using System;
using System.ServiceModel;
using System.Threading;
using RallaTro;

namespace JalviTec
{
    static class Program
    {
        /// <summary>
        /// Loads the configuration, starts the terminal SDK and serves ServerInterface at
        /// http://WCFHostName:WCFPortNumber/JalridorSuprema until the process is stopped.
        /// </summary>
        static void Main()
        {
            StaticMembers.ServerConfig = new ServiceConfig();
            StaticMembers.ServerConfig.RefreshConfig();
            ApiImplementation.getInstance();

            ServiceHost host = new ServiceHost(typeof(Server));
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            string address = string.Format("http://{0}:{1}/JalridorSuprema", StaticMembers.ServerConfig.WCFHostName, StaticMembers.ServerConfig.WCFPortNumber);
            host.AddServiceEndpoint(typeof(ServerInterface), binding, address);
            host.Open();
            Console.WriteLine("JalviTec: {0}", address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
