/*
 * Collects QR code configuration entries and hands them, with SQL Server settings, to
 * CQRCodeConfig_Form. The form either shows the code in a dialog or builds a bitmap that is saved
 * to a file. Callers set the connection with Init and fill the list with AddConfig before
 * ShowQRCode or SaveQRCodeToFile. Both of those first call ActDB to make sure the ECU_QRCodeConfig
 * table exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NorreZo
{
    /// <summary>
    /// AddConfig never sets parent, so it stays empty.
    /// </summary>
    public class CQRCodeConfig_ConfigItem
    {
        public string parent = "";
        public string key = "";
        public string value = "";
        public bool enc = false;
        public bool edit = false;
        public string edit_caption = "";
    }

    [ComVisible(true)]
    [Guid("E7091114-035A-4B9C-8EB5-98547CD5DE43")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IQRCodeConfig_Events))]
    public class CQRCodeConfig : IQRCodeConfig
    {
        /// <summary>
        /// Entries keep the order of the AddConfig calls, and duplicate names become separate
        /// entries. The same list object is passed to every form created.
        /// </summary>
        private List<CQRCodeConfig_ConfigItem> m_lista = new List<CQRCodeConfig_ConfigItem>();
        private string m_base_name = "";
        private string m_sqlserver = "";
        private string m_sqldatabase = "";
        private string m_sqllogin = "";
        private string m_sqlpwd = "";

        /// <summary>
        /// Only stores the values. Without this call, empty strings go into the connection string.
        /// </summary>
        public void Init(string base_name, string sqlserver, string sqldatabase, string sqllogin, string sqlpwd)
        {
            m_base_name = base_name;
            m_sqlserver = sqlserver;
            m_sqldatabase = sqldatabase;
            m_sqllogin = sqllogin;
            m_sqlpwd = sqlpwd;
        }

        /// <summary>
        /// Null name, value or caption are stored as empty strings.
        /// </summary>
        public void AddConfig(string name, string value, bool encripta, bool edit, string edit_caption)
        {
            if (name == null)
            {
                name = "";
            }

            if (value == null)
            {
                value = "";
            }

            if (edit_caption == null)
            {
                edit_caption = "";
            }

            var item = new CQRCodeConfig_ConfigItem();
            item.enc = encripta;
            item.key = name;
            item.value = value;
            item.edit = edit;
            item.edit_caption = edit_caption;
            m_lista.Add(item);
        }

        public void ShowQRCode()
        {
            // The result is ignored: if the connection fails, the error box appears and the dialog
            // still opens.
            ActDB();

            CQRCodeConfig_Form frm = new CQRCodeConfig_Form(m_base_name, m_lista, m_sqlserver, m_sqldatabase, m_sqllogin, m_sqlpwd);
            frm.ShowDialog();
        }

        /// <summary>
        /// Any failure, from the database to the file write, is swallowed, and the caller gets no
        /// sign that nothing was saved.
        /// </summary>
        public void SaveQRCodeToFile(string FileName)
        {
            try
            {
                ActDB();

                CQRCodeConfig_Form frm = new CQRCodeConfig_Form(m_base_name, m_lista, m_sqlserver, m_sqldatabase, m_sqllogin, m_sqlpwd);

                Bitmap bitmap = frm.CreateQRCode();

                System.Drawing.Imaging.ImageFormat img_format = System.Drawing.Imaging.ImageFormat.Png;

                // Only the ending is checked, ignoring case. "a.JPG" saves as JPEG, while "a.jpeg"
                // or any other ending falls back to PNG.
                if (FileName.ToLower().EndsWith("jpg"))
                {
                    img_format = System.Drawing.Imaging.ImageFormat.Jpeg;
                }
                else if (FileName.ToLower().EndsWith("gif"))
                {
                    img_format = System.Drawing.Imaging.ImageFormat.Gif;
                }
                else if (FileName.ToLower().EndsWith("bmp"))
                {
                    img_format = System.Drawing.Imaging.ImageFormat.Bmp;
                }

                bitmap.Save(FileName, img_format);
            }
            catch
            {
            }
        }

        /// <summary>
        /// On a failed open it shows the message and returns false. Otherwise it creates the table,
        /// its BaseName, KeyName and KeyValue columns and the index on BaseName and KeyName through
        /// MainMod, then returns true.
        /// </summary>
        private bool ActDB()
        {
            bool retorno = true;

            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = MainMod.ConnStrManual(m_sqlserver, m_sqldatabase, m_sqllogin, m_sqlpwd);
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            MainMod.CreateTable(conn, "ECU_QRCodeConfig", true);
            MainMod.AddField(conn, "ECU_QRCodeConfig", "BaseName", "varchar(50) null", true);
            MainMod.AddField(conn, "ECU_QRCodeConfig", "KeyName", "varchar(200) null", true);
            MainMod.AddField(conn, "ECU_QRCodeConfig", "KeyValue", "text null", true);
            MainMod.CreateIndex(conn, "ECU_QRCodeConfig_IDX1", "ECU_QRCodeConfig", "BaseName,KeyName", true);

            conn.Close();
            conn.Dispose();

            if (conn.State == ConnectionState.Open)
            {
                MainMod.UseMaster(conn);
                conn.Close();
            }
            conn.Dispose();
            return retorno;
        }
    }
}
