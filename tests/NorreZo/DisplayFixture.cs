using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Enterprise.Tests.NorreZo
{
    /// <summary>
    /// Windows need an X display under Mono: when DISPLAY is not set, starts Xvfb on a free display
    /// number and points DISPLAY at it. Mono's windows keep their one X connection for the whole
    /// process, so the Xvfb lives as long as the test process (it ends within a second of it).
    /// </summary>
    public sealed class DisplayFixture
    {
        public DisplayFixture()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;
            int n = 90;
            while (File.Exists("/tmp/.X11-unix/X" + n) || File.Exists("/tmp/.X" + n + "-lock")) n++;
            string watch = string.Format("Xvfb :{0} -screen 0 1024x768x24 -nolisten tcp & x=$!; while kill -0 {1} 2>/dev/null; do sleep 1; done; kill $x", n, Process.GetCurrentProcess().Id);
            Process.Start(new ProcessStartInfo("sh", "-c \"" + watch + "\"") { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + n); i++) Thread.Sleep(100);
            Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
        }
    }
}
