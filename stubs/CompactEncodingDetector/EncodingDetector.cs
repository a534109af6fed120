// Stand-in for the compact encoding detector, outside code that no registry serves. It hands the
// bytes on to the NuGet package UTF.Unknown, which does the detecting.
using UtfUnknown;

namespace CompactEncodingDetector
{
    public class EncodingDetector
    {
        /// <summary>
        /// The name of the encoding detected in the bytes, or null when none is detected.
        /// </summary>
        public string GetEncoding(byte[] bytes)
        {
            return CharsetDetector.DetectFromBytes(bytes).Detected?.EncodingName;
        }
    }
}
