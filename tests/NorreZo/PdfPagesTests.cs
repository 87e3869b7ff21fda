using System;
using System.Drawing;
using System.IO;
using NorreZo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class PdfPagesTests
    {
        [Fact]
        public void EPDFContentsReadsPagesSizesAndPageImages()
        {
            string pdf = QrFiles.Pdf(Path.Combine(QrFiles.NewDir(), "a.pdf"), 0, null, QrFiles.Code1);
            var contents = new EPDFContents();
            contents.PdfFile = pdf;

            Assert.Equal(2, contents.PageCount);
            Assert.Equal(210, contents.GetPage(1).PagWidth, 0);
            Assert.Equal(297, contents.GetPage(1).PagHeight, 0);
            Assert.Equal(1, contents.GetPage(1).ImageCount);
            using (Bitmap page = contents.GetPageBitmap(1))
            {
                // 200 pixels per inch by default: the A4 page is 595 x 842 points (1/72 inch).
                Assert.InRange(page.Width, 1652, 1653);
                // Drawn on white, not transparent, for the barcode reader.
                Assert.Equal(255, page.GetPixel(5, 5).A);
                Assert.InRange(page.GetPixel(5, 5).R, 250, 255);
            }
            contents.Pages[1].ProcessBarCodes(false);
            Assert.Equal(QrFiles.Code1, contents.Pages[1].Barcodes[0].BarcodeContent);
            contents.Dispose();
        }

        [Fact]
        public void ETiffPageExtractorSplitsPagesAndSavesOneAsPng()
        {
            string d = QrFiles.NewDir();
            var tiff = new ETiffPageExtractor();
            Assert.Equal(-1, tiff.GetPageCount());

            tiff.LoadTiff(QrFiles.Tiff(Path.Combine(d, "a.tiff"), QrFiles.Code1, QrFiles.Code2));
            tiff.SavePage(1, Path.Combine(d, "p2.png"));

            Assert.Equal(2, tiff.GetPageCount());
            Assert.Equal(QrFiles.Code2, QrFiles.ReadQr(Path.Combine(d, "p2.png")));
            tiff.Dispose();
        }
    }
}
