/*
 * Private helpers of the partial eInvoicing class that format numbers, group tax lines and prepare
 * output files. ValorToXML writes numbers with a '.' separator and no grouping whatever the
 * current culture, while FormataValor follows the current culture. AgrupaIva merges tax lines that
 * share a rate, tax code and reason, and sums their amounts. The file helpers test exclusive
 * access, strip a leading UTF-8 byte order mark in place, and cap file names at 50 characters.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace NorreZo
{
    public partial class eInvoicing : IeInvoicing
    {
        #region "--- PRIVATE ---"
        #region Common and General Functions
        /// <summary>
        /// Formats v with casasdec decimal places, and -1 makes the count follow the value's own
        /// fractional digits.
        /// </summary>
        private string ValorToXML(object v, int casasdec)
        {
            double val = MainMod.drdouble(v);
            if (casasdec == -1)
            {
                int ival = (int)Math.Abs(val);
                double dval = Math.Abs(val);
                decimal dres = Math.Abs((decimal)dval - ival);
                // The fraction of the absolute value is printed with up to 28 digits, and the two
                // characters of "0." are subtracted: for 12.345 the text "0.345" gives 3 places.
                string strcastdec = dres.ToString("0.############################", CultureInfo.InvariantCulture);
                casasdec = strcastdec.Length - 2;
            }
            // A whole number prints its fraction as "0", which gives -1, so this clamp turns it
            // into 0 places.
            if (casasdec <= 0)
            {
                casasdec = 0;
            }
            // Custom formats take only the separator and negative sign from this object, so the
            // thread culture has no effect.
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NegativeSign = "-";
            nfi.NumberDecimalDigits = 12;
            nfi.NumberDecimalSeparator = ".";
            nfi.NumberNegativePattern = 1;
            nfi.NumberGroupSeparator = "";
            nfi.NumberGroupSizes = new int[1];
            string castdec = new string('0', casasdec);
            // The fixed zeros always show exactly casasdec digits, rounding or padding, so 2.5
            // with 2 places gives "2.50".
            string format = string.Format("##################0.{0}", castdec);
            return val.ToString(format, nfi);
        }
        #endregion
        private bool isDalnefen = false;
        private class Iva
        {
            public string cod = "";
            public double incidencia = 0;
            public double val = 0;
            public double taxa = 0;
            public string desc = "";
            public string saft_taxcode = "";
            public string motiseivaofi = "";
            public string motiseivaofimen = "";

            public Iva(string Cod, double Incidencia, double Val, double Taxa, string Desc, string Saft_TaxCode, string MotIseIvaOfi, string MotIseIvaOfiMen)
            {
                this.cod = Cod;
                this.incidencia = Incidencia;
                this.val = Val;
                this.taxa = Taxa;
                this.desc = Desc;
                this.saft_taxcode = Saft_TaxCode;
                this.motiseivaofi = MotIseIvaOfi;
                this.motiseivaofimen = MotIseIvaOfiMen;
            }
        }

        private class AgrupaIva : List<Iva>
        {
            /// <summary>
            /// Linear search for the first entry whose rate equals Taxa exactly and whose two codes
            /// match, or -1.
            /// </summary>
            public int Find(string Saft_TaxCode, double Taxa, string MotIseIva)
            {
                int res = -1;
                for (int i = 0; i < this.Count; i++)
                {
                    if (this.ElementAt(i).taxa == Taxa)
                    {
                        if (this.ElementAt(i).saft_taxcode.Equals(Saft_TaxCode))
                        {
                            if (this.ElementAt(i).motiseivaofi.Equals(MotIseIva))
                            {
                                res = i;
                                break;
                            }
                        }
                    }
                }
                return res;
            }
            /// <summary>
            /// This hides List.Add rather than overriding it, so merging happens only through an
            /// AgrupaIva reference, and a List&lt;Iva&gt; reference appends duplicates.
            /// </summary>
            new public void Add(Iva item)
            {
                int idx = this.Find(item.saft_taxcode, item.taxa, item.motiseivaofi);
                if (idx == -1)
                {
                    base.Add(item);
                }
                else
                {
                    // On a match the stored entry is changed and item is dropped: base 100 tax 23
                    // plus base 50 tax 11.5 at the same rate leave one entry of 150 and 34.5.
                    base[idx].incidencia = base[idx].incidencia + item.incidencia;
                    base[idx].val = base[idx].val + item.val;
                }
            }
        }

        private class OutImpSemIva
        {
            public string codigo = "";
            public string descricao = "";
            public double valor = 0;
            public string taxcodedesc = "";

            public OutImpSemIva(string Codigo, string Descricao, double Valor, string TaxCodeDesc)
            {
                this.codigo = Codigo;
                this.descricao = Descricao;
                this.valor = Valor;
                this.taxcodedesc = TaxCodeDesc;
            }
        }

        /// <summary>
        /// No format provider is passed, so the separator follows the current culture, and a
        /// negative decimais throws when the zeros are built.
        /// </summary>
        private string FormataValor(Object valor, int decimais)
        {
            string zerosdecimais = new string('0', decimais);
            double fval = MainMod.drdouble(valor);
            return fval.ToString(string.Format("##############0.{0}", zerosdecimais));
        }

        /// <summary>
        /// A missing file counts as unlocked and an IOException as locked, while other exceptions,
        /// such as denied permission, reach the caller.
        /// </summary>
        private bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            if (!file.Exists)
            {
                return false;
            }
            try
            {
                //Don't change FileAccess to ReadWrite,
                //because if a file is in readonly it will crashes.
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
            //file is not locked
            return false;
        }

        /// <summary>
        /// Returns "0365/AT" when the text of notacert contains it, and "1458/AT" for any other
        /// text, including empty; a null argument throws on ToString.
        /// </summary>
        private string CertNumber(object notacert)
        {
            /* 0365/DGITA2016 comunicado AT de 15/12/2015 - Número Certificação para os sistemas 0365    */
            /* 1458/DGITA2015 comunicado AT de 15/12/2015 - Número Certificação para os sistemas 1458 */
            string res = "";
            if (notacert.ToString().Contains("0365/AT"))
            {
                res = "0365/AT";
            }
            else
            {
                res = "1458/AT";
            }
            return res;
        }

        private void RemoveFileUTF8_BOM(string Path)
        {
            byte[] preambule = Encoding.UTF8.GetPreamble();
            byte[] allbytes = File.ReadAllBytes(Path);
            byte[] withoutpreambule;
            try
            {
                // Files shorter than three bytes throw here and are caught, so they keep their
                // bytes.
                if (allbytes[0].Equals(preambule[0]) && allbytes[1].Equals(preambule[1]) && allbytes[2].Equals(preambule[2]))
                {
                    //It wont copy the first 3 bytes
                    withoutpreambule = new byte[allbytes.Length - 3];
                    Array.Copy(allbytes, 3, withoutpreambule, 0, withoutpreambule.Length);
                }
                else
                {
                    withoutpreambule = allbytes;
                }
            }
            catch
            {
                withoutpreambule = allbytes;
            }
            // The file is deleted and rewritten even when it had no byte order mark.
            File.Delete(Path);
            File.WriteAllBytes(Path, withoutpreambule);
        }

        private List<OutImpSemIva> lista_outImpsemIva = new List<OutImpSemIva>();

        /// <summary>
        /// Cuts the name so that name plus extension is 50 characters: a 60-character name with
        /// ".xml" keeps its first 46. A cut result is only the file name, without its directory,
        /// while names within the limit come back unchanged with their path; Trim can leave a cut
        /// name shorter than 50.
        /// </summary>
        private string EstrangulaFilenames(string filename)
        {
            string res = "";
            string filenamenoext = Path.GetFileNameWithoutExtension(filename);
            string _ext = Path.GetExtension(filename);
            if ((filenamenoext.Length) + (_ext.Length) > 50)
            {
                //filenamenoext.Length + _ext.Length = 50
                res = string.Format("{0}{1}", filenamenoext.Substring(0, (50 - (_ext.Length))).Trim(), _ext);
            }
            else
            {
                res = filename;
            }
            return res;
        }
        #endregion
        #region "--- PUBLIC ---"
        // CONSTANTS
        private int numcasasdec = 2;

        public eInvoicing()
        {
        }
        #endregion
    } /* class */
} /* namespace */
