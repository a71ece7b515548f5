/*
 * Copies a stream into memory in 2048-byte chunks and returns the result as a MemoryStream or a
 * byte array. A null input gives null.
 */
using System.IO;

namespace CommonHelper
{
	public class StreamHelper
	{
        public static byte[] GetByteArrayFromFile(Stream fileStream)
        {
            byte[] fileData = null;

            MemoryStream ms = CopyToMemoryStream(fileStream);
            if (ms != null)
            {
                fileData = ms.ToArray();
            }

            return fileData;
        }

        public static MemoryStream CopyToMemoryStream(Stream fileStream)
        {
            MemoryStream ms = null;

            if (fileStream != null)
            {
                // The using block disposes the MemoryStream before it is returned. ToArray still
                // works on a disposed MemoryStream, but reading from or writing to it does not.
                using (ms = new MemoryStream())
                {
                    byte[] buffer = new byte[2048];
                    int read;

                    // Reads from the input's current position to its end; nothing rewinds the
                    // input first.
                    while ((read = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, read);
                    }
                }
            }

            return ms;
        }
	}
}
