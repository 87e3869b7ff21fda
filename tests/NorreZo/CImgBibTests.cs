using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Enterprise.Tests.SqlServer;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class CImgBibTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture sql;
        public CImgBibTests(SqlServerFixture sql) { this.sql = sql; }

        static string Imagem(int w, int h, Color cor)
        {
            string f = Path.Combine(Path.GetTempPath(), "nz-img-" + Guid.NewGuid().ToString("N") + ".png");
            using (var b = new Bitmap(w, h)) { using (var g = Graphics.FromImage(b)) g.Clear(cor); b.Save(f, ImageFormat.Png); }
            return f;
        }

        static void Exec(string connStr, string sql)
        {
            using (var c = new SqlConnection(connStr)) { c.Open(); new SqlCommand(sql, c).ExecuteNonQuery(); }
        }

        [Fact]
        public void ImagesStoredInTheLibraryReadBackWhole()
        {
            Exec(sql.ConnectionString("master"), "Create Database Imagens");
            Exec(sql.ConnectionString("Imagens"), File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TabBibImg.sql")));
            var bib = new CImgBib();
            bib.Init(sql.Server, "Imagens", "sa", "x");
            Assert.Equal(1, bib.InsertImagem(Imagem(120, 80, Color.SkyBlue), "Logotipos"));
            Assert.Equal(2, bib.InsertImagem(Imagem(33, 17, Color.Red), "Logotipos"));

            using (var c = new SqlConnection(sql.ConnectionString("Imagens")))
            {
                c.Open();
                var cmd = new SqlCommand("Select comprimento, altura, imagem from TabBibImg Where numregisto = 2", c);
                using (var dr = cmd.ExecuteReader())
                {
                    Assert.True(dr.Read());
                    byte[] blob = (byte[])dr["imagem"];
                    // the blob is the whole bitmap and nothing more: 54-byte header + 33x17 pixels of 4 bytes
                    Assert.Equal(54 + 33 * 17 * 4, blob.Length);
                    using (var back = new Bitmap(new MemoryStream(blob)))
                    {
                        Assert.Equal(new Size(33, 17), back.Size);
                        Assert.Equal(Color.Red.ToArgb(), back.GetPixel(5, 5).ToArgb());
                    }
                    Assert.Equal(33, dr["comprimento"]);
                }
            }
        }

        [Fact]
        public void ImageConvScalesToJpegAndWritesBytesBack()
        {
            var conv = new CImageConv();
            byte[] jpg = conv.Image2ByteA(Imagem(200, 100, Color.Green), 60, 0);
            string f = Path.Combine(Path.GetTempPath(), "nz-conv-" + Guid.NewGuid().ToString("N") + ".jpg");
            Assert.True(conv.ByteA2Image(jpg, f));
            using (var back = new Bitmap(f))
            {
                Assert.Equal(new Size(60, 30), back.Size);
                Assert.Equal(ImageFormat.Jpeg.Guid, back.RawFormat.Guid);
            }

            string erro = null;
            conv.Erro += d => erro = d;
            Assert.False(conv.ByteA2Image("não são bytes", f));
            Assert.NotNull(erro);
        }
    }
}
