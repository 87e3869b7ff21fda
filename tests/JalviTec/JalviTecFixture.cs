using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Enterprise.Tests.SqlServer;
using RallaTro;
using Xunit;

namespace Enterprise.Tests.JalviTec
{
    [CollectionDefinition("JalridorSuprema")]
    public class JalridorSupremaCollection : ICollectionFixture<JalviTecFixture> { }

    /// <summary>
    /// The terminal system as a run joins it: ServiceConfig's local file (MainMod.getConfigPath
    /// under CommonApplicationData, fixed at /usr/share under Mono; one per machine, so these tests
    /// share one collection) points at a SQL Server stand-in, the server settings at a free loopback
    /// port, and bin/JalviTec.exe runs with two simulated terminals (stubs/Suprema), the second registered.
    /// </summary>
    public sealed class JalviTecFixture : IDisposable
    {
        public const string Terminal1 = "540000301", Terminal2 = "540000302";
        public readonly SqlServerFixture Sql = new SqlServerFixture();
        public readonly ServiceConfig Config = new ServiceConfig();
        private readonly Process server;

        public JalviTecFixture()
        {
            Config.SQLServer = Sql.Server;
            Config.SQLLogin = "sa";
            Config.SQLPassword = "x";
            Config.SaveServerConfig();
            Config.RefreshConfig();
            Config.WCFHostName = "127.0.0.1";
            Config.WCFPortNumber = NBioServiceClient.NBioSrvClientTests.FreePort();
            Config.SaveSQLConfig();
            Config.RefreshConfig();
            Config.RegTerminal(Terminal2, "127.0.0.2", 51211, "Entrada", "BioStation 2", 8); // registered before the server starts

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "bin", "JalviTec.exe"))) dir = Path.GetDirectoryName(dir);
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "bin", "JalviTec.exe") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["SUPREMA_TERMINALS"] = Terminal1 + "@127.0.0.1/8;" + Terminal2 + "@127.0.0.2/8";
            psi.EnvironmentVariables["SUPREMA_SENSOR_DIR"] = Sql.DataDir; // what is put on the terminals' sensors
            server = Process.Start(psi);
            string line = server.StandardOutput.ReadLine() ?? "";
            if (!line.StartsWith("JalviTec: http://127.0.0.1:")) throw new InvalidOperationException("JalviTec did not start: " + line);
            for (int i = 0; i < 150 && Client().Device_Search().Length < 2; i++) Thread.Sleep(200); // the terminals connect
        }

        public global::ZenriRo.srSupremaServer.ServerInterfaceClient Client()
        {
            return global::ZenriRo.LocalStatic.getServerClient(Config.WCFHostName, Config.WCFPortNumber);
        }

        public void Dispose()
        {
            try { server.Kill(); } catch (InvalidOperationException) { }
            server.Dispose();
            Sql.Dispose();
        }
    }
}
