using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class SetDefaultPrinterTests
    {
        [Fact]
        public void MakesTheNamedPrinterTheCupsDefault()
        {
            // A private CUPS server (CI installs cups-daemon) with two queues; the COM host runs as a user would.
            string d = Path.Combine(Path.GetTempPath(), "nz-cups-" + Guid.NewGuid().ToString("N"));
            foreach (string s in new[] { "spool", "tmp", "cache", "state", "log" }) Directory.CreateDirectory(Path.Combine(d, s));
            File.WriteAllText(Path.Combine(d, "cupsd.conf"), "Listen " + d + "/cups.sock\n");
            File.WriteAllText(Path.Combine(d, "cups-files.conf"), string.Format("ServerRoot {0}\nRequestRoot {0}/spool\nTempDir {0}/tmp\nCacheDir {0}/cache\nStateDir {0}/state\nErrorLog {0}/log/error_log\nAccessLog {0}/log/access_log\nPageLog {0}/log/page_log\n", d));
            File.WriteAllText(Path.Combine(d, "printers.conf"), "<Printer Balcao>\nDeviceURI file:///dev/null\nState Idle\nAccepting Yes\n</Printer>\n<Printer Escritorio>\nDeviceURI file:///dev/null\nState Idle\nAccepting Yes\n</Printer>\n");
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(bin, "bin", "ComHost.exe"))) bin = Path.GetDirectoryName(bin);
            using (Process cupsd = Process.Start("/usr/sbin/cupsd", string.Format("-f -c {0}/cupsd.conf -s {0}/cups-files.conf", d)))
            {
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(d, "cups.sock")); i++) Thread.Sleep(100);
                var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "bin", "ComHost.exe") + "\" NorreZo.CSelPrinters call GetDefaultPrinterIndex ; call SetDefaultPrinter Escritorio ; call GetDefaultPrinterIndex ; call SetDefaultPrinter NaoExiste ; call GetDefaultPrinterIndex")
                { UseShellExecute = false, RedirectStandardOutput = true };
                psi.EnvironmentVariables["CUPS_SERVER"] = d + "/cups.sock";
                psi.EnvironmentVariables["CUPS_SERVERROOT"] = psi.EnvironmentVariables["HOME"] = d;
                string saida;
                using (Process host = Process.Start(psi)) { saida = host.StandardOutput.ReadToEnd(); host.WaitForExit(); }
                cupsd.Kill();
                Assert.Equal("GetDefaultPrinterIndex = 0\nGetDefaultPrinterIndex = 1\nGetDefaultPrinterIndex = 1\n", saida);
            }
            Directory.Delete(d, true);
        }
    }
}
