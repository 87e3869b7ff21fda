using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Converters;
using Docnet.Core.Models;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas.Parser;

namespace NorreZo
{
    /// <summary>
    /// Conteúdo de um PDF: ao indicar PdfFile lê as páginas (tamanho, textos e imagens, pelo iText);
    /// a imagem de cada página é desenhada pelo PDFium (Docnet.Core) com ImgRenderQuality pontos por
    /// polegada. Tamanhos e posições das páginas estão em unidades do PDF (1/72 de polegada), que
    /// Convert_Pix_Mm passa a milímetros.
    /// </summary>
    [ComVisible(true)]
    [Guid("6D3E2B71-4C0A-4F5E-9B8D-2A7C1E5F9034")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EPDFContents : IEPDFContents, IDisposable
    {
        private string mPdfFile = "";
        public List<EPDFPage> Pages = new List<EPDFPage>();

        public int ImgRenderQuality { get; set; } = 200;

        public string PdfFile
        {
            get { return mPdfFile; }
            set
            {
                mPdfFile = value;
                LoadPages();
            }
        }

        public int PageCount
        {
            get { return Pages.Count; }
        }

        public EPDFPage GetPage(int Page)
        {
            return Pages[Page];
        }

        public int Convert_Mm_Pix(double inMM)
        {
            return Convert.ToInt32(inMM * 72.0 / 25.4);
        }

        public double Convert_Pix_Mm(int inPix)
        {
            return inPix * 25.4 / 72.0;
        }

        /// <summary>Imagem da página (base 0); quem a pede liberta-a.</summary>
        public Bitmap GetPageBitmap(int page)
        {
            return Pages[page].PageBitmap;
        }

        public int GetPageBitmapPointer(int page)
        {
            using (Bitmap bmp = GetPageBitmap(page))
            {
                return (int)bmp.GetHbitmap();
            }
        }

        private void LoadPages()
        {
            Dispose();
            Pages = new List<EPDFPage>();
            PdfDocument doc = new PdfDocument(new PdfReader(mPdfFile));
            for (int i = 1; i <= doc.GetNumberOfPages(); i++)
            {
                PdfPage page = doc.GetPage(i);
                iText.Kernel.Geom.Rectangle size = page.GetPageSize();
                EPDFPage pag = new EPDFPage(this);
                pag.PageNumber = i;
                pag.mPagWidth = Convert.ToInt32(size.GetWidth());
                pag.mPagHeight = Convert.ToInt32(size.GetHeight());

                PositionAndTextExtractionStrategy strategy = new PositionAndTextExtractionStrategy();
                strategy.SetBaseObject(this, size.GetWidth(), size.GetHeight());
                try
                {
                    new PdfCanvasProcessor(strategy).ProcessPageContent(page);
                }
                catch (Exception)
                {
                    // Uma imagem que não se lê pára a leitura da página; fica o que já foi lido.
                }
                pag.TextObjects.AddRange(strategy.TextObjs);
                pag.Images.AddRange(strategy.mImgs);
                Pages.Add(pag);
            }
            doc.Close();
        }

        /// <summary>Desenha a página (base 0) em fundo branco.</summary>
        internal Bitmap RenderPage(int page)
        {
            using (var reader = DocLib.Instance.GetDocReader(File.ReadAllBytes(mPdfFile), new PageDimensions(ImgRenderQuality / 72.0)))
            using (var pageReader = reader.GetPageReader(page))
            {
                int w = pageReader.GetPageWidth();
                int h = pageReader.GetPageHeight();
                byte[] bgra = pageReader.GetImage(new NaiveTransparencyRemover(), RenderFlags.RenderAnnotations);
                Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
                BitmapData data = bmp.LockBits(new System.Drawing.Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(bgra, y * w * 4, data.Scan0 + y * data.Stride, w * 4);
                }
                bmp.UnlockBits(data);
                return bmp;
            }
        }

        public void Dispose()
        {
            foreach (EPDFPage pag in Pages)
            {
                pag.Dispose();
            }
        }
    }
}
