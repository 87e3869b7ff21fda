using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace Enterprise.Tests.SqlServer
{
    /// <summary>
    /// Starts the SQL Server stand-in (bin/SqlServerStandIn.exe) on a free loopback port with an
    /// empty data folder, for tests that run the project's own SqlClient code
    /// (IClassFixture&lt;SqlServerFixture&gt;). Server is the "127.0.0.1,port" form that the
    /// project's server-name settings take.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        private readonly Process process;

        public string Server { get; }
        public string DataDir { get; }

        public SqlServerFixture()
        {
            DataDir = Path.Combine(Path.GetTempPath(), "sqlserver-test-" + Guid.NewGuid().ToString("N"));
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "bin", "SqlServerStandIn.exe"))) dir = Path.GetDirectoryName(dir);
            if (dir == null) throw new FileNotFoundException("bin/SqlServerStandIn.exe not found: build Enterprise.sln first");
            process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port 0 --data \"{1}\"", Path.Combine(dir, "bin", "SqlServerStandIn.exe"), DataDir))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string line = process.StandardOutput.ReadLine() ?? "";
            Match m = Regex.Match(line, @"127\.0\.0\.1,(\d+)");
            if (!m.Success) throw new InvalidOperationException("SQL Server stand-in did not start: " + line);
            Server = "127.0.0.1," + m.Groups[1].Value;
        }

        public string ConnectionString(string database)
        {
            return string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=x", Server, database);
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.Dispose();
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }
}
