/*
 * Formats a byte count held as a double as short text, dividing in steps of 1024 from B up to TB.
 */
using System;

namespace PdfCreator.Helpers.Extensions
{
    public static class DoubleExtensions
    {
        private static readonly string[] SizeSuffixes = { "B", "KB", "MB", "GB", "TB" };
        public static string ToReadableFileSize(this double byteSize) 
        {
            if (byteSize == 0) return "0 B";

            bool isNegative = byteSize < 0;
            byteSize = Math.Abs(byteSize);

            int index = 0;

            // Loop to get the largest appropriate size
            while (byteSize >= 1024 && index < SizeSuffixes.Length - 1)
            {
                byteSize /= 1024;
                index++;
            }

            // For example, 1536 divides once to 1.5 and gives "1.5 KB". The loop stops at the last
            // suffix, so 2^50 bytes gives "1024 TB".
            string result = $"{Math.Round(byteSize, 2)} {SizeSuffixes[index]}";
            return isNegative ? "-" + result : result;
        }
    }
}
