// Stand-in for GsmComm's PDU converter (GsmComm is not served here; the GSM modem it feeds can't
// be had). SmsSubmitPdu is one SMS-SUBMIT (3GPP TS 23.040) whose ToString() is the hex PDU the
// modem is given: SMSC "00" (the SIM's centre), destination, DCS 00 (GSM 7-bit, packed) or
// 08 (UCS2), relative validity of one day, and the user data with its header when it has one.
using System;
using System.Collections.Generic;
using System.Text;

namespace GsmComm.PduConverter
{
    public abstract class OutgoingSmsPdu
    {
        public abstract override string ToString();
    }

    public class SmsSubmitPdu : OutgoingSmsPdu
    {
        // GSM 03.38 default alphabet (index = septet; 0x1B is the escape to the extension table)
        private const string Alphabet = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\u001bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?" +
            "¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";
        private const string Extension = "\f^{}\\[~]|€";
        private static readonly byte[] ExtensionCodes = { 0x0A, 0x14, 0x28, 0x29, 0x2F, 0x3C, 0x3D, 0x3E, 0x40, 0x65 };

        private readonly string mDestination;
        private readonly bool mUnicode;
        private readonly byte[] mHeader;
        private readonly byte[] mData;

        /// <param name="data">septets (GSM 7-bit) or UCS2 octets</param>
        /// <param name="header">user data header with its length octet, or null</param>
        internal SmsSubmitPdu(string destinationAddress, bool unicode, byte[] header, byte[] data)
        {
            mDestination = destinationAddress;
            mUnicode = unicode;
            mHeader = header;
            mData = data;
        }

        /// <summary>The text as septets; extension characters take two. Throws on a character the alphabet lacks.</summary>
        internal static byte[] ToSeptets(string text)
        {
            var septets = new List<byte>();
            foreach (char c in text)
            {
                int i = c == '\u001b' ? -1 : Alphabet.IndexOf(c);
                if (i >= 0) { septets.Add((byte)i); continue; }
                i = Extension.IndexOf(c);
                if (i < 0)
                    throw new ArgumentException("Character '" + c + "' is not in the GSM 7-bit alphabet.");
                septets.Add(0x1B);
                septets.Add(ExtensionCodes[i]);
            }
            return septets.ToArray();
        }

        public override string ToString()
        {
            string number = mDestination.StartsWith("+") ? mDestination.Substring(1) : mDestination;
            foreach (char c in number)
                if (c < '0' || c > '9')
                    throw new ArgumentException("Invalid destination address: " + mDestination);
            var sb = new StringBuilder("00");                                 // SMSC of the SIM
            sb.Append((0x11 | (mHeader != null ? 0x40 : 0)).ToString("X2"));  // SMS-SUBMIT, relative VP, UDHI
            sb.Append("00");                                                   // message reference (set by the modem)
            sb.Append(number.Length.ToString("X2"));
            sb.Append(mDestination.StartsWith("+") ? "91" : "81");
            string digits = number.Length % 2 == 1 ? number + "F" : number;
            for (int i = 0; i < digits.Length; i += 2)
                sb.Append(digits[i + 1]).Append(digits[i]);
            sb.Append("00");                                                   // protocol identifier
            sb.Append(mUnicode ? "08" : "00");                                 // data coding scheme
            sb.Append("A7");                                                   // validity: 24 hours
            int headerLength = mHeader?.Length ?? 0;
            byte[] ud;
            if (mUnicode)
            {
                sb.Append((headerLength + mData.Length).ToString("X2"));
                ud = new byte[headerLength + mData.Length];
                mHeader?.CopyTo(ud, 0);
                mData.CopyTo(ud, headerLength);
            }
            else
            {
                // the header fills whole septets (fill bits after it), then the septets are packed LSB first
                int headerBits = (headerLength * 8 + 6) / 7 * 7;
                sb.Append((headerBits / 7 + mData.Length).ToString("X2"));
                ud = new byte[(headerBits + mData.Length * 7 + 7) / 8];
                mHeader?.CopyTo(ud, 0);
                int bit = headerBits;
                foreach (byte s in mData)
                    for (int i = 0; i < 7; i++, bit++)
                        if ((s >> i & 1) != 0)
                            ud[bit / 8] |= (byte)(1 << bit % 8);
            }
            foreach (byte b in ud)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }
}
