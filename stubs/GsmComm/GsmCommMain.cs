// Stand-in for GsmComm's GsmCommMain (GsmComm is not served here) and for the GSM modem on the
// serial port (a device that can't be had). The simulated modem "sends" a message by appending
// its SMS-SUBMIT PDU as one hex line to the file named by the GSMCOMM_SENT environment variable
// (default: <temp>/gsmcomm-sent.txt); Open opens that file as the port, Close closes it. When
// GSMCOMM_PIN is set, the simulated SIM asks for that PIN (GetPinStatus answers SimPin) until
// EnterPin is given it, and refuses to send before.
using System;
using System.IO;

namespace GsmComm.GsmCommunication
{
    public enum PinStatus { Ready, SimPin }

    public class GsmCommMain
    {
        private readonly string mPortName;
        private StreamWriter mPort;
        private bool mPinEntered;

        public GsmCommMain(string portName, int baudRate, int timeout)
        {
            mPortName = portName;
        }

        private static string SimPin => Environment.GetEnvironmentVariable("GSMCOMM_PIN");

        public void Open()
        {
            if (string.IsNullOrEmpty(mPortName))
                throw new ArgumentException("The port name is empty.");
            if (mPort != null)
                throw new InvalidOperationException("Port " + mPortName + " is already open.");
            string file = Environment.GetEnvironmentVariable("GSMCOMM_SENT");
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(Path.GetTempPath(), "gsmcomm-sent.txt");
            mPort = new StreamWriter(file, true) { AutoFlush = true };
        }

        public bool IsOpen() => mPort != null;

        public void Close()
        {
            mPort?.Dispose();
            mPort = null;
        }

        public PinStatus GetPinStatus()
        {
            CheckOpen();
            return string.IsNullOrEmpty(SimPin) || mPinEntered ? PinStatus.Ready : PinStatus.SimPin;
        }

        public void EnterPin(string pin)
        {
            if (GetPinStatus() == PinStatus.Ready)
                throw new InvalidOperationException("+CME ERROR: 3 (operation not allowed, no PIN required)");
            if (pin != SimPin)
                throw new InvalidOperationException("+CME ERROR: 16 (incorrect password)");
            mPinEntered = true;
        }

        public void SendMessage(GsmComm.PduConverter.OutgoingSmsPdu pdu)
        {
            if (GetPinStatus() != PinStatus.Ready)
                throw new InvalidOperationException("+CMS ERROR: 311 (SIM PIN required)");
            mPort.WriteLine(pdu.ToString());
        }

        private void CheckOpen()
        {
            if (mPort == null)
                throw new InvalidOperationException("Port " + mPortName + " is not open.");
        }
    }
}
