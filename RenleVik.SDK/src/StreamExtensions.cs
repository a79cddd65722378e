/*
 * Reads a stream's content into a new byte array.
 */
namespace RenleVik.SDK
{
    public static class StreamExtensions
    {
        public static byte[] ReadAllBytes(this Stream instream)
        {
            // ToArray returns a MemoryStream's whole content regardless of Position, while CopyTo
            // on other streams copies from the current position to the end.
            if (instream is MemoryStream)
                return ((MemoryStream)instream).ToArray();
            using (var memoryStream = new MemoryStream())
            {
                instream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
