/*
 * Exposes image helpers to COM clients. CImageConv scales an image file into JPEG bytes, and
 * writes byte arrays back out as JPEG files, raising its Erro event when that fails. CImgBib keeps
 * a SQL Server connection string built by Init, which must run before its other methods because
 * they all connect with it. Those methods show a selection form, copy a chosen image blob to a
 * temp file, or insert a new image row and return its identity. MySecureMimeContext gives
 * MimeKit's S/MIME context a SQLite certificate database stored in the temp folder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MimeKit;
using MimeKit.Cryptography;

[assembly: System.CLSCompliant(false)]
#region IMAGEM
namespace Norrezo
{
    //###########################################################
    //IMAGECONV
    //###########################################################

    /// <summary>
    /// COM CImageConv: Conversão de imagens para formato BLOB
    /// </summary>
    [Guid("0900C8E2-BE8E-4B8F-BBE5-DDE5514164BE"), ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(ICImageConv_Events))]
    public class CImageConv : ICImageConv
    {

        public event Erro_CImageEventHandler Erro;

        /// <summary>
        /// Passed as the abort delegate to GetThumbnailImage in Image2ByteA.
        /// </summary>
        public bool Callback()
        {
            return true;
        }

        /// <summary>
        /// Keeps the aspect ratio from whichever size is nonzero, with comprimento taking priority,
        /// and truncates by integer division. For example, an 800x600 image with comprimento 200
        /// gives 200x150, and with only altura 150 it also gives 200x150. When both are zero, a
        /// width and height of zero are passed on.
        /// </summary>
        public byte[] Image2ByteA(string file, int comprimento, int altura)
        {
        Image imagem=null;
        Image doppo=null;
        MemoryStream ms=null;


            int w=0;
            imagem = Image.FromFile(file);
            if (comprimento != 0 )
            {
                // w holds the thumbnail height in both branches.
                w = (comprimento * imagem.Height) / imagem.Width;
            }
            else if (altura != 0 )
            {
                w = altura;
                comprimento = (altura * imagem.Width) / imagem.Height;
            }

            doppo= imagem.GetThumbnailImage(comprimento, w, Callback, new System.IntPtr());
            ms = new MemoryStream();
            doppo.Save(ms, ImageFormat.Jpeg);
            byte[] vBin = new byte[ms.Length];
            // Save leaves the stream positioned at its end, so it must be rewound or Read would
            // copy nothing.
            ms.Position =0;
            ms.Read(vBin, 0, (int)ms.Length);
            ms.Close();
            ms.Dispose();
            doppo.Dispose();
            imagem.Dispose();
            return vBin;
        }

        /// <summary>
        /// Any exception, including a failed cast when img_bytearray is not a byte array, is
        /// reported through Erro if a handler is attached, and the method returns false. The output
        /// is always re-encoded as JPEG, and FileMode.Create overwrites an existing file.
        /// </summary>
        public bool ByteA2Image(object img_bytearray, string file)
        {
            bool result = true;
            try
            {
                byte [] imageArray = (byte [])img_bytearray;
                MemoryStream ms = new MemoryStream(imageArray);
                Image image = Image.FromStream(ms);
                FileStream imagem = new FileStream( file, FileMode.Create);
                image.Save(imagem, ImageFormat.Jpeg);
                imagem.Close();
                imagem.Dispose();
            }
            catch (Exception m_errortrap)
            {

                if (Erro!= null) {
                    Erro(m_errortrap.Message);
                }
                result = false;
            }
            return result;
        }
    }
}

#endregion


#region IMAGEM


namespace Norrezo
{
    /// <summary>
    /// COM CImgBib: gestão básica de imagens de uma biblioteca de imagens
    /// </summary>
    [Guid("F0379FC4-2847-4CDB-806F-36427F513254"), ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(ICImgBib_Events))]
    public class CImgBib:ICImgBib
    {

        public event Erro_EventHandler Erro;
        /// <summary>
        /// Set by Init; m_connstr is what the other methods actually use to connect.
        /// </summary>
        string m_sqlserver;
        string m_dbname;
        string m_uid;
        string m_password;
        string m_connstr = "";

        public CImgBib()
        {

        }

        public int Init(string  sqlServer, string dbName, string uid, string pwd)
        {
            int result = 0;
            m_sqlserver = sqlServer;
            m_dbname = dbName;
            m_uid = uid;
            m_password = pwd;
            m_connstr = MainMod.ConnStrDBSQL(sqlServer, dbName, uid, pwd);

            return result;
        }

        /// <summary>
        /// Returns the record number chosen in the form, or 0 when the dialog is not closed with
        /// OK.
        /// </summary>
        public int ShowSelect_NumReg()
        {
            int result = 0;

            frm_graficoslib a;
            a = new frm_graficoslib(m_connstr);
            DialogResult res = a.ShowDialog();
            if (res == DialogResult.OK)
            {
                result = a.NumRegistoSeleccionado;
            }
            a.Close();
            a.Dispose();
            return result;
        }

        /// <summary>
        /// Returns the path of a temp file holding the chosen image, or an empty string if the
        /// dialog is cancelled. GetTempFileName already creates an empty file, so if no row
        /// matches, an existing empty file's path is still returned.
        /// </summary>
        public string ShowSelect_Filename()
        {
            string result = "";
            frm_graficoslib a;
            a = new frm_graficoslib(m_connstr);
            DialogResult res = a.ShowDialog();
            if (res == DialogResult.OK)
            {
                string tempfile = System.IO.Path.GetTempFileName();
                int numreg = a.NumRegistoSeleccionado;
                SqlConnection myConnection = new SqlConnection(m_connstr);
                myConnection.Open();
                string SelectString = "Select imagem from TabBibImg Where numregisto=@numregisto";
                SqlCommand qs = new SqlCommand(SelectString.ToString(), myConnection);
                // The record number is sent as a typed parameter rather than concatenated into the
                // SQL.
                qs.Parameters.Add("@numregisto", SqlDbType.Int).Value = numreg;
                qs.CommandText = SelectString;
                SqlDataReader reader = qs.ExecuteReader();
                if (reader.Read())
                {
                    FenbeVan.Efun.BlobToFile(reader["imagem"], tempfile);
                }

                reader.Close();
                myConnection.Close();
                myConnection.Dispose();
                result = tempfile;

            }
            a.Close();
            a.Dispose();
            return result;
        }


        /// <summary>
        /// insere uma nova imagem na biblioteca e devolve o seu  numregisto
        /// </summary>
        public int InsertImagem(string filename, string grupo)
        {
            //determina dimensões e comprimento da imagem
            Image im = Image.FromFile(filename);
            // The Bitmap copy is used only to read the width and height, and is disposed straight
            // away.
            Bitmap bitmap = new Bitmap(im);
            int woodPicWidth = bitmap.Width;
            int woodPicHeight = bitmap.Height;
            bitmap.Dispose();
            // tamanho records the file's size on disk in bytes, not the length of the stored blob.
            FileStream fs = System.IO.File.OpenRead(filename);
            int woodPicSize = (int)fs.Length;
            fs.Close();
            fs.Dispose();
            
            SqlConnection myConnection = new SqlConnection(m_connstr);
            myConnection.Open();
            string insertString = "Insert into TabBibImg (tamanho, altura, comprimento, imagem,grupo,datasys) values (@tamanho,@altura,@comprimento,@imagem,@grupo, getdate())";
            SqlCommand insertCommand = new SqlCommand(insertString.ToString(), myConnection);
            //Phyiscal File Size
            insertCommand.Parameters.Add("@tamanho", SqlDbType.Int).Value = woodPicSize;
            //Image height
            insertCommand.Parameters.Add("@altura", SqlDbType.Int).Value = woodPicHeight;
            //Image width
            insertCommand.Parameters.Add("@comprimento", SqlDbType.Int).Value = woodPicWidth;
            //Image blob
            insertCommand.Parameters.Add("@imagem", SqlDbType.Image).Value = FenbeVan.Efun.ImageToBlob(im);
            insertCommand.Parameters.Add("@grupo", SqlDbType.NVarChar, 40).Value = grupo;
            insertCommand.ExecuteNonQuery();
            // im is kept alive until after the insert because its blob was built from it while the
            // parameters were set up.
            im.Dispose();
            // The command is reused for the identity query, which takes no parameters, so the
            // insert's parameters are removed first.
            insertCommand.Parameters.Clear();
            //-----------------------------------------------------
            insertCommand.CommandText = "Select @@identity";
            // @@identity is read on the same still-open connection, so it returns the identity
            // generated by this session's insert.
            int numreg = Convert.ToInt32(insertCommand.ExecuteScalar());
            myConnection.Close();
            myConnection.Dispose();
            return numreg;
        }

    }
}
#endregion

#region CRIPTO
   


namespace Norrezo
{
   


    /// <summary>
    /// Classe para certificados Pem+ASN.1
    /// </summary>
    internal class MySecureMimeContext : DefaultSecureMimeContext {
        /// <summary>
        /// The base context is built over the database that OpenDatabase opens.
        /// </summary>
        public MySecureMimeContext() : base (OpenDatabase ()) {

        }
        
        static IX509CertificateDatabase OpenDatabase ()
        {
                // Every instance uses the same fixed file in the temp folder, so certificates
                // imported earlier remain available later.
                string path = string.Format ("{0}tempCertDb.db", Path.GetTempPath ());
                var builder = new System.Data.SQLite.SQLiteConnectionStringBuilder ();

                // Dates are stored as ticks in the certificate database.
                builder.DateTimeFormat = System.Data.SQLite.SQLiteDateFormats.Ticks;
                builder.DataSource = path;

                // The file is created only when missing, so existing contents are kept.
                if (!File.Exists (path))
                        System.Data.SQLite.SQLiteConnection.CreateFile (path);

                var cnc = new System.Data.SQLite.SQLiteConnection (builder.ConnectionString);

                cnc.Open ();

                // The connection is opened here and handed to the certificate database, which has
                // no other reference to it.
                return new SqliteCertificateDatabase (cnc, "tempCertDb");
        }
    }

}

#endregion
