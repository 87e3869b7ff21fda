using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace iTextSharp.text.html.simpleparser {
    /// <summary>
    /// Kept out of COM and marked obsolete, so only managed code can implement it; a true result
    /// means this implementation added the image itself.
    /// </summary>
    [ComVisible(false)]
    [Obsolete]
    public interface IImageProcessor {
/**
 * Will be called when an <code>Image</code> must be added.
 * 
 * @param img
 * @param attrs	A Dictionary containing tag,value pairs
 * @param chain
 * @param doc
 * @return <CODE>true</CODE> if the image was added to the document.
 */
        bool Process(Image img, IDictionary<String, String> attrs, ChainedProperties chain,
                     IDocListener doc);
    }
}
