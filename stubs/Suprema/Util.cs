// Stand-in for the Suprema terminal SDK: the marshalling and time helpers its C# wrapper
// ships (Util), with only the members 006_JalviTec calls.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Suprema
{
    public static class Util
    {
        static readonly DateTime Origin = new DateTime(1970, 1, 1, 0, 0, 0, 0);

        public static DateTime ConvertFromUnixTimestamp(double timestamp)
        {
            return Origin.AddSeconds(timestamp);
        }

        public static double ConvertToUnixTimestamp(DateTime date)
        {
            return Math.Floor((date - Origin).TotalSeconds);
        }

        /// <summary>A zeroed structure whose fixed-size arrays are allocated, as the native side sees it.</summary>
        public static T AllocateStructure<T>()
        {
            int size = Marshal.SizeOf(typeof(T));
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(new byte[size], 0, buffer, size);
                return (T)Marshal.PtrToStructure(buffer, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        public static T[] AllocateStructureArray<T>(int count)
        {
            T[] result = new T[count];
            for (int i = 0; i < count; i++)
                result[i] = AllocateStructure<T>();
            return result;
        }

        /// <summary>Reads a file into unmanaged memory (freed with Marshal.FreeHGlobal); false when unreadable or empty.</summary>
        public static bool LoadBinary(string filePath, out IntPtr binaryData, out UInt32 binaryDataLen)
        {
            binaryData = IntPtr.Zero;
            binaryDataLen = 0;
            byte[] bytes;
            try { bytes = File.ReadAllBytes(filePath); }
            catch (IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
            if (bytes.Length == 0)
                return false;
            binaryData = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, binaryData, bytes.Length);
            binaryDataLen = (UInt32)bytes.Length;
            return true;
        }
    }
}
