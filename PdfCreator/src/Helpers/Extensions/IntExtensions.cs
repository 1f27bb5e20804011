/*
 * Formats an int byte count in steps of 1024; int.MaxValue divides to about 1.99999 GB, which
 * rounds to "2 GB", so TB is never reached.
 */
using System;

namespace PdfCreator.Helpers.Extensions
{
    public static class IntExtensions
    {
        private static readonly string[] SizeSuffixes = { "B", "KB", "MB", "GB", "TB" };
        public static string ToReadableFileSize(this int byteSize) 
        {
            if (byteSize == 0) return "0 B";

            bool isNegative = byteSize < 0;
            // Math.Abs runs on the int before it is widened, so int.MinValue throws
            // OverflowException; every other int fits.
            double doubleSize = Math.Abs(byteSize);

            int index = 0;

            // Loop to get the largest appropriate size
            while (doubleSize >= 1024 && index < SizeSuffixes.Length - 1)
            {
                doubleSize /= 1024;
                index++;
            }

            string result = $"{Math.Round(doubleSize, 2)} {SizeSuffixes[index]}";
            return isNegative ? "-" + result : result;
        }
    }
}
