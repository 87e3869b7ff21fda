// Stand-in for iText 7's content parser (iText.Kernel.Pdf.Canvas.Parser and its .Listener/.Data,
// iText.Kernel.Pdf.Xobject), which is not served here. PdfCanvasProcessor reads the page with
// PdfPig and hands the listener one RENDER_TEXT event per text-showing operator (PdfPig's letters
// grouped by their TextSequence) and one RENDER_IMAGE event per image. GetText() gives the text
// as PdfPig decoded it through the font's encoding.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas.Parser.Data;
using iText.Kernel.Pdf.Canvas.Parser.Listener;
using iText.Kernel.Pdf.Xobject;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Tokens;

namespace iText.Kernel.Pdf.Canvas.Parser
{
    public enum EventType
    {
        BEGIN_TEXT,
        RENDER_TEXT,
        END_TEXT,
        RENDER_IMAGE,
        RENDER_PATH,
        CLIP_PATH_CHANGED
    }

    /// <summary>Walks a page's content and tells the listener what is drawn.</summary>
    public class PdfCanvasProcessor
    {
        readonly IEventListener listener;

        public PdfCanvasProcessor(IEventListener eventListener)
        {
            listener = eventListener;
        }

        public virtual void ProcessPageContent(PdfPage page)
        {
            Page pig = page.Document.Pig.GetPage(page.Number);
            ICollection<EventType> wanted = listener.GetSupportedEvents();

            if (wanted == null || wanted.Contains(EventType.RENDER_TEXT))
            {
                var run = new List<Letter>();
                foreach (Letter l in pig.Letters)
                {
                    if (run.Count > 0 && run[0].TextSequence != l.TextSequence)
                    {
                        listener.EventOccurred(new TextRenderInfo(run), EventType.RENDER_TEXT);
                        run = new List<Letter>();
                    }
                    run.Add(l);
                }
                if (run.Count > 0)
                    listener.EventOccurred(new TextRenderInfo(run), EventType.RENDER_TEXT);
            }

            if (wanted == null || wanted.Contains(EventType.RENDER_IMAGE))
            {
                foreach (IPdfImage img in pig.GetImages())
                    listener.EventOccurred(new ImageRenderInfo(img), EventType.RENDER_IMAGE);
            }
        }
    }

    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfPage page, ITextExtractionStrategy strategy)
        {
            new PdfCanvasProcessor(strategy).ProcessPageContent(page);
            return strategy.GetResultantText();
        }

        public static string GetTextFromPage(PdfPage page)
        {
            return GetTextFromPage(page, new LocationTextExtractionStrategy());
        }
    }
}

namespace iText.Kernel.Pdf.Canvas.Parser.Data
{
    public interface IEventData
    {
    }

    /// <summary>One text-showing operator, or (from GetCharacterRenderInfos) one of its glyphs.</summary>
    public class TextRenderInfo : IEventData
    {
        readonly List<Letter> letters;

        internal TextRenderInfo(List<Letter> letters)
        {
            this.letters = letters;
        }

        internal string Text => string.Concat(letters.Select(l => l.Value));

        internal float SpaceWidth => letters.Count == 0 ? 0 : (float)letters.Average(l => l.Width) / 2;

        public IList<TextRenderInfo> GetCharacterRenderInfos()
        {
            return letters.Select(l => new TextRenderInfo(new List<Letter> { l })).ToList();
        }

        public string GetText()
        {
            return Text;
        }

        /// <summary>From the first glyph's baseline start to the last glyph's baseline end.</summary>
        public LineSegment GetBaseline()
        {
            var s = letters[0].StartBaseLine;
            var e = letters[letters.Count - 1].EndBaseLine;
            return new LineSegment(new Vector((float)s.X, (float)s.Y, 1), new Vector((float)e.X, (float)e.Y, 1));
        }
    }

    /// <summary>One image drawn on the page.</summary>
    public class ImageRenderInfo : IEventData
    {
        readonly IPdfImage img;

        internal ImageRenderInfo(IPdfImage img)
        {
            this.img = img;
        }

        public PdfImageXObject GetImage()
        {
            return new PdfImageXObject(img);
        }

        /// <summary>The image's lower-left corner in user space.</summary>
        public Vector GetStartPoint()
        {
            return new Vector((float)img.Bounds.Left, (float)img.Bounds.Bottom, 1);
        }

        /// <summary>The area the image covers in user space.</summary>
        public float GetArea()
        {
            return (float)(img.Bounds.Width * img.Bounds.Height);
        }
    }
}

namespace iText.Kernel.Pdf.Xobject
{
    public class PdfImageXObject
    {
        readonly IPdfImage img;
        byte[] bytes;
        string ext;

        internal PdfImageXObject(IPdfImage img)
        {
            this.img = img;
        }

        public float GetWidth() { return img.WidthInSamples; }
        public float GetHeight() { return img.HeightInSamples; }

        /// <summary>The image as a file: JPEG and JPEG 2000 as stored, others as PNG.</summary>
        public byte[] GetImageBytes()
        {
            Decode();
            return bytes;
        }

        public string IdentifyImageFileExtension()
        {
            Decode();
            return ext;
        }

        void Decode()
        {
            if (bytes != null)
                return;
            var filters = new List<string>();
            if (img.ImageDictionary.TryGet(NameToken.Filter, out IToken f))
            {
                if (f is NameToken n) filters.Add(n.Data);
                else if (f is ArrayToken a) filters.AddRange(a.Data.OfType<NameToken>().Select(x => x.Data));
            }
            if (filters.Contains("DCTDecode")) { bytes = img.RawBytes.ToArray(); ext = "jpg"; }
            else if (filters.Contains("JPXDecode")) { bytes = img.RawBytes.ToArray(); ext = "jp2"; }
            else if (img.TryGetPng(out byte[] png)) { bytes = png; ext = "png"; }
            else throw new PdfException("Image format cannot be decoded: " + string.Join(",", filters));
        }
    }
}

namespace iText.Kernel.Pdf.Canvas.Parser.Listener
{
    public interface IEventListener
    {
        void EventOccurred(IEventData data, EventType type);

        /// <summary>The events wanted; null for all.</summary>
        ICollection<EventType> GetSupportedEvents();
    }

    public interface ITextExtractionStrategy : IEventListener
    {
        string GetResultantText();
    }

    /// <summary>Text in page order: chunks sorted top to bottom by baseline, then left to right.</summary>
    public class LocationTextExtractionStrategy : ITextExtractionStrategy
    {
        class Chunk
        {
            public string Text;
            public float X0, X1, Y, Space;
        }

        readonly List<Chunk> chunks = new List<Chunk>();

        public virtual void EventOccurred(IEventData data, EventType type)
        {
            if (type != EventType.RENDER_TEXT)
                return;
            var info = (TextRenderInfo)data;
            Rectangle r = info.GetBaseline().GetBoundingRectangle();
            chunks.Add(new Chunk { Text = info.Text, X0 = r.GetLeft(), X1 = r.GetRight(), Y = r.GetTop(), Space = info.SpaceWidth });
        }

        public virtual ICollection<EventType> GetSupportedEvents()
        {
            return null;
        }

        public virtual string GetResultantText()
        {
            var sb = new StringBuilder();
            Chunk last = null;
            foreach (Chunk c in chunks.OrderByDescending(c => (int)Math.Round(c.Y)).ThenBy(c => c.X0))
            {
                if (last != null)
                {
                    if ((int)Math.Round(last.Y) != (int)Math.Round(c.Y))
                        sb.Append('\n');
                    else if (c.X0 - last.X1 > c.Space && !c.Text.StartsWith(" ") && !last.Text.EndsWith(" "))
                        sb.Append(' ');
                }
                sb.Append(c.Text);
                last = c;
            }
            return sb.ToString();
        }
    }

    /// <summary>Text in the order it is drawn, a new line where the baseline moves.</summary>
    public class SimpleTextExtractionStrategy : ITextExtractionStrategy
    {
        readonly StringBuilder result = new StringBuilder();
        float lastY = float.NaN, lastX1;

        public virtual void EventOccurred(IEventData data, EventType type)
        {
            if (type != EventType.RENDER_TEXT)
                return;
            var info = (TextRenderInfo)data;
            Rectangle r = info.GetBaseline().GetBoundingRectangle();
            string text = info.Text;
            if (!float.IsNaN(lastY))
            {
                if (Math.Abs(r.GetTop() - lastY) > 1)
                    result.Append('\n');
                else if (r.GetLeft() - lastX1 > info.SpaceWidth && !text.StartsWith(" ") && result.Length > 0 && result[result.Length - 1] != ' ')
                    result.Append(' ');
            }
            result.Append(text);
            lastY = r.GetTop();
            lastX1 = r.GetRight();
        }

        public virtual ICollection<EventType> GetSupportedEvents()
        {
            return null;
        }

        public virtual string GetResultantText()
        {
            return result.ToString();
        }
    }
}
