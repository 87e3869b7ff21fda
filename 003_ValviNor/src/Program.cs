using System;

namespace ValviNor
{
    static class Program
    {
        /// <summary>
        /// One pass of the reminder service: reads the local config (servers, Closum settings),
        /// records the due reminders in each database, then sends the pending mail and SMS.
        /// </summary>
        static void Main()
        {
            ServiceConfig_Comunica cfg = new ServiceConfig_Comunica();
            Console.WriteLine("Servers: {0}", cfg.Servers.Count);
            cfg.ProcessaServers();
            cfg.EnviaServers();
        }
    }
}
