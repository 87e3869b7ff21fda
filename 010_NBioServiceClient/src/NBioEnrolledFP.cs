/*
 * COM-visible result of NBioSrvClient.EnrollFP. It carries the enrolled data in text and byte
 * form, the finger count and the service's error flag.
 */
using System;
using System.Runtime.InteropServices;

namespace NBioServiceClient
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4CBEDD69-E136-4e37-948E-E92330A24393"), ComVisible(true), ComSourceInterfaces(typeof(INBioSrvClientEvents))]
    public class NBioEnrolledFP
    {
        public bool Error { get; set; }

        private string _TextEncodedFir;
        public string TextEncodedFir { get { return _TextEncodedFir; } set { _TextEncodedFir = value; } }

        private byte[] _ByteFir;
        public byte[] ByteFir { get { return _ByteFir; } set { _ByteFir = value; } }

        private int _FingerCount;
        public int FingerCount { get { return _FingerCount; } set { _FingerCount = value; } }
        /// <summary>
        /// Left at its defaults when EnrollFP cannot reach the service or the call throws: Error
        /// false, both FIR fields null and FingerCount 0.
        /// </summary>
        public NBioEnrolledFP()
        {

        }

        public NBioEnrolledFP(string TextFIR, byte[] ByteFIR, int FingerCount)
        {
            _ByteFir = ByteFIR;
            _TextEncodedFir = TextFIR;
            _FingerCount = FingerCount;
        }

    }
}
