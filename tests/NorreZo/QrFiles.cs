using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Enterprise.Tests.NorreZo
{
    /// <summary>Test inputs: QR codes (ZXing's writer) as PNG, on PDF pages (PDFsharp) and in a multi-page TIFF.</summary>
    internal static class QrFiles
    {
        // Invoice QR codes as AlraRel keeps them (fields A:, B: and O:).
        public const string Code1 = "A:500000000*B:123456789*C:PT*D:FT*E:N*F:20240105*G:FT A/1*H:0*I1:PT*N:2.30*O:12.30*Q:abcd*R:0001";
        public const string Code2 = "A:500000000*B:987654321*C:PT*D:FT*E:N*F:20240106*G:FT A/2*H:0*I1:PT*N:4.60*O:24.60*Q:efgh*R:0001";

        public static string NewDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "qrtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        public static Bitmap Qr(string text)
        {
            var w = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE, Options = new ZXing.Common.EncodingOptions { Width = 300, Height = 300, Margin = 2 } };
            return w.Write(text);
        }

        public static string Png(string path, string text)
        {
            using (Bitmap b = Qr(text)) b.Save(path, ImageFormat.Png);
            return path;
        }

        /// <summary>One page per entry (A4, or the given size in points), with that QR code at 150 points, none for null.</summary>
        public static string Pdf(string path, double pageSize, params string[] codes)
        {
            var doc = new PdfDocument();
            foreach (string code in codes)
            {
                PdfPage page = doc.AddPage();
                if (pageSize > 0) { page.Width = XUnit.FromPoint(pageSize); page.Height = XUnit.FromPoint(pageSize); }
                using (XGraphics g = XGraphics.FromPdfPage(page))
                {
                    g.DrawRectangle(XBrushes.LightGray, 10, 10, 20, 20);
                    if (code == null) continue;
                    string png = Png(Path.GetTempFileName(), code);
                    g.DrawImage(XImage.FromFile(png), 100, 100, 150, 150);
                }
            }
            doc.Save(path);
            return path;
        }

        /// <summary>A grayscale, uncompressed TIFF with one page per QR code (libgdiplus writes no multi-page TIFF).</summary>
        public static string Tiff(string path, params string[] codes)
        {
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write((ushort)0x4949); w.Write((ushort)42); w.Write(8u);
                foreach (string code in codes)
                {
                    using (Bitmap b = Qr(code))
                    {
                        uint pixels = (uint)w.BaseStream.Position + 2 + 9 * 12 + 4;
                        bool last = code == codes[codes.Length - 1];
                        ushort[][] tags = { new ushort[] { 256, 3 }, new ushort[] { 257, 3 }, new ushort[] { 258, 3 }, new ushort[] { 259, 3 }, new ushort[] { 262, 3 }, new ushort[] { 273, 4 }, new ushort[] { 277, 3 }, new ushort[] { 278, 3 }, new ushort[] { 279, 4 } };
                        uint[] values = { (uint)b.Width, (uint)b.Height, 8, 1, 1, pixels, 1, (uint)b.Height, (uint)(b.Width * b.Height) };
                        w.Write((ushort)9);
                        for (int i = 0; i < 9; i++) { w.Write(tags[i][0]); w.Write(tags[i][1]); w.Write(1u); if (tags[i][1] == 3) { w.Write((ushort)values[i]); w.Write((ushort)0); } else w.Write(values[i]); }
                        w.Write(last ? 0u : pixels + (uint)(b.Width * b.Height));
                        for (int y = 0; y < b.Height; y++)
                            for (int x = 0; x < b.Width; x++) w.Write(b.GetPixel(x, y).R);
                    }
                }
            }
            return path;
        }

        public static string ReadQr(string imagePath)
        {
            using (var b = new Bitmap(imagePath))
                return new ZXing.BarcodeReader().Decode(b)?.Text;
        }
    }
}
