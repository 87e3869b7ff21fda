// Stand-in for iText 7 (itext7: iText.Kernel, iText.Kernel.Pdf), which is not served here.
// Only the types and members that the tree calls (008_AlraRel Program.cs, 007's EPDFPage.cs and the
// signing classes). The reader keeps the file's bytes; pages, sizes and rotation are read with
// PDFsharp 6.2.4, copying pages and writing a new file are done by PDFsharp, text and images of a
// page come from PdfPig (see Parser.cs), signing is in Signatures.cs.
using System;
using System.Collections.Generic;
using System.IO;
using iText.Kernel.Geom;
using PdfSharp.Pdf.IO;
using SharpDocument = PdfSharp.Pdf.PdfDocument;

namespace iText.Kernel
{
    /// <summary>iText's general error (iText 7.1: iText.Kernel.PdfException).</summary>
    public class PdfException : Exception
    {
        public PdfException(string message) : base(message) { }
        public PdfException(Exception cause) : base(cause.Message, cause) { }
        public PdfException(string message, Exception cause) : base(message, cause) { }
    }
}

namespace iText.Kernel.Pdf
{
    /// <summary>Reads a PDF file; the bytes are kept, so the file is not held open.</summary>
    public class PdfReader
    {
        internal byte[] Bytes;
        internal string Path;

        public PdfReader(string filename)
        {
            Path = filename;
            Bytes = File.ReadAllBytes(filename);
        }

        internal SharpDocument Open(PdfDocumentOpenMode mode)
        {
            return PdfSharp.Pdf.IO.PdfReader.Open(new MemoryStream(Bytes, false), mode);
        }

        /// <summary>Saves the changed document to a stream. PDFsharp 6.2.4 has no incremental
        /// update, so in append mode it writes the whole document after the original bytes: its
        /// offsets, cross-reference table and signature byte range count from the file's start, the
        /// last cross-reference table is complete, and the original bytes are untouched.</summary>
        internal byte[] Save(SharpDocument doc, bool append)
        {
            var ms = new MemoryStream();
            if (append)
            {
                ms.Write(Bytes, 0, Bytes.Length);
                ms.WriteByte((byte)'\n');
            }
            doc.Save(ms, false);
            return ms.ToArray();
        }

        public void Close()
        {
        }
    }

    /// <summary>Where a new or changed document is written.</summary>
    public class PdfWriter
    {
        internal string Path;

        public PdfWriter(string filename)
        {
            Path = filename;
        }
    }

    /// <summary>Properties of a stamping (changing) run. In append mode the original bytes stay as they
    /// are and the changed document is written after them (see PdfReader.Save), so signatures
    /// already in the file keep covering unchanged bytes.</summary>
    public class StampingProperties
    {
        internal bool AppendMode;

        public StampingProperties UseAppendMode()
        {
            AppendMode = true;
            return this;
        }
    }

    public class PdfDocument
    {
        internal PdfReader Reader;
        internal PdfWriter Writer;
        bool append;
        internal SharpDocument Doc;
        bool closeWriter = true;

        /// <summary>Opens a document for reading (PDFsharp import mode, so its pages can be copied).</summary>
        public PdfDocument(PdfReader reader)
        {
            Reader = reader;
            Doc = reader.Open(PdfDocumentOpenMode.Import);
        }

        /// <summary>A new, empty document written to the writer on Close.</summary>
        public PdfDocument(PdfWriter writer)
        {
            Writer = writer;
            Doc = new SharpDocument();
        }

        /// <summary>A document read and changed, written to the writer on Close.</summary>
        public PdfDocument(PdfReader reader, PdfWriter writer, StampingProperties properties)
        {
            Reader = reader;
            Writer = writer;
            append = properties.AppendMode;
            Doc = reader.Open(PdfDocumentOpenMode.Modify);
        }

        public int GetNumberOfPages()
        {
            return Doc.PageCount;
        }

        /// <summary>Page by 1-based number, as in iText.</summary>
        public PdfPage GetPage(int pageNum)
        {
            if (pageNum < 1 || pageNum > Doc.PageCount)
                throw new PdfException(string.Format("Requested page number {0} is out of bounds.", pageNum));
            return new PdfPage(this, pageNum);
        }

        /// <summary>Copies the pages with the given 1-based numbers, in that order, to the end of toDocument.</summary>
        public IList<PdfPage> CopyPagesTo(IList<int> pagesToCopy, PdfDocument toDocument)
        {
            var copied = new List<PdfPage>();
            foreach (int p in pagesToCopy)
            {
                toDocument.Doc.AddPage(Doc.Pages[p - 1]);
                copied.Add(new PdfPage(toDocument, toDocument.Doc.PageCount));
            }
            return copied;
        }

        public void SetCloseWriter(bool closeWriter)
        {
            this.closeWriter = closeWriter;
        }

        /// <summary>Writes the document when it has a writer; a read-only document just lets go.</summary>
        public void Close()
        {
            if (Writer != null && Doc.PageCount > 0 && Reader != null)
                File.WriteAllBytes(Writer.Path, Reader.Save(Doc, append));
            else if (Writer != null && Doc.PageCount > 0)
                Doc.Save(Writer.Path);
            else if (Writer != null)
                throw new PdfException("Document has no pages.");
            Doc.Dispose();
        }

        // PdfPig view of the same bytes, opened on first text extraction.
        UglyToad.PdfPig.PdfDocument pig;
        internal UglyToad.PdfPig.PdfDocument Pig
        {
            get
            {
                if (pig == null)
                {
                    byte[] bytes = Reader != null ? Reader.Bytes : Saved();
                    pig = UglyToad.PdfPig.PdfDocument.Open(bytes);
                }
                return pig;
            }
        }

        byte[] Saved()
        {
            var ms = new MemoryStream();
            Doc.Save(ms, false);
            return ms.ToArray();
        }
    }

    public class PdfPage
    {
        internal PdfDocument Document;
        internal int Number;

        internal PdfPage(PdfDocument document, int number)
        {
            Document = document;
            Number = number;
        }

        PdfSharp.Pdf.PdfPage Page => Document.Doc.Pages[Number - 1];

        /// <summary>The media box, in PDF units, as iText gives it (not turned by /Rotate).</summary>
        public Rectangle GetPageSize()
        {
            var box = Page.MediaBox;
            return new Rectangle((float)box.X1, (float)box.Y1, (float)(box.X2 - box.X1), (float)(box.Y2 - box.Y1));
        }

        /// <summary>Page rotation in degrees (0, 90, 180, 270).</summary>
        public int GetRotation()
        {
            int r = Page.Rotate % 360;
            return r < 0 ? r + 360 : r;
        }
    }
}
