using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace Norrezo
{
    /// <summary>
    /// Cliente SNTP (RFC 4330): pede a hora ao servidor (porta 123, ou host:porta) e, se pedido,
    /// acerta o relógio do sistema pela diferença medida.
    /// </summary>
    public class SNTPClient
    {
        private readonly string mHost;
        private readonly int mPort = 123;

        /// <summary>Hora do servidor quando respondeu (UTC).</summary>
        public DateTime TransmitTimestamp { get; private set; }

        /// <summary>Diferença entre o relógio do servidor e o local, em milissegundos.</summary>
        public double LocalClockOffset { get; private set; }

        public SNTPClient(string host)
        {
            int p = host.LastIndexOf(':');
            if (p > 0 && host.IndexOf(':') == p)
            {
                mPort = int.Parse(host.Substring(p + 1));
                host = host.Substring(0, p);
            }
            mHost = host;
        }

        public void Connect(bool UpdateSystemTime, int TimeOut)
        {
            byte[] data = new byte[48];
            data[0] = 0x1B; // LI 0, versão 3, modo 3 (cliente)
            DateTime t1;

            using (UdpClient udp = new UdpClient())
            {
                udp.Client.ReceiveTimeout = TimeOut;
                udp.Connect(mHost, mPort);
                t1 = DateTime.UtcNow;
                SetTimestamp(data, 40, t1);
                udp.Send(data, data.Length);
                IPEndPoint ep = null;
                data = udp.Receive(ref ep);
            }
            DateTime t4 = DateTime.UtcNow;

            if (data.Length < 48 || (data[0] & 0x07) != 4)
                throw new Exception("Resposta SNTP inválida");

            DateTime t2 = GetTimestamp(data, 32);
            DateTime t3 = GetTimestamp(data, 40);
            TransmitTimestamp = t3;
            LocalClockOffset = ((t2 - t1).TotalMilliseconds + (t3 - t4).TotalMilliseconds) / 2;

            if (UpdateSystemTime)
                SetTime(DateTime.UtcNow.AddMilliseconds(LocalClockOffset));
        }

        private static readonly DateTime Epoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private static DateTime GetTimestamp(byte[] d, int o)
        {
            ulong sec = ((ulong)d[o] << 24) | ((ulong)d[o + 1] << 16) | ((ulong)d[o + 2] << 8) | d[o + 3];
            ulong frac = ((ulong)d[o + 4] << 24) | ((ulong)d[o + 5] << 16) | ((ulong)d[o + 6] << 8) | d[o + 7];
            return Epoch.AddMilliseconds(sec * 1000.0 + frac * 1000.0 / 0x100000000L);
        }

        private static void SetTimestamp(byte[] d, int o, DateTime t)
        {
            double ms = (t - Epoch).TotalMilliseconds;
            ulong sec = (ulong)(ms / 1000);
            ulong frac = (ulong)((ms % 1000) * 0x100000000L / 1000);
            for (int i = 3; i >= 0; i--) { d[o + i] = (byte)sec; sec >>= 8; }
            for (int i = 7; i >= 4; i--) { d[o + i] = (byte)frac; frac >>= 8; }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME { public ushort Year, Month, DayOfWeek, Day, Hour, Minute, Second, Milliseconds; }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetSystemTime(ref SYSTEMTIME st);

        [StructLayout(LayoutKind.Sequential)]
        private struct timeval { public long tv_sec; public long tv_usec; }

        [DllImport("libc", SetLastError = true)]
        private static extern int settimeofday(ref timeval tv, IntPtr tz);

        private static void SetTime(DateTime utc)
        {
            bool ok;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SYSTEMTIME st = new SYSTEMTIME { Year = (ushort)utc.Year, Month = (ushort)utc.Month, Day = (ushort)utc.Day, Hour = (ushort)utc.Hour, Minute = (ushort)utc.Minute, Second = (ushort)utc.Second, Milliseconds = (ushort)utc.Millisecond };
                ok = SetSystemTime(ref st);
            }
            else
            {
                long ticks = (utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks;
                timeval tv = new timeval { tv_sec = ticks / TimeSpan.TicksPerSecond, tv_usec = (ticks % TimeSpan.TicksPerSecond) / 10 };
                ok = settimeofday(ref tv, IntPtr.Zero) == 0;
            }
            if (!ok) throw new Exception("Não foi possível acertar o relógio do sistema (" + Marshal.GetLastWin32Error() + ")");
        }
    }
}
