/*
 * Loads every frame of an image file, such as a multi-page TIFF, into a public list of separate
 * Bitmaps. Callers can then count the pages and save any one by index, with the format picked by
 * MainMod from the target file's extension. LoadTiff must run first: before it, GetPageCount
 * returns -1 and SavePage does nothing. Dispose frees each page bitmap.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NorreZo;
namespace NorreZo
{
    [ComVisible(true), Guid("B47615EE-3959-40EE-AECD-B1A711435EF5"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IETiffPageExtractor_Events))]
    public class ETiffPageExtractor : IETiffPageExtractor, IDisposable
    {
        public List<Bitmap> Pages = null;
        public void LoadTiff(string path)
        {
            int TryCount = 0;
            Bitmap bmp = null;
            // Gives up after four failed attempts (TryCount > 3). The forced full collection
            // before each try lets unreferenced bitmaps from earlier attempts release their
            // resources.
            while (true) {
                System.GC.Collect(System.GC.MaxGeneration, GCCollectionMode.Forced);
                try {
                    bmp = new Bitmap(path);

                    // Each attempt starts a new list, so pages from a failed attempt are dropped.
                    // If the file never opens, Pages keeps its earlier value.
                    Pages = new List<Bitmap>();

                    Guid[] dims = bmp.FrameDimensionsList;

                    for (int i = 0; i <= dims.Length - 1; i++) {
                        FrameDimension frameDimension = new FrameDimension(dims[i]);
                        for (int j = 0; j <= bmp.GetFrameCount(frameDimension) - 1; j++) {
                            //the sequential frames of a tiff
                            bmp.SelectActiveFrame(frameDimension, j);
                            //creates a bitmap from the frame
                            Bitmap bmp2 = new Bitmap(bmp);
                            Pages.Add(bmp2);
                        }
                    }
                    bmp.Dispose();
                    break;
                }
                catch {
                    try {
                        // bmp is null when the constructor itself failed, so the swallowed
                        // exception covers that case.
                        bmp.Dispose();
                    }
                    catch {
                    }
                    TryCount += 1;
                    if (TryCount > 3)
                        break;
                }
            }
        }

        public int GetPageCount()
        {
            int ret = -1;
            if (Pages is object) {
                ret = Pages.Count;
            }
            return ret;
        }

        public void SavePage(int Page, string Path)
        {
            if (Pages is null) return;
            // Page is zero-based, and an index outside the list throws.
            Pages[Page].Save(Path, MainMod.GetFormatFromFileExtension(Path));
        }

        public void Dispose()
        {
            try {
                // When Pages is null, the exception is swallowed, so calling Dispose before
                // LoadTiff does nothing.
                for (int i = 0; i < Pages.Count; i++) {
                    Pages[i].Dispose();
                }
            }
            catch {
            }
        }
    }
}
