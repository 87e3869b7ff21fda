/*
 * Reads a base64-encoded request naming an input file and a work directory, renders the file's
 * pages into that directory as page{n}.png, and scans them for QR codes whose text contains "A:",
 * "B:" and "O:". PDFs are copied page by page with iText and then rendered by EPDFContents, TIFFs
 * are split by ETiffPageExtractor, and any other file is loaded as one bitmap. Each image goes
 * through EBarCodeProcessor, and matching codes are kept once each. If a PDF yields no match, it
 * is re-rendered at rising quality until one appears. The result is written to barcoderesult.txt,
 * which may be empty because rendering and fallback errors are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using iText.Kernel.Pdf;
using iText.Kernel.Utils;

namespace AlraRel {
    class Program {
        static void Main(string[] args) {
            // The decoded text must hold at least two parts split by "<|>": the input path first,
            // then the work directory; fewer parts make the index below throw.
            var b = Convert.FromBase64String(args[0]);
            var sdoc = System.Text.Encoding.UTF8.GetString(b);
            var sproc = sdoc.Split(new string[] { "<|>" }, StringSplitOptions.None);
            // A blank directory part falls back to "ECU_processdir" under the system temp path.
            if (sproc[1].Trim().Length == 0) {
                sproc[1] = string.Format("{0}ECU_processdir", Path.GetTempPath());
            }

            // The page images go through GDI+, which takes no backslash paths outside Windows.
            var processdirectory = sproc[1].Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(processdirectory)) {
                Directory.CreateDirectory(processdirectory);
            } else {
                // Only files directly in the directory are deleted, so stale page images from an
                // earlier run cannot be scanned again.
                var files = Directory.GetFiles(processdirectory);
                for (var iii = 0; iii < files.Length; iii++)
                {
                    File.Delete(files[iii]);
                }
            }

            var fpath = (sproc[0]);
            var tpath = Path.GetExtension(fpath).ToLower();
            var pagecount = 1;
            try {
                if (tpath.Equals(".pdf")) {
                    try {
                        // The copy keeps the source file name but is written into the work
                        // directory; if copying throws, the empty catch leaves fpath on the source
                        // file.
                        string lvNewPDFFile = $"{processdirectory}\\{Path.GetFileName(fpath)}";
                        PdfReader reader   = new PdfReader(fpath);
                        PdfDocument pdfDoc = new PdfDocument(reader);
                        PdfWriter writer   = new PdfWriter(lvNewPDFFile);
                        PdfDocument pdfOutDoc = new PdfDocument(writer);
                        List<int> pagenumbers = new List<int>();
                        for (int p = 1; p <= pdfDoc.GetNumberOfPages(); p++ ) {
                            pagenumbers.Add(p);
                        }
                        pdfDoc.CopyPagesTo(pagenumbers, pdfOutDoc);
                        pdfOutDoc.SetCloseWriter(true);
                        pdfOutDoc.Close();
                        pdfDoc.Close();
                        fpath = lvNewPDFFile;
                    } catch {
                    }

                    EPDFContents pdf = new EPDFContents();
                    pdf = new EPDFContents();
                    pdf.PdfFile = fpath;
                    // Here pagecount holds the last zero-based index, and the scan loop below runs
                    // up to it inclusively.
                    pagecount = pdf.Pages.Count - 1;
                    for (int ii = 0; ii < pdf.Pages.Count; ii++) {
                        Bitmap tw = pdf.GetPageBitmap(ii);
                        tw.Save(Path.Combine(processdirectory, $"page{ii+1}.png"), ImageFormat.Png);
                        tw.Dispose();
                    }
                    pdf.Dispose();
                } else if (tpath.Equals(".tiff") || tpath.Equals(".tif")) {
                    ETiffPageExtractor pe = new ETiffPageExtractor();
                    pe.LoadTiff(fpath);
                    // For TIFFs pagecount is the page total, so the inclusive scan loop also
                    // checks one index past the last page.
                    pagecount = pe.Pages.Count; 
                    for (int ii = 0; ii < pe.Pages.Count; ii++) {
                        pe.Pages[ii].Save(Path.Combine(processdirectory, $"page{ii+1}.png"), ImageFormat.Png);
                    }
                    pe.Dispose();
                } else {
                    // Non-PDF, non-TIFF input is treated as a single image; pagecount stays 1, so
                    // the scan loop checks page1 and page2.
                    Bitmap tw = new Bitmap(fpath);
                    tw.Save(Path.Combine(processdirectory, $"page{1}.png"), ImageFormat.Png);
                    tw.Dispose();
                }
            } catch {
            }

            var lvres = new StringBuilder();
            for (int ii = 0; ii <= pagecount; ii++)
            {
                var imgpath = Path.Combine(processdirectory, $"page{ii+1}.png");
                // Indexes with no rendered image are skipped, which covers the extra index and
                // pages whose rendering failed.
                if (!File.Exists(imgpath)) {
                    continue;
                }
                EBarCodeProcessor proc = new EBarCodeProcessor();
                proc.SetImagePath(imgpath);
                proc.ProcessBarCodes(false);

                for (int ix = 0; ix < proc.GetBarCodeCount; ix++) {
                    if (proc.GetBarCode(ix).BarCodeType.ToLower().Contains("qr")) {
                        // All three markers must appear somewhere in the content; their order and
                        // position are not checked.
                        if (proc.GetBarCode(ix).BarcodeContent.Contains("A:") && proc.GetBarCode(ix).BarcodeContent.Contains("B:") && proc.GetBarCode(ix).BarcodeContent.Contains("O:")) {
                            // Duplicates are found by substring search over everything gathered so
                            // far, so a code contained in an earlier one is also skipped.
                            if (!lvres.ToString().Contains(proc.GetBarCode(ix).BarcodeContent)) {
                                lvres.AppendLine(proc.GetBarCode(ix).BarcodeContent);
                            }
                        }
                    }
                }
            }
            try {
                if (lvres.Length == 0) {
                    if (tpath.Equals(".pdf")) {
                        // Tries render qualities 128, 136, … 512, which is (512 − 128) / 8 + 1 =
                        // 49 passes at most.
                        for (int ii=128; ii<=512;ii+=8) {
                            EPDFContents pdf = new EPDFContents();
                            pdf.ImgRenderQuality = ii;
                            pdf.PdfFile = fpath;
                            for (int ix = 0; ix < pdf.PageCount; ix++) {
                                pdf.Pages[ix].ProcessBarCodes(false);
                                for (int yy = 0; yy < pdf.Pages[ix].Barcodes.Count;yy++) {
                                    if (pdf.Pages[ix].Barcodes[yy].BarCodeType.ToLower().Contains("qr")) {
                                        if (pdf.Pages[ix].Barcodes[yy].BarcodeContent.Contains("A:") && pdf.Pages[ix].Barcodes[yy].BarcodeContent.Contains("B:") && pdf.Pages[ix].Barcodes[yy].BarcodeContent.Contains("O:")) {
                                            if (!lvres.ToString().Contains(pdf.Pages[ix].Barcodes[yy].BarcodeContent)) {
                                                // Fallback matches are separated by "[NEW_BAR_CODE]"
                                                // rather than line breaks.
                                                lvres.AppendFormat("{0}[NEW_BAR_CODE]", pdf.Pages[ix].Barcodes[yy].BarcodeContent);
                                            }
                                        }
                                    }
                                }
                            }
                            pdf.Dispose();
                            // Stops at the first quality that yields any match; later qualities
                            // are not tried.
                            if (lvres.Length > 0) {
                                break;
                            }
                        }
                    }
                }

            }
            catch {
            }

            // Written even when nothing matched, so an empty file means no qualifying QR code was
            // found.
            File.WriteAllText($"{processdirectory}\\barcoderesult.txt", lvres.ToString());

        }
    }
}
