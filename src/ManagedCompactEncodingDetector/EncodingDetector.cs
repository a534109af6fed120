using System;
using System.IO;
using System.Text;

namespace ManagedCompactEncodingDetector
{
    /// <summary>
    /// Attempts to determine the encoding of a file.
    /// </summary>
    public class EncodingDetector
    {
        /// <summary>
        /// Caps the bytes read at 10,485,760. Because Math.Min takes the smaller of this and the
        /// bytes left in the stream, the result always fits in an int before the cast.
        /// </summary>
        private const int MaximumBytesRead = 10 * 1024 * 1024;

        private readonly CompactEncodingDetector.EncodingDetector _compactEncodingDetector;

        /// <summary>
        /// Creates a new instance of the EncodingDetector.
        /// </summary>
        public EncodingDetector()
        {
            // .NET Core knows the Windows code pages only once their provider is registered.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            _compactEncodingDetector = new CompactEncodingDetector.EncodingDetector();
        }

        /// <summary>
        /// Detects the encoding of the given input stream by reading at most {MaximumBytesRead} bytes from it.
        /// </summary>
        /// <param name="inputStream">The input stream to read data from.</param>
        /// <returns>The encoding of the input stream.</returns>
        public Encoding Detect(Stream inputStream)
        {
            // read first {MaximumBytesRead} bytes of file
            var bytesToRead = (int)Math.Min(inputStream.Length - inputStream.Position, MaximumBytesRead);
            // A stream with fewer bytes left than the cap gives a buffer of exactly those; an empty
            // stream gives a zero-length buffer.
            var bytes = new byte[bytesToRead];
            inputStream.ReadAtLeast(bytes, bytesToRead, throwOnEndOfStream: false);

            return GetSupportedEncoding(_compactEncodingDetector.GetEncoding(bytes));
        }

        private static Encoding GetSupportedEncoding(string encodingName)
        {
            // A null or empty name from the detector means no guess, so the caller gets null.
            if (string.IsNullOrEmpty(encodingName))
            {
                return null;
            }
            try
            {
                return Encoding.GetEncoding(encodingName);
            }
            // as .NET is pretty strict about encoding names (allows only IANA encoding names), try to handle the 
            // not so clear case, e.g. because no encoding detection was done.
            catch (ArgumentException)
            {
                // Names .NET does not recognise also return null rather than throwing.
                return null;
            }
        }
    }
}
