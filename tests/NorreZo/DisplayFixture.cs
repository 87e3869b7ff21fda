using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Enterprise.Tests.NorreZo
{
    /// <summary>
    /// Windows need an X display under Mono: when DISPLAY is not set, starts Xvfb on a free display
    /// number for the tests of this class and points DISPLAY at it.
    /// </summary>
    public sealed class DisplayFixture : IDisposable
    {
        private readonly Process xvfb;

        public DisplayFixture()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;
            int n = 90;
            while (File.Exists("/tmp/.X11-unix/X" + n) || File.Exists("/tmp/.X" + n + "-lock")) n++;
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -screen 0 1024x768x24 -nolisten tcp") { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + n); i++) Thread.Sleep(100);
            Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
        }

        public void Dispose()
        {
            if (xvfb == null) return;
            using (Process kill = Process.Start("kill", xvfb.Id.ToString())) kill.WaitForExit();
            xvfb.WaitForExit(5000);
            xvfb.Dispose();
        }
    }
}
