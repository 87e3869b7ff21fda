// Stand-in for the time server CAt.ClockSync asks (ntp04.oal.ul.pt), part of the AT services
// stand-in (see Program.cs): answers SNTP requests on loopback UDP with this machine's clock
// (receive and transmit timestamps, stratum 1, the client's transmit time as originate time).
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ATServices
{
    public class ServidorSntp : IDisposable
    {
        readonly UdpClient udp;
        public int Port { get { return ((IPEndPoint)udp.Client.LocalEndPoint).Port; } }

        public ServidorSntp(int port)
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(Servir) { IsBackground = true }.Start();
        }

        void Servir()
        {
            while (true)
            {
                IPEndPoint ep = null;
                byte[] req;
                try { req = udp.Receive(ref ep); }
                catch (Exception) { return; }
                if (req.Length < 48 || (req[0] & 0x07) != 3) continue;
                DateTime recebido = DateTime.UtcNow;
                byte[] r = new byte[48];
                r[0] = (byte)((req[0] & 0x38) | 4); // versão do pedido, modo 4 (servidor)
                r[1] = 1;
                Array.Copy(req, 40, r, 24, 8);
                Hora(r, 16, recebido);
                Hora(r, 32, recebido);
                Hora(r, 40, DateTime.UtcNow);
                udp.Send(r, r.Length, ep);
            }
        }

        static void Hora(byte[] d, int o, DateTime t)
        {
            double ms = (t - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            ulong v = ((ulong)(ms / 1000) << 32) | (ulong)((ms % 1000) * 0x100000000L / 1000);
            for (int i = 7; i >= 0; i--) { d[o + i] = (byte)v; v >>= 8; }
        }

        public void Dispose() { udp.Close(); }
    }
}
