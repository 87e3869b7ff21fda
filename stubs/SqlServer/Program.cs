// Stand-in for SQL Server: listens on a loopback TCP port, speaks TDS as far as System.Data.SqlClient
// needs (TdsSession.cs), keeps each database in an SQLite file <data>/<name>.db and translates the
// T-SQL this project sends (Translator.cs).
//   mono bin/SqlServerStandIn.exe --port 14330 --data /tmp/sqlserver-data
// Clients connect with "Data Source=127.0.0.1,14330;Initial Catalog=X;User ID=sa;Password=x".
// --port 0 takes a free port; the first line printed names the port in use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 14330;
            string data = Path.Combine(Path.GetTempPath(), "sqlserver-standin");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
            }
            var server = new Server(Path.GetFullPath(data));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1,{0} (data {1})", ((IPEndPoint)listener.LocalEndpoint).Port, server.DataDir);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new TdsSession(client, server).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>What all sessions share: the data folder (one SQLite file per database) and the
    /// global temporary tables (##name), which a session owns until it drops them, rolls back
    /// their creation or disconnects.</summary>
    public class Server
    {
        public readonly string DataDir;
        private readonly List<KeyValuePair<string, TdsSession>> temps = new List<KeyValuePair<string, TdsSession>>();
        private int nextSpid = 51;

        public Server(string dataDir)
        {
            DataDir = dataDir;
            Directory.CreateDirectory(dataDir);
        }

        public int NewSpid() { return Interlocked.Increment(ref nextSpid); }

        public string DbPath(string name) { return Path.Combine(DataDir, name + ".db"); }

        /// <summary>master and tempdb always exist; other databases exist once created.</summary>
        public bool Exists(string name)
        {
            return IsSystem(name) || File.Exists(DbPath(name));
        }

        public static bool IsSystem(string name)
        {
            return new[] { "master", "tempdb", "model", "msdb" }.Contains(name, StringComparer.OrdinalIgnoreCase);
        }

        public List<string> Databases()
        {
            var names = new List<string> { "master", "tempdb", "model", "msdb" };
            names.AddRange(Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).Where(n => !IsSystem(n)).OrderBy(n => n));
            return names;
        }

        /// <summary>Records a temporary table (#name, ##name) of the session; for ##name waits while
        /// another session holds it. False when the session already has it.</summary>
        public bool AddTemp(string name, TdsSession owner, int timeoutMs)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            Func<KeyValuePair<string, TdsSession>, bool> same = t => t.Key.Equals(name, StringComparison.OrdinalIgnoreCase);
            lock (temps)
            {
                while (true)
                {
                    if (temps.Any(t => same(t) && t.Value == owner)) return false;
                    if (!name.StartsWith("##") || !temps.Any(same))
                    {
                        temps.Add(new KeyValuePair<string, TdsSession>(name, owner));
                        return true;
                    }
                    int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0) throw new SqlError(1222, "Lock request time out period exceeded.");
                    Monitor.Wait(temps, Math.Min(left, 200));
                }
            }
        }

        public void ReleaseTemps(TdsSession owner, ICollection<string> names)
        {
            lock (temps)
            {
                temps.RemoveAll(t => t.Value == owner && (names == null || names.Contains(t.Key, StringComparer.OrdinalIgnoreCase)));
                Monitor.PulseAll(temps);
            }
        }

        /// <summary>The temporary tables of all sessions as tempdb's sysobjects names them: #name padded
        /// with '_' to 116 characters and ended by the session's number in hex, ##name as it is.</summary>
        public List<string> TempNames()
        {
            lock (temps) return temps.Select(t => t.Key.StartsWith("##") ? t.Key : t.Key.PadRight(116, '_') + t.Value.Spid.ToString("X12")).ToList();
        }
    }
}
