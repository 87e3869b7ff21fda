/*
 * String extensions for length limits, where ContaEsp counts every character above 127 as two and
 * EspremeChrEsp trims from the end until that count fits.
 */
using System;

namespace NorreZo
{
    public static class StringExt
    {
        public static String Max(this String @this, Int32 count)
        {
            if (@this.Length <= count) return @this;
            return @this.Substring(0, count);
        }

        public static int ContaEsp(this String @this)
        {
            int resultado = 0;
            foreach (var c in @this)
            {
                // Any non-ASCII character counts double, so "ação" counts 1+2+2+1 = 6.
                if (c > 127) //é um acento
                {
                    resultado += 2;
                }
                else
                {
                    resultado += 1;
                }
            }
            return resultado;
        }

        public static String EspremeChrEsp(this String @this, int max)
        {
            var result = @this;
            // For "ação" with max 4, the count goes 6, then 5 for "açã", then 3, so "aç" is
            // returned.
            while (result.ContaEsp() > max)
            {
                result = result.Substring(0, result.Length - 1);
            }
            return result;
        }
    }
}
