using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace iTextSharp.text.html.simpleparser {
    /// <summary>
    /// Kept out of COM and marked obsolete; an implementation resolves src, and may use attrs,
    /// chain and doc, to build the Image returned.
    /// </summary>
    [ComVisible(false)]
    [Obsolete]
    public interface IImageProvider {
/**
 * Returns an <CODE>Image</CODE> with a valid URL.
 * @param src the URL of the image
 * @param attrs The Dictionary of attribute names (key) and values as Strings
 * @param chain a ChainedProperties
 * @param doc a Document Listener used to control the image height.
 * @return an <CODE>Image</CODE>
 */
        Image GetImage(String src, IDictionary<String, String> attrs, ChainedProperties chain,
                       IDocListener doc);
    }
}
