using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace iTextSharp.text.html.simpleparser {
    /// <summary>
    /// Interface that is used to define the start and end of an element.
    /// </summary>
    [ComVisible(false)]
    [Obsolete]
    public interface IHTMLTagProcessor {
/**
 * Called when a start tag has been parsed completely.
 *
 * @param worker
 *            the HTMLWorker updating the document
 * @param tag
 * @param attrs	A Dictionary containing tag,value pairs
 */
        void StartElement(HTMLWorker worker, String tag, IDictionary<String, String> attrs);

/**
 * Called when an end tag has been parsed completely.
 *
 * @param worker
 * @param tag
 */
        void EndElement(HTMLWorker worker, String tag);
    }
}
