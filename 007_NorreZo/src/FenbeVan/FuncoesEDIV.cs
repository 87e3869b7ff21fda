namespace FenbeVan
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Serialization;
    using System.Text;
    using System.Security.Cryptography;
    using System.Data.SqlClient;
    using System.IO;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Windows.Forms;
    
    public static class FuncoesEDIV
    {
        public static string GetDateTimeFormat()
        {
            return GetDateTimeFormat0(true, true, true);
        }
        public static string GetDateTimeFormat(bool date,bool time,bool segundos)
        {
            return GetDateTimeFormat0(date, time, segundos);
        }
        /// <summary>
        /// Joins the culture's date pattern and its time pattern with a single space; the space is
        /// added only when a date pattern is already present.
        /// </summary>
        private static string GetDateTimeFormat0(bool date, bool time,bool segundos)
        {
            StringBuilder sb = new StringBuilder();

            DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
            
            if (date)
            {
                sb.Append(f.ShortDatePattern);
            }

            if (time)
            {
                if (sb.ToString() != "")
                {
                    sb.Append(" ");
                }

                // The long time pattern includes seconds, while the short one normally leaves them
                // out.
                if (segundos)
                {
                    sb.Append(f.LongTimePattern);
                }
                else
                {
                    sb.Append(f.ShortTimePattern);
                }
            }
            
            return sb.ToString();
        }

        /// <summary>
        /// Adds a new parameter to the destination for each source parameter, so both commands can
        /// be used apart. With limpadesc false, the existing destination parameters are kept.
        /// </summary>
        public static void CopiaSQLParameters(SqlCommand cmd_ori, SqlCommand cmd_dest, bool limpadesc)
        {
            if (limpadesc)
            {
                cmd_dest.Parameters.Clear();
            }

            foreach (SqlParameter p in cmd_ori.Parameters)
            {
                try
                {
                    // A SqlException for one parameter is caught, so that parameter is skipped and
                    // the copy goes on.
                    cmd_dest.Parameters.Add(new SqlParameter(p.ParameterName, p.SqlDbType, p.Size, p.Direction, p.IsNullable, p.Precision, p.Scale, p.SourceColumn, p.SourceVersion, p.Value));
                }
                catch (SqlException) { }
            }
        }
        
        /// <summary>
        /// Returns 1 only when the value converts to true; values that do not convert give 0.
        /// </summary>
        public static int bool_to_int(object value)
        {
            Boolean b = false;

            try
            {
                b = Convert.ToBoolean(value);
            }catch
            {
                return 0;
            }


            if (b)
                return 1;
            else
                return 0;
        }
        /// <summary>
        /// Any whole number of 1 or more is true; zero, negatives, null and text that is not a
        /// number give false.
        /// </summary>
        public static bool int_to_bool(object value)
        {
            int i = 0;

            try
            {
                i = int.Parse(value.ToString());
            }
            catch
            {
                return false;
            }
            
            return i >= 1;
        }

        //Converte um valor do SQL ( blob ) num objecto imagem
        public static Image BlobToImage(object blobfield)
        {
            // Converte o SQL Blob object in a byte array 
            byte[] bytBLOB = (byte[])blobfield;

            // Create a new stream 
            System.IO.MemoryStream stmBLOB = new System.IO.MemoryStream(bytBLOB);

            return System.Drawing.Image.FromStream(stmBLOB);
        }

        //Guarda uma imagem dentro de um campo blob.
        //É suposto depois gravar isto num campo blob na base de dados
        public static byte[] ImageToBlob(Image img)
        {
            // Drawing into a new Bitmap first lets the save run on a copy of the picture.
            Bitmap b = new Bitmap(img);
            MemoryStream ms = new MemoryStream();

            b.Save(ms, ImageFormat.Bmp);
            return ms.ToArray();
        }
        
        /// <summary>
        /// Pads on the left to intComp characters, e.g. ("7", 2, "0") gives "07". Longer input is
        /// returned unchanged.
        /// </summary>
        public static string Zerar(string strZerar, int intComp, string chr)
        {
            StringBuilder sb = new StringBuilder();
            if (strZerar.Length >= intComp) return strZerar;
            int p = intComp - (strZerar.Length);
            sb.Insert(0, chr, p);
            sb.Append(strZerar);
            return sb.ToString();
        }        
        
        /// <summary>
        /// Gives yyyy-MM-dd for use in queries, e.g. 5 March 2024 gives "2024-03-05". A value that
        /// cannot convert gives an empty string.
        /// </summary>
        public static string PData(object data)
        {
            try
            {
                DateTime d = Convert.ToDateTime(data);

                int m = d.Month;
                int y = d.Year;
                int dd = d.Day;

                return string.Format("{0}-{1}-{2}", y.ToString(), Zerar(m.ToString(), 2, "0"), Zerar(dd.ToString(), 2, "0"));
            }
            catch (Exception)
            {
                return "";
            }
            
        }
        /// <summary>
        /// Uses the current culture's short date; returns an empty string when the value cannot
        /// convert.
        /// </summary>
        public static string GData(object data)
        {
            try
            {
                DateTime d = Convert.ToDateTime(data);

                return d.ToShortDateString();
            }
            catch
            {
                return "";
            }
        }
        
        /// <summary>
        /// Rounds halves away from zero, e.g. 2.345 to 2 places gives 2.35. Input that is not a
        /// number gives 0.
        /// </summary>
        public static double Arredondadb(object ValEntrada, int CasasDec)
        {
            Double ret = 0;
            try
            {
                ret = Math.Round(drdouble(ValEntrada), CasasDec, MidpointRounding.AwayFromZero);
            }
            catch
            {
                ret = 0;
            }

            return ret;
        }

        public static int drint(object value)
        {
            int ret = 0;

            try
            {
                ret = int.Parse(value.ToString());
            }
            catch (Exception)
            {
                ret = 0;
            }

            return ret;
        }

        /// <summary>
        /// Parses with the current culture; null, text that is not a number, infinity and NaN all
        /// give 0.
        /// </summary>
        public static double drdouble(object value)
        {
            double ret = 0;

            try
            {
                ret = double.Parse(value.ToString());

                if (double.IsInfinity(ret) || double.IsNaN(ret))
                {
                    ret = 0;
                }
            }
            catch (Exception)
            {
                ret = 0;
            }

            return ret;
        }

        /// <summary>
        /// When parsing fails the result is DateTime.MinValue, not an error.
        /// </summary>
        public static DateTime drDateTime(Object value)
        {
            DateTime d = new DateTime();

            try
            {
                DateTime.TryParse(value.ToString(), out d);
            }
            catch
            {
            }

            return d;
        }

        public static DateTime drDateTime(string data, string hora)
        {
            string s = string.Format("{0} {1}", data, hora);

            DateTime d = new DateTime();

            try
            {
                DateTime.TryParse(s, out d);
            }
            catch
            {
            }

            return d;
        }

        /// <summary>
        /// A single quote is swapped for a backtick and not handled further. Enter moves focus
        /// forward and Escape moves it back, wrapping around.
        /// </summary>
        public static Boolean ControlEnter(Form form, ref char key)
        {
            Boolean bl_ret = false;

            if (key == '\'')
            {
                key = '`';
                return bl_ret;
            }

            Control ActiveCtrl = form.ActiveControl;
            if (key == 0x0d)
            {
                form.SelectNextControl(ActiveCtrl, true, true, true, true);
                bl_ret = true;
            }
            else if (key == 27)
            {
                form.SelectNextControl(ActiveCtrl, false, true, true, true);
                bl_ret = true;
            }
            return bl_ret;
        }
    }
}
