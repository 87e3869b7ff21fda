// Stand-in for GsmComm's SmartMessageFactory (GsmComm is not served here). A text that fits one
// SMS (160 GSM 7-bit septets or 70 UCS2 characters) gives one PDU; a longer one is split into
// parts of 153 septets / 67 characters, each with a concatenation header (IEI 00: reference,
// part count, part number). An escape pair or a surrogate pair is never split.
using System;
using System.Collections.Generic;
using System.Text;

namespace GsmComm.PduConverter.SmartMessaging
{
    public static class SmartMessageFactory
    {
        private static byte sReference;

        public static SmsSubmitPdu[] CreateConcatTextMessage(string userDataText, bool unicode, string destinationAddress)
        {
            byte[] data = unicode ? Encoding.BigEndianUnicode.GetBytes(userDataText) : SmsSubmitPdu.ToSeptets(userDataText);
            int single = unicode ? 140 : 160, part = unicode ? 134 : 153;
            if (data.Length <= single)
                return new[] { new SmsSubmitPdu(destinationAddress, unicode, null, data) };

            var parts = new List<byte[]>();
            for (int start = 0; start < data.Length;)
            {
                int length = Math.Min(part, data.Length - start);
                if (start + length < data.Length)
                {
                    if (!unicode && data[start + length - 1] == 0x1B)
                        length--;
                    else if (unicode && char.IsHighSurrogate((char)(data[start + length - 2] << 8 | data[start + length - 1])))
                        length -= 2;
                }
                var chunk = new byte[length];
                Array.Copy(data, start, chunk, 0, length);
                parts.Add(chunk);
                start += length;
            }
            if (parts.Count > 255)
                throw new ArgumentException("The text is too long for a concatenated message.");

            byte reference = ++sReference;
            var pdus = new SmsSubmitPdu[parts.Count];
            for (int i = 0; i < parts.Count; i++)
                pdus[i] = new SmsSubmitPdu(destinationAddress, unicode,
                    new byte[] { 5, 0, 3, reference, (byte)parts.Count, (byte)(i + 1) }, parts[i]);
            return pdus;
        }
    }
}
