/*
 * Finds QR and Codabar barcodes in one bitmap with ZXing and hands them to COM clients as EBarCode
 * objects. A caller first supplies the image with SetImage or SetImagePath, then calls
 * ProcessBarCodes, then reads the results through GetBarCodeCount and GetBarCode. Results build up
 * in the shared Barcodes list, and a new hit is added only when CheckBarCodeInCollection finds no
 * equal entry. Dispose releases the held bitmap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using ZXing;
using System.Drawing.Imaging;


namespace NorreZo
{
    /// <summary>
    /// The fixed GUID and ClassInterfaceType.None mean COM clients reach this class only through
    /// IEBarCodeProcessor, with events declared by IEBarCodeProcessor_Events.
    /// </summary>
    [
        System.Runtime.InteropServices.ComVisible(true),
            System.Runtime.InteropServices.Guid("3F6F8A19-EECE-4005-815E-3FAC45259C82"),
            System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
            System.Runtime.InteropServices.ComSourceInterfaces(typeof(NorreZo.IEBarCodeProcessor_Events))
    ]
    public class EBarCodeProcessor : IEBarCodeProcessor, IDisposable
    {
        /// <summary>
        /// The image ProcessBarCodes reads; Dispose disposes it, so this class owns it even when it
        /// came in through SetImage.
        /// </summary>
        private Bitmap mBitmap;
        /// <summary>
        /// Nothing here ever clears this list, so hits from every ProcessBarCodes call stay in it.
        /// </summary>
        public List<EBarCode> Barcodes = new List<EBarCode>();

        public int GetBarCodeCount
        {
            get
            {
                return Barcodes.Count;
            }
        }

        /// <summary>
        /// BcNumber is a zero-based index into Barcodes; an out-of-range value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public EBarCode GetBarCode(int BcNumber)
        {
            return Barcodes[BcNumber];
        }

        /// <summary>
        /// Keeps a reference to the caller's bitmap, so the caller must keep it alive until
        /// processing ends and should expect Dispose to dispose it.
        /// </summary>
        public void SetImage(System.Drawing.Bitmap img)
        {
            mBitmap = img;
        }

        public void SetImagePath(string imgPath)
        {
            mBitmap = new Bitmap(imgPath);
        }

        /// <summary>
        /// A linear scan that treats CompareTo == 0 as equality, so two hits with the same format
        /// name and text count as one.
        /// </summary>
        bool CheckBarCodeInCollection(EBarCode toCheck)
        {
            foreach (EBarCode bcde in this.Barcodes)
            {
                if (bcde.CompareTo(toCheck) == 0)
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Reads QR and Codabar codes from the current image into Barcodes, which is never cleared here,
        /// so repeated calls add to earlier results. With tentaOutros set, it also scans grayscale
        /// copies at rising thresholds. Any exception triggers a full retry, up to MaxRetries extra
        /// attempts.
        /// </summary>
        public void ProcessBarCodes(bool tentaOutros)
        {
            const int MaxRetries = 3;
            int iRetries = 0;
            // Reading the size outside the try means a call made before any image is set throws
            // NullReferenceException to the caller instead of being retried.
            int width = mBitmap.Width, height = mBitmap.Height;

            while (true)
            {
                // Forces a full collection before each attempt, so bitmaps left by a failed
                // attempt are freed first.
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);

                BarcodeReader reader = null;

                Bitmap imgCopy = null;

                try
                {
                    reader = new BarcodeReader();
                    reader.AutoRotate = true;
                    reader.Options.TryInverted = true;
                    reader.Options.TryHarder = true;
                    reader.Options.PureBarcode = false;
                    reader.Options.ReturnCodabarStartEnd = true;


                    reader.Options.PossibleFormats = new System.Collections.Generic.List<BarcodeFormat>()

                        {
                            BarcodeFormat.CODABAR,
                            BarcodeFormat.QR_CODE
                        };



                    int nQRs = 0;
                    ZXing.Result[] results = reader.DecodeMultiple(mBitmap);

                    if (results != null)
                    {
                        for (int i = 0; i < results.Length; i++)
                        {
                            if (results[i] != null)
                            {
                                EBarCode bcr = new EBarCode(results[i].BarcodeFormat.ToString(), results[i].Text);

                                // Counts QR hits from this first pass even when they repeat
                                // earlier entries; the count only decides whether the filter pass
                                // runs.
                                if (bcr.BarCodeType.ToLower().Contains("qr"))
                                    nQRs++;

                                if (!CheckBarCodeInCollection(bcr))
                                    Barcodes.Add(bcr);
                            }
                        }
                    }

                    if (!tentaOutros)
                        break;

                    // The filter pass runs when the list is still empty, counting hits from
                    // earlier calls, or when this pass found no QR code; for example, a lone
                    // Codabar hit still starts it.
                    if (Barcodes.Count == 0 || nQRs == 0)
                    {
                        // Filtros!
                        for (float threshold = 0.1F; threshold <= 1F; threshold += 0.1F)
                        {
                            if (imgCopy != null)
                                imgCopy.Dispose();

                            imgCopy = new Bitmap(mBitmap);
                            using (Graphics g = Graphics.FromImage(imgCopy))
                            {
                                //create the grayscale ColorMatrix
                                ColorMatrix colorMatrix = new ColorMatrix(
                                    new float[][]
                                      {
                               new float[] {.299f, .299f, .299f, 0, 0},
                                      new float[] {.587f, .587f, .587f, 0, 0},
                                            new float[] {.114f, .114f, .114f, 0, 0},
                                            new float[] {0, 0, 0, 1, 0},
                                      new float[] {0, 0, 0, 0, 1}
                                  });

                                //create some image attributes
                                ImageAttributes attributes = new ImageAttributes();

                                //set the color matrix attribute
                                attributes.SetColorMatrix(colorMatrix);
                                // GDI+ then sets each channel above the threshold to full and the
                                // rest to zero, which gives black and white; at 0.3, for example,
                                // a gray of 0.25 turns black.
                                attributes.SetThreshold(threshold);
                                //draw the original image on the new image
                                //using the grayscale color matrix
                                Rectangle rc = new Rectangle(0, 0, mBitmap.Width, mBitmap.Height);
                                g.DrawImage(mBitmap, rc, 0, 0, mBitmap.Width, mBitmap.Height,
                                    GraphicsUnit.Pixel, attributes);
                                g.Save();
                                results = reader.DecodeMultiple(imgCopy);
                                imgCopy.Dispose();
                                imgCopy = null;

                                if (results != null)
                                {
                                    for (int i = 0; i < results.Length; i++)
                                    {
                                        if (results[i] != null)
                                        {
                                            EBarCode bcr = new EBarCode(results[i].BarcodeFormat.ToString(), results[i].Text);

                                            if (!CheckBarCodeInCollection(bcr))
                                                Barcodes.Add(bcr);
                                        }
                                    }
                                    // Stops at the first threshold whose decode returns any
                                    // results, even if all of them were already in the list.
                                    break;
                                }
                            }

                        }
                    }

                    break;
                }
                catch (Exception)
                {
                    // Errors from disposing are swallowed so the retry count below still advances.
                    try
                    {
                        if (imgCopy != null)
                            imgCopy.Dispose();

                    }
                    catch { }
                    // With MaxRetries at 3 there are at most four attempts; after the fourth
                    // failure the method returns without rethrowing and keeps whatever was already
                    // added.
                    iRetries++;

                    if (iRetries > MaxRetries)
                        break;
                }
            }
        }

        private void reader_ResultFound(ZXing.Result obj)
        {
        }

        private void reader_ResultPointFound(ZXing.ResultPoint obj)
        {
        }




        /// <summary>
        /// Errors from disposing, such as when no image was ever set, are swallowed.
        /// </summary>
        public void Dispose()
        {
            try
            {
                mBitmap.Dispose();
            }
            catch
            {

            }
        }

    }
}
