/*
 * Collects the text fragments and embedded images of a PDF page through an iText parser listener
 * and wraps them, with a rendered image of the whole page, in COM-visible objects.
 * PositionAndTextExtractionStrategy receives parser events and turns each text run into an
 * EPDFTextObject and each image into an EPDFImgObject whose pixels live in a temp file. It flips Y
 * so it counts down from the page top and converts units through the EPDFContents it was given.
 * EPDFPage renders the page once to a temp PNG and feeds fresh bitmaps of it and of its images to
 * a barcode processor. Both object types sort top to bottom, then left to right.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;
using System.Text;
using System.Drawing.Imaging;
using iText.Kernel.Pdf.Canvas.Parser;
using iText.Kernel.Pdf.Canvas.Parser.Listener;
using iText.Kernel.Geom;

namespace Norrezo
{
    /// <summary>
    /// Parser listener that fills mTextObjs and mImgs as iText reports render events; SetBaseObject
    /// must be called before parsing, because the page height and the unit converter are only read
    /// while events arrive.
    /// </summary>
    public class PositionAndTextExtractionStrategy : LocationTextExtractionStrategy, ITextExtractionStrategy, IEventListener
    {
        /// <summary>
        /// One entry per text render event that has at least one glyph, in the order the parser
        /// emits them, not sorted.
        /// </summary>
        internal List<EPDFTextObject> mTextObjs = new List<EPDFTextObject>();
        internal List<EPDFImgObject> mImgs = new List<EPDFImgObject>();
        /// <summary>
        /// When null, positions stay in raw PDF units and no conversion is applied.
        /// </summary>
        EPDFContents mBaseObject = null;
        float mPageWidth = 0;
        /// <summary>
        /// Used to flip Y; if SetBaseObject was never called it stays 0 and every PosY becomes the
        /// negated PDF Y.
        /// </summary>
        float mPageHeight = 0;
        public System.Text.StringBuilder PathRenderResult = new System.Text.StringBuilder();

        public void SetBaseObject(EPDFContents baseObj, float PageWith, float PageHeight)
        {
            mBaseObject = baseObj;
            mPageWidth = PageWith;
            mPageHeight = PageHeight;
        }

        public List<EPDFTextObject> TextObjs
        {
            get
            {
                return mTextObjs;
            }
        }

        /// <summary>
        /// Explicit interface implementations route calls made through the iText interfaces to
        /// these methods rather than to the base class versions.
        /// </summary>
        string ITextExtractionStrategy.GetResultantText()
        {
            return base.GetResultantText();
        }

        /// <summary>
        /// Builds one EPDFTextObject per text run; a run with no character render infos adds
        /// nothing.
        /// </summary>
        void Event_RENDER_TEXT(iText.Kernel.Pdf.Canvas.Parser.Data.IEventData data)
        {
            iText.Kernel.Pdf.Canvas.Parser.Data.TextRenderInfo RenderInfo = (iText.Kernel.Pdf.Canvas.Parser.Data.TextRenderInfo)data;
            IList<iText.Kernel.Pdf.Canvas.Parser.Data.TextRenderInfo> charRenderInfos = RenderInfo.GetCharacterRenderInfos();
            // The text is decoded through the font's own encoding.
            string curText = RenderInfo.GetText();
            if (charRenderInfos != null)
            {
                if (charRenderInfos.Count > 0)
                {
                    // PosX_Ini comes from the first glyph's baseline box and PosX_Fim from the
                    // last glyph's, so they span the whole fragment, and the Y is taken from the
                    // baseline top.
                    iText.Kernel.Geom.Rectangle firstRect = charRenderInfos[0].GetBaseline().GetBoundingRectangle();
                    iText.Kernel.Geom.Rectangle rect = charRenderInfos[charRenderInfos.Count - 1].GetBaseline().GetBoundingRectangle();

                    EPDFTextObject textObj = new EPDFTextObject();

                    textObj.TextContent = curText;
                    textObj.PosX_Ini = firstRect.GetLeft();
                    textObj.PosX_Fim = rect.GetRight();
                    // PDF Y grows upward from the bottom, so subtracting from the page height
                    // measures from the top: page height 842 and baseline top 800 give PosY 42.
                    textObj.PosY = mPageHeight - rect.GetTop();

                    // Convert.ToInt32 rounds each float to the nearest integer, ties to even,
                    // before conversion, so 10.5 becomes 10 and 11.5 becomes 12.
                    if (mBaseObject != null)
                    {
                        textObj.PosX_Ini = mBaseObject.Convert_Pix_Mm(Convert.ToInt32(textObj.PosX_Ini));
                        textObj.PosX_Fim = mBaseObject.Convert_Pix_Mm(Convert.ToInt32(textObj.PosX_Fim));
                        textObj.PosY = mBaseObject.Convert_Pix_Mm(Convert.ToInt32(textObj.PosY));
                    }
                    mTextObjs.Add(textObj);
                }
            }
        }

        /// <summary>
        /// Only text and image events are handled; every other event type is ignored.
        /// </summary>
        void IEventListener.EventOccurred(iText.Kernel.Pdf.Canvas.Parser.Data.IEventData data, iText.Kernel.Pdf.Canvas.Parser.EventType type)
        {
            if (type.Equals(iText.Kernel.Pdf.Canvas.Parser.EventType.RENDER_TEXT))
            {
                Event_RENDER_TEXT(data);
            }
            else if (type.Equals(iText.Kernel.Pdf.Canvas.Parser.EventType.RENDER_IMAGE))
            {
                iText.Kernel.Pdf.Canvas.Parser.Data.ImageRenderInfo renderInfo = (iText.Kernel.Pdf.Canvas.Parser.Data.ImageRenderInfo)data;
                iText.Kernel.Pdf.Xobject.PdfImageXObject image = renderInfo.GetImage();
                // Images with zero width or height are skipped entirely, so they get no temp file
                // and no entry.
                if (image.GetHeight() != 0 && image.GetWidth() != 0)
                {
                    byte[] imageBytes = image.GetImageBytes();
                    string fileExtension = image.IdentifyImageFileExtension();
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // save the byte[] to the memory stream
                        ms.Write(imageBytes, 0, imageBytes.Length);

                        EPDFImgObject imgObj = new EPDFImgObject();

                        // The bitmap is decoded from the raw image bytes and only the decoded
                        // pixels are kept, written to a temp file; the byte array itself is not
                        // stored.
                        Bitmap bmp = new Bitmap(ms);

                        // Each image gets a new temp file;
                        // EPDFPage.Dispose removes these along with the page file.
                        String sTempFileName = System.IO.Path.GetTempFileName();
                        bmp.Save(sTempFileName);

                        imgObj.TempPath = sTempFileName;

                        bmp.Dispose();

                        Vector ps = renderInfo.GetStartPoint();
                        imgObj.PosX = ps.Get(0);
                        // The image's start point is flipped the same way as text, so PosY is
                        // measured from the page top.
                        imgObj.PosY = mPageHeight - ps.Get(1);
                        imgObj.Area = renderInfo.GetArea();

                        if (mBaseObject != null)
                        {
                            imgObj.PosX = mBaseObject.Convert_Pix_Mm(Convert.ToInt32(imgObj.PosX));
                            imgObj.PosY = mBaseObject.Convert_Pix_Mm(Convert.ToInt32(imgObj.PosY));
                            // Area goes through the same integer rounding and conversion as the
                            // coordinates.
                            imgObj.Area = mBaseObject.Convert_Pix_Mm(Convert.ToInt32(imgObj.Area));
                        }
                        imgObj.FileExtension = fileExtension;
                        ms.Flush();

                        mImgs.Add(imgObj);
                    }
                }
            }
        }

        /// <summary>
        /// The set of events the parser delivers is whatever the base strategy reports.
        /// </summary>
        ICollection<iText.Kernel.Pdf.Canvas.Parser.EventType> IEventListener.GetSupportedEvents()
        {
            return base.GetSupportedEvents();
        }
    }

    /// <summary>
    /// One page of a document, exposed to COM; it owns a barcode processor and temp files that
    /// Dispose deletes.
    /// </summary>
    [Guid("0126F459-13BE-4FD2-A4A1-52E6001237CE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IEPDFPage_Events))]
    [ComVisible(true)]
    public class EPDFPage : IEPDFPage, IDisposable
    {
        private EPDFContents mBaseContent;
        private EBarCodeProcessor mBarcodeProcessor;
        private int mPageNumber = 0;
        /// <summary>
        /// Empty until ProcessPageImage runs; afterwards the path of the cached page render.
        /// </summary>
        internal string pageTempFile = "";
        private StringBuilder sbObjects = new StringBuilder();
        internal int mPagWidth = 0;
        internal int mPagHeight = 0;

        /// <summary>
        /// Counts the Images list, which this class never fills itself.
        /// </summary>
        public int ImageCount
        {
            get
            {
                return Images.Count;
            }
        }

        /// <summary>
        /// Returns false for an index outside 0..Images.Count-1, e.g. 3 when there are three
        /// images; otherwise saves with a format chosen from the path's extension and returns true,
        /// letting any save exception propagate.
        /// </summary>
        public bool SavePicture(int img, string Path)
        {
            Boolean Resultado = true;

            if (img < 0)
                return false;

            if (img >= Images.Count)
                return false;

            Resultado = true;

            String sExtensao = Path.ToLower();
            Bitmap bmp = Images[img].Bitmap;
            bmp.Save(Path, MainMod.GetFormatFromFileExtension(Path));

            return Resultado;
        }

        public List<EPDFImgObject> Images = new List<EPDFImgObject>();
        public List<EPDFTextObject> TextObjects = new List<EPDFTextObject>();

        /// <summary>
        /// Each page gets its own barcode processor, so results from different pages do not mix.
        /// </summary>
        internal EPDFPage(EPDFContents baseCont)
        {
            mBaseContent = baseCont;
            mBarcodeProcessor = new EBarCodeProcessor();
        }

        /// <summary>
        /// Stored as an integer and converted on every read by the content object.
        /// </summary>
        public double PagWidth
        {
            get
            {
                return mBaseContent.Convert_Pix_Mm(mPagWidth);
            }
        }

        public double PagHeight
        {
            get
            {
                return mBaseContent.Convert_Pix_Mm(mPagHeight);
            }
        }

        public Int32 PageNumber
        {
            get
            {
                return mPageNumber;
            }
            internal set
            {
                mPageNumber = value;
            }
        }

        internal static string mPDF4NetRendererSN = "PDF4NET-RENDERER-SERIAL-PLACEHOLDER";

        /// <summary>
        /// Draws the page once into a temp PNG (pageTempFile), which PageBitmap then loads.
        /// </summary>
        internal void ProcessPageImage()
        {
            // Renders at most once per page: a later call finds the existing temp file and returns
            // at once.
            if (pageTempFile.Length > 0 && File.Exists(pageTempFile))
                return;
            pageTempFile = System.IO.Path.GetTempFileName();
            // PageNumber is 1-based while RenderPage takes a zero-based index, so page 1 renders
            // index 0.
            using (Bitmap bmp = mBaseContent.RenderPage(mPageNumber - 1))
            {
                bmp.Save(pageTempFile, ImageFormat.Png);
            }
        }

        /// <summary>
        /// Each read loads a new Bitmap from the cached PNG that the caller owns and must dispose;
        /// ProcessBarCodes does so.
        /// </summary>
        public Bitmap PageBitmap
        {
            get
            {
                ProcessPageImage();

                // Counts failed loads: failures 1 to 3 retry at once, the fourth gives up, so at
                // most four attempts are made before null is returned.
                int lpT = 0;
                Bitmap Res = null;
                while (true)
                {
                    Res = null;
                    try
                    {
                        Res = new Bitmap(pageTempFile);
                        break;
                    }
                    catch (Exception)
                    {
                        lpT++;
                        if (lpT <= 3)
                        {

                        }
                        else
                            break;
                    }
                }
                return Res;
            }
            internal set
            {

            }
        }

        /// <summary>
        /// Scans the rendered page first; with tentaOutros set it then also scans every extracted
        /// image, even when the page itself gave no barcode.
        /// </summary>
        public void ProcessBarCodes(Boolean tentaOutros)
        {
            Bitmap bmp = PageBitmap;
            if (bmp == null)
                return;

            mBarcodeProcessor.SetImage(bmp);
            mBarcodeProcessor.ProcessBarCodes(tentaOutros);
            // The page bitmap is disposed right after scanning, so the processor must not rely on
            // it afterwards.
            bmp.Dispose();

            // Without tentaOutros the page scan is the only one, whether or not it found anything.
            if (mBarcodeProcessor.GetBarCodeCount == 0 && !tentaOutros)
                return;

            if (tentaOutros)
            {
                if (Images.Count > 0)
                {
                    foreach (EPDFImgObject oImg in Images)
                    {
                        // Each Bitmap access loads a fresh copy from the image's temp file.
                        mBarcodeProcessor.SetImage(oImg.Bitmap);
                        mBarcodeProcessor.ProcessBarCodes(tentaOutros);
                    }
                }
            }
        }

        /// <summary>
        /// Results accumulated by the processor across the page and any image scans.
        /// </summary>
        public List<EBarCode> Barcodes
        {
            get
            {
                return mBarcodeProcessor.Barcodes;
            }
        }

        /// <summary>
        /// Disposing Images[i].Bitmap only disposes a newly made copy; the temp image files are
        /// deleted here as well.
        /// </summary>
        public void Dispose()
        {
            // Deletion failures are swallowed so one locked file does not stop the rest from being
            // removed.
            for (int i = 0; i < Images.Count; i++)
            {
                Images[i].Bitmap.Dispose();
                try
                {
                    if (File.Exists(Images[i].TempPath))
                    {
                        File.Delete(Images[i].TempPath);
                    }
                }
                catch (Exception)
                {
                }
            }
            // The page render is removed last, after all image files.
            try
            {
                if (File.Exists(pageTempFile))
                {
                    File.Delete(pageTempFile);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// An image found on a page; its pixels live only in the temp file at TempPath.
    /// </summary>
    [Guid("47A2910D-DB58-486D-851B-70EEBCB56454")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IEPDFPage_Events))]
    [ComVisible(true)]
    public class EPDFImgObject : IEPDFImgObject, IComparable
    {
        /// <summary>
        /// Loads a new Bitmap from the temp file on every read; each copy must be disposed by
        /// whoever takes it.
        /// </summary>
        public Bitmap Bitmap
        {
            get
            {
                return new Bitmap(TempPath);
            }
        }

        public double PosX { get; internal set; }
        public double PosY { get; internal set; }
        public double Area { get; internal set; }
        public string FileExtension { get; internal set; }

        internal string TempPath { get; set; }

        /// <summary>
        /// Orders by PosY, then PosX, so after sorting images read top to bottom and left to right;
        /// equal positions give 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            int ret = 0;

            try
            {
                EPDFImgObject itemComp = (EPDFImgObject)obj;
                if (this.PosY == itemComp.PosY)
                {
                    if (this.PosX > itemComp.PosX)
                    {
                        ret = 1;
                    }
                    else if (this.PosX < itemComp.PosX)
                    {
                        ret = -1;
                    }
                    else
                    {
                        ret = 0;
                    }
                }
                else
                {
                    if (this.PosY > itemComp.PosY)
                    {
                        ret = 1;
                    }
                    else if (this.PosY < itemComp.PosY)
                    {
                        ret = -1;
                    }
                    else
                    {
                        ret = 0;
                    }
                }


            }
            catch (Exception)
            {
                // Any exception, such as obj not being an EPDFImgObject, yields -10 instead of a
                // throw.
                ret = -10;

            }

            return ret;
        }

    }

    /// <summary>
    /// A text run on a page with its horizontal extent and top-based Y.
    /// </summary>
    [Guid("F29B1212-4936-4546-863F-A56217657120")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IEPDFTextObject_Events))]
    [ComVisible(true)]
    public class EPDFTextObject : IEPDFTextObject, IComparable
    {
        double mPosX = 0;
        double mPosX_Ini = 0;
        double mPosX_Fim = 0;
        double mPosY = 0;
        /// <summary>
        /// Set from PosX_Fim as its string form each time PosX_Fim is assigned.
        /// </summary>
        internal string mColName = "";
        internal bool mDoAlign = false;

        public string TextContent { get; internal set; }
        /// <summary>
        /// Setting PosX_Ini also moves PosX, so the two match until PosX is set on its own.
        /// </summary>
        public double PosX_Ini
        {
            get
            {
                return mPosX_Ini;
            }
            internal set
            {
                mPosX_Ini = value;
                mPosX = value;
            }
        }
        public double PosX_Fim
        {
            get
            {
                return mPosX_Fim;
            }
            internal set
            {
                mPosX_Fim = value;
                mColName = value.ToString();
            }
        }
        public double PosX
        {
            get
            {
                return mPosX;
            }
            internal set
            {
                mPosX = value;
            }
        }
        public double PosY
        {
            get
            {
                return mPosY;
            }
            internal set
            {
                mPosY = value;
            }
        }

        /// <summary>
        /// Same top-to-bottom, left-to-right order as images, with identical positions broken by
        /// comparing TextContent.
        /// </summary>
        public int CompareTo(object obj)
        {
            int ret = 0;

            try
            {
                EPDFTextObject itemComp = (EPDFTextObject)obj;
                if (this.PosY == itemComp.PosY)
                {
                    if (this.PosX > itemComp.PosX)
                    {
                        ret = 1;
                    }
                    else if (this.PosX < itemComp.PosX)
                    {
                        ret = -1;
                    }
                    else
                    {
                        // A null TextContent on this object throws here and falls to the catch,
                        // giving -10.
                        ret = this.TextContent.CompareTo(itemComp.TextContent);
                    }
                }
                else
                {
                    if (this.PosY > itemComp.PosY)
                    {
                        ret = 1;
                    }
                    else if (this.PosY < itemComp.PosY)
                    {
                        ret = -1;
                    }
                    else
                    {
                        ret = this.TextContent.CompareTo(itemComp.TextContent);
                    }
                }


            }
            catch (Exception)
            {
                ret = -10;

            }

            return ret;
        }
    }

}
