using System;

namespace NorreZo
{
    /// <summary>
    /// ISO/IEC 7064 check characters. The single-character forms are the hybrid systems
    /// MOD 11,10 / MOD 27,26 / MOD 37,36; the two-character ("segura") forms the pure systems
    /// MOD 97-10 / MOD 661-26 / MOD 1271-36. Calculate returns the value with its check
    /// characters appended; Verify takes the value with them at the end.
    /// </summary>
    internal static class ISO7064Implementation
    {
        const string Numeric = "0123456789";
        const string Alpha = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        const string Alphanumeric = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public static string CalculateNumericCheckDigit(string value, bool twoChars) { return Calculate(value, Numeric, twoChars ? 97 : 0); }
        public static string CalculateAlphaCheckDigit(string value, bool twoChars) { return Calculate(value, Alpha, twoChars ? 661 : 0); }
        public static string CalculateAlphanumericCheckDigit(string value, bool twoChars) { return Calculate(value, Alphanumeric, twoChars ? 1271 : 0); }
        public static bool VerifyNumericCheckDigit(string value, bool twoChars) { return Verify(value, Numeric, twoChars ? 97 : 0); }
        public static bool VerifyAlphaCheckDigit(string value, bool twoChars) { return Verify(value, Alpha, twoChars ? 661 : 0); }
        public static bool VerifyAlphanumericCheckDigit(string value, bool twoChars) { return Verify(value, Alphanumeric, twoChars ? 1271 : 0); }

        // pureModulus 0 selects the hybrid system MOD (r+1),r over the alphabet of radix r.
        static string Calculate(string value, string alphabet, int pureModulus)
        {
            int r = alphabet.Length;
            if (pureModulus == 0)
            {
                int p = Hybrid(value, alphabet);
                if (p < 0) return null;
                return value + alphabet[(r + 1 - p) % r];
            }
            int s = Pure(value, alphabet, pureModulus);
            if (s < 0) return null;
            int check = (pureModulus + 1 - (s * r * r) % pureModulus) % pureModulus;
            return value + alphabet[check / r] + alphabet[check % r];
        }

        static bool Verify(string value, string alphabet, int pureModulus)
        {
            int chars = pureModulus == 0 ? 1 : 2;
            if (value == null || value.Length <= chars) return false;
            string check = Calculate(value.Substring(0, value.Length - chars), alphabet, pureModulus);
            return check != null && check == value;
        }

        // Hybrid: P = r; for each character S = (P + a) mod r (r when 0), P = 2S mod (r+1).
        static int Hybrid(string value, string alphabet)
        {
            int r = alphabet.Length, p = r;
            foreach (char c in value)
            {
                int a = alphabet.IndexOf(c);
                if (a < 0) return -1;
                int s = (p + a) % r;
                if (s == 0) s = r;
                p = (s * 2) % (r + 1);
            }
            return p;
        }

        // Pure: the value read as a number of radix r, modulo m.
        static int Pure(string value, string alphabet, int m)
        {
            int r = alphabet.Length, s = 0;
            foreach (char c in value)
            {
                int a = alphabet.IndexOf(c);
                if (a < 0) return -1;
                s = (s * r + a) % m;
            }
            return s;
        }
    }
}
