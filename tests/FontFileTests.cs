/*
 * Checks that FontFile.Load recognises a unifont from its header and body bytes and rejects other
 * input; each case writes its own temporary file through the Load helper.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace TorlaNia.SHX.Tests
{
    public class FontFileTests
    {
        /// <summary>
        /// Writes the header as ASCII with the raw body right after it, and deletes the file in the
        /// finally block so it is removed even when loading throws.
        /// </summary>
        private static FontFile Load(string header, params byte[] body)
        {
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes(header).Concat(body).ToArray());
            try
            {
                return FontFile.Load(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LoadsUnifont()
        {
            // Count 3: the description entry, then code 0x41 twice.
            var font = (UniFontFile)Load("AutoCAD-86 unifont 1.0\r\n\x1A",
                3, 0, 0, 0, 9, 0, (byte)'A', (byte)'b', 0, 8, 2, 1, 0, 1, 0,
                0x41, 0, 1, 0, 5,
                0x41, 0, 2, 0, 6, 7);

            Assert.Equal(FontType.Unifont, font.Type);
            Assert.Equal("Ab", font.Info);
            Assert.Equal(8, font.BaseUp);
            Assert.Equal(2, font.BaseDown);
            Assert.Equal(ShowMode.Vertical, font.ShowMode);
            Assert.True(font.IsUniCode);
            Assert.False(font.IsEmbedded);
            // Two entries share code 0x41, yet only one remains, and it holds the later entry's
            // data.
            Assert.Equal(new byte[] { 6, 7 }, Assert.Single(font.Datas).Value);
        }

        [Fact]
        public void RefusesOtherFiles()
        {
            // A shapes header and text with no recognised header both end in InvalidDataException.
            Assert.Throws<InvalidDataException>(() => Load("AutoCAD-86 shapes 1.0\r\n\x1A", 0, 0));
            Assert.Throws<InvalidDataException>(() => Load("no font"));
        }
    }
}
