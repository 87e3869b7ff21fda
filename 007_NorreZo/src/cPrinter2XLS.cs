/*
 * Runs XML conversions through DorneNo.exe, which is looked up in this assembly's folder, behind a
 * wait form. Converte turns an XML file into an XLS file and reports success through the form's
 * Ret. ConverteClean also passes SQL Server details and two print keys, and returns the form's
 * Output text. ReadXmlFile keeps failures in LastErrorNum and LastErrorMessage and raises Erro.
 * SetLinCol turns row coordinates into grid numbers.
 */
#region

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using HtmlAgilityPack;
using Ionic.Zip;
using System.Drawing.Printing;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.NetworkInformation;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Data.Common;

#endregion

namespace NorreZo
{
    #region

    [ComVisible(true)]
    [Guid("7F818FC6-9033-4640-B2DA-71A621FFF89C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof (ICPrinter2XLS_Events))]

    #endregion

    public class CPrinter2XLS : ICPrinter2XLS
    {
        public event Progresso_EventHandler Progresso;
        public event Erro_EventHandler Erro;

        public int LastErrorNum
        {
            get { return m_lasterrornum; }
        }

        public string LastErrorMessage
        {
            get { return m_lasterrormessage; }
        }

        /// <summary>
        /// Only ReadXmlFile sets these, and nothing here resets them after a later success.
        /// </summary>
        private int m_lasterrornum = 0;
        private string m_lasterrormessage = "";

        public CPrinter2XLS()
            : base()
        {
        }

        #region

        /// <summary>
        /// On failure it restores the default cursor, records error 1, raises Erro only if a
        /// handler is attached, and returns null instead of throwing.
        /// </summary>
        private DataSet ReadXmlFile(string xmlFileNameOrigem)
        {
            DataSet ds;

            try
            {
                ds = new DataSet();
                ds.ReadXml(xmlFileNameOrigem);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                m_lasterrornum = 1;
                m_lasterrormessage = ex.Message;
                if (Erro != null)
                {
                    Erro(1, ex.Message);
                }
                return null;
            }

            return ds;
        }

        #endregion

        public string ConverteClean(string xmlFileNameOrigem, string SQLServer, string SQLDb, string SQLAuthMode,
                                    string SQLLogin, string SQLPwd, string PrintKey, string PrintKeyUser)
        {
            string retorno = "";
            string procname = string.Format("{0}\\{1}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                            "DorneNo.exe");
            // All values travel as one quoted argument split by |. A value that holds a | or a
            // double quote changes how that string divides.
            string args = string.Format("\"converteclean|{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}\"", xmlFileNameOrigem, SQLServer,
                                        SQLDb, SQLAuthMode, SQLLogin, SQLPwd, PrintKey, PrintKeyUser);
            frmAguarde frm = new frmAguarde();
            frm.ShowAguarde(procname, args);
            retorno = frm.Output;

            frm.Dispose();

            return retorno;
        }

        public bool Converte(string xmlFileNameOrigem, string xlsFilenameDestino)
        {
            bool retorno = false;

            string procname = string.Format("{0}\\{1}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                            "DorneNo.exe");
            string args = string.Format("\"converte|{0}|{1}\"", xmlFileNameOrigem, xlsFilenameDestino);
            frmAguarde frm = new frmAguarde();
            frm.ShowAguarde(procname, args);
            retorno = frm.Ret;

            frm.Dispose();

            return retorno;
        }

        /// <summary>
        /// Numbers the X and Y positions of the first table's rows from 1 into Final_Column and
        /// Final_Line. The counter rises each time a row's value differs from the previous row in
        /// sortc (then sortl) order. Equal positions therefore share a number only when that order
        /// puts them side by side.
        /// </summary>
        private void SetLinCol(ref DataSet ds)
        {
            // -2500 means "no previous value", so the first row opens number 1 unless its position
            // is exactly -2500.
            float oldval = -2500;
            int newval = 0;
            int newvaly = 0;

            DataView dv = new DataView(ds.Tables[0]);

            //Colunas
            dv.Sort = "sortc asc";
            foreach (DataRowView dr in dv)
            {
                float thisval = Convert.ToSingle(dr["PosX"]);
                // Example: PosX 12, 12, 40, 75 in sort order give columns 1, 1, 2, 3.
                if (thisval != oldval)
                {
                    newval++;
                    oldval = thisval;
                }
                dr.Row["Final_Column"] = newval;
            }

            //Linhas
            oldval = -2500;
            // Line numbers use their own counter, so they start again at 1 regardless of how many
            // columns were found.
            dv.Sort = "sortl asc";
            foreach (DataRowView dr in dv)
            {
                float thisval = Convert.ToSingle(dr["PosY"]);
                if (thisval != oldval)
                {
                    newvaly++;
                    oldval = thisval;
                }
                dr.Row["Final_Line"] = newvaly;
            }

            dv.Dispose();
        }
    }
}
