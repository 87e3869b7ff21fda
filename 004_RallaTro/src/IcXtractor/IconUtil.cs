/*
 * Reads the raw ICO bytes of an Icon, either from its non-public iconData field through a compiled
 * delegate or by saving the icon, and uses them to split a multi-image icon into single-image
 * icons or to find its highest bit depth. The layout read is a 6-byte header with the image count
 * at offset 4, then one 16-byte entry per image with bit count at +6, data size at +8 and data
 * offset at +12.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.IO;
using System.Drawing;

namespace IcXtractor
{
    public static class IconUtil
    {
        #region static

        private delegate byte[] GetIconDataDelegate(Icon icon);

        private static GetIconDataDelegate getIconData;
        

        #pragma warning disable 1591

        /// <summary>
        /// Emits a three-instruction method that loads iconData from its Icon argument, so later
        /// reads skip reflection; the method is owned by Icon so it may read that private field.
        /// </summary>
        static IconUtil()
        {
            var method = new DynamicMethod(
              "GetIconData",
              typeof(byte[]), new Type[] { typeof(Icon) },
              typeof(Icon));
            var field = typeof(Icon).GetField("iconData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var gen = method.GetILGenerator();
            gen.Emit(OpCodes.Ldarg_0);
            gen.Emit(OpCodes.Ldfld, field);
            gen.Emit(OpCodes.Ret);
            getIconData =
             (GetIconDataDelegate)method.CreateDelegate(
               typeof(GetIconDataDelegate));
            
        }

        #pragma warning restore 1591

        #endregion

        /// <summary>splits the icon into icon streams</summary>
        public static Icon[] Split(Icon icon)
        {
            if (icon == null)
                throw new ArgumentNullException("icon");

            var data = GetIconData(icon);

            var streams = new List<Icon>();

            int count = BitConverter.ToUInt16(data, 4);

            for (int index = 0; index < count; index++)
            {
                int datasize, offset;
                // For index 1 the entry starts at 22, so the size is read at 30 and the offset at
                // 34.
                datasize = BitConverter.ToInt32(data, 6 + 16 * index + 8);
                offset = BitConverter.ToInt32(data, 6 + 16 * index + 12);

                using (var bw = new BinaryWriter(new MemoryStream(22 + datasize)))
                {
                    //write the icon header with a single image
                    bw.Write(data, 0, 4);
                    // Keeps the reserved and type words and sets the image count to 1.
                    bw.Write((Int16)1);

                    //write the directory entry with the new image offset
                    bw.Write(data, 6 + 16 * index, 12);
                    // The single entry ends at 6 + 16 = 22, so the image data follows right after
                    // it.
                    bw.Write(22);

                    //write the image data
                    bw.Write(data, offset, datasize);
                    // Rewinds so the Icon constructor reads from the start of the new stream.
                    bw.BaseStream.Seek(0, SeekOrigin.Begin);

                    streams.Add(new Icon(bw.BaseStream));
                }
            }

            return streams.ToArray();
        }

        /// <summary>converts the icon to a bitmap</summary>
        public static Bitmap ToBitmap(Icon icon)
        {
            if (icon == null)
                throw new ArgumentNullException("icon");

            // Copying into a new Bitmap keeps the result usable after the stream and decoded image
            // are disposed.
            using (var ms = new MemoryStream())
            {
                icon.Save(ms);
                using (var img = Image.FromStream(ms))
                    return new Bitmap(img);
            }
        }

        /// <summary>returns the bit count of the icon</summary>
        public static int GetBitCount(Icon icon)
        {
            if (icon == null)
                throw new ArgumentNullException("icon");

            var data = GetIconData(icon);
            
            var count = BitConverter.ToInt16(data, 4);
            var bits = 0;
            // Keeps the largest bit count across entries; an icon with no entries gives 0.
            for (int index = 0; index < count; index++)
            {
                var bitCount = BitConverter.ToUInt16(data, 6 + 16 * index + 6);
                if (bitCount > bits)
                    bits = bitCount;
            }

            return bits;
        }

        #region private

        private static byte[] GetIconData(Icon icon)
        {
            var data = getIconData.Invoke(icon);
            // A null field value falls back to saving the icon, whose output has the same ICO
            // layout.
            if (data != null)
                return data;

            //No iconData field, need to save icon to get data.
            using (var ms = new MemoryStream())
            {
                icon.Save(ms);
                return ms.ToArray();
            }
        }

        #endregion
    }

}
