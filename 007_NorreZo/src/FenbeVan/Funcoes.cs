namespace FenbeVan
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Serialization;
    using System.IO;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Imaging;
    
    public static class Funcoes
    {
        /// <summary>
        /// Returns null for an empty array; a null array throws. The stream is never disposed.
        /// </summary>
        public static Image ByteArrayToImage(byte[] SQLField)
        {
            if (SQLField.Length == 0) return null;

            Image ReturnImage;

            // The stream is built over the array itself, so this Write rewrites the same bytes in
            // place and leaves the position at the end.
            MemoryStream ms = new MemoryStream(SQLField, 0, SQLField.Length);
            ms.Write(SQLField, 0, SQLField.Length);
            ReturnImage = Image.FromStream(ms, true);

            return ReturnImage;
        }

        /// <summary>
        /// Always saves as JPEG, so any transparency is lost and the result is recompressed on each
        /// call.
        /// </summary>
        public static byte[] ImageToByteArray(Image img)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        /// <summary>
        /// Produces six upper-case hex digits in RGB order with no alpha and no leading sign, e.g.
        /// R=255, G=128, B=0 gives "FF8000".
        /// </summary>
        public static String ColorToString(Color cor)
        {
            string foreColor="";

            foreColor = ToHexString(new byte[] { cor.R });
            foreColor += ToHexString(new byte[] { cor.G });
            foreColor += ToHexString(new byte[] { cor.B });

            return foreColor;
        }

        private static char[] hexDigits =  {
            '0', '1', '2', '3', '4', '5', '6', '7',
            '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};

        private static String ToHexString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length * 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int b = bytes[i];
                // High nibble first: 200 >> 4 = 12 gives 'C' and 200 & 0xF = 8 gives '8', so "C8".
                chars[i * 2] = hexDigits[b >> 4];
                chars[i * 2 + 1] = hexDigits[b & 0xF];
            }
            return new String(chars);
        }

        /// <summary>
        /// Reads the first six characters as RRGGBB and ignores any after them; fewer than six
        /// throws. A leading '#' is not accepted.
        /// </summary>
        public static Color StringToColor(string astrHexString)
        {
            string rstrHex = astrHexString.Substring(0, 2);
            string gstrHex = astrHexString.Substring(2, 2);
            string bstrHex = astrHexString.Substring(4, 2);

            string rstrFirstHex = rstrHex.Substring(0, 1);
            string rstrSecondHex = rstrHex.Substring(1, 1);
            string gstrFirstHex = gstrHex.Substring(0, 1);
            string gstrSecondHex = gstrHex.Substring(1, 1);
            string bstrFirstHex = bstrHex.Substring(0, 1);
            string bstrSecondHex = bstrHex.Substring(1, 1);

            int rint, gint, bint;
            
            int rFirstInt = GetIntFromHex(rstrFirstHex);
            int rSecondInt = GetIntFromHex(rstrSecondHex);
            int gFirstInt = GetIntFromHex(gstrFirstHex);
            int gSecondInt = GetIntFromHex(gstrSecondHex);
            int bFirstInt = GetIntFromHex(bstrFirstHex);
            int bSecondInt = GetIntFromHex(bstrSecondHex);

            // Two hex digits give 0 to 255, e.g. "C8" gives 16 * 12 + 8 = 200.
            rint = 16 * rFirstInt + rSecondInt;
            gint = 16 * gFirstInt + gSecondInt;
            bint = 16 * bFirstInt + bSecondInt;

            return Color.FromArgb(rint, gint, bint);
        }

        /// <summary>
        /// Letters A to F in either case map to 10 to 15; any other text goes to int.Parse and
        /// throws unless it is a decimal number.
        /// </summary>
        private static int GetIntFromHex(string strHex)
        {
            switch (strHex.ToUpperInvariant())
            {
                case "A":
                    return 10;
                case "B":
                    return 11;
                case "C":
                    return 12;
                case "D":
                    return 13;
                case "E":
                    return 14;
                case "F":
                    return 15;
                default:
                    return int.Parse(strHex);
            }
        }
    }
}
