using System;

namespace Norrezo
{
    //
    // Provides a utility class for use by other encryption/decryption classes.
    // Contains a method to destroy sensitive data and methods to convert data 
    // to different byte arrays.
    //
    internal class KeyUtilities
    {
        //
        // Because .NET provides no secure way to automatically destroy 
        // sensitive data the methods in this class should be used to 
        // wipe the data of a key once the SymmetricAlgorithm object has 
        // been constructed.
        //
        internal static void Destroy(byte[] sensitiveData)
        {
            if (sensitiveData == null)
                throw new ArgumentNullException("sensitiveData");

            // Overwrites every byte of the caller's array in place with pseudo-random values; the
            // length is kept, and a zero-length array is left as it is.
            Random rnd = new Random();
            rnd.NextBytes(sensitiveData);
        }

        //
        // Convert a long to a byte representing the number in big endian format.
        //
        internal static byte[] GetBigEndianBytes (long input)
        {
            byte[] retval = BitConverter.GetBytes(input);
            Array.Reverse(retval);
            return retval;
        }

        //
        // Convert an int to a byte representing the number in big endian format.
        //
        internal static byte[] GetBigEndianBytes (int input)
        {
            // Reversing BitConverter's output gives big-endian order; e.g. on a little-endian host
            // 258 becomes 00 00 01 02.
            byte[] retval = BitConverter.GetBytes(input);
            Array.Reverse(retval);
            return retval;
        }
    }
}
