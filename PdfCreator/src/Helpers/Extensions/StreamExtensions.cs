/*
 * Copies a stream from its current position to the end into a new byte array and leaves the source
 * stream open.
 */
using System.IO;

namespace PdfCreator.Helpers.Extensions
{
    public static class StreamExtensions
    {
        public static byte[] ToByteArray(this Stream stream)
        {
            using MemoryStream memoryStream = new();
            stream.CopyTo(memoryStream);
            return memoryStream.ToArray();
        }
    }
}
