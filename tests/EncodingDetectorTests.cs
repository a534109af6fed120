/*
 * Checks what the detector makes of a stream: UTF-8 for UTF-8 bytes, UTF-16 for bytes led by its
 * byte order mark, code page 1252 for text in that code page, and null for an empty stream.
 * Encodings are compared by WebName, so any instance naming the same encoding passes.
 */
using System.IO;
using System.Text;
using Xunit;

namespace BackEnd.Tests
{
    public class EncodingDetectorTests
    {
        private static Encoding Detect(byte[] bytes)
        {
            return new ManagedCompactEncodingDetector.EncodingDetector().Detect(new MemoryStream(bytes));
        }

        [Fact]
        public void Detect_NamesTheStreamsEncodingOrGivesNoGuess()
        {
            var text = "Größe, déjà vu, naïve café: Übersetzung für alle Sprachen, Ärger über Öl.";

            Assert.Equal(Encoding.UTF8.WebName, Detect(Encoding.UTF8.GetBytes(text)).WebName);

            var utf16 = Encoding.Unicode;
            // The buffer holds the byte order mark followed by the text, so detection can rest on
            // the mark.
            var withBom = new byte[utf16.GetPreamble().Length + utf16.GetByteCount(text)];
            utf16.GetPreamble().CopyTo(withBom, 0);
            utf16.GetBytes(text).CopyTo(withBom, utf16.GetPreamble().Length);
            Assert.Equal(utf16.WebName, Detect(withBom).WebName);

            var windows1252 = Encoding.GetEncoding(1252);
            // The curly quotes, dash, ellipsis and euro sign have codes in code page 1252 that
            // Latin-1 lacks.
            var quoted = "\u201EDas Büro öffnet früh\u201C, sagte er \u2013 \u201Emir gefällt es schön\u201C. Straße, Größe, Übermaß, Ärger über Öl \u2026 Ça coûte 5 \u20AC, déjà vu à la crème brûlée.";
            Assert.Equal(windows1252.WebName, Detect(windows1252.GetBytes(quoted)).WebName);

            // No bytes, no guess: the result is null.
            Assert.Null(Detect(new byte[0]));
        }
    }
}
