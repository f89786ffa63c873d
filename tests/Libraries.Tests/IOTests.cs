/*
 * Tests the file and compression helpers. IsNzb must accept the sample NZB and total its segment
 * sizes, yet return false for a missing file, text that is not XML, other XML, and NZB markup
 * lacking the namespace or a segment's bytes. The filename cleaners get one name each, and
 * Zip.Decompress must inflate raw deflate data and give null for null or invalid input.
 */
using System;
using System.IO;
using System.IO.Compression;
using SELLEVEL.Encoding;
using SELLEVEL.IO;
using Xunit;

namespace Libraries.Tests
{
    public class IOTests
    {
        // stubs/nntp/sample.nzb, copied beside the tests; the NNTP server's segments carry it
        public static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.nzb");

        [Fact]
        public void IsNzbTotalsSegmentBytes()
        {
            Assert.True(SELLEVEL.IO.File.IsNzb(Sample, out long size));
            // The four segment sizes add up to 2060345.
            Assert.Equal(768000 + 768000 + 512000 + 12345, size);
        }

        [Theory]
        [InlineData(null)] // missing file
        [InlineData("not xml")]
        [InlineData("<rss version=\"2.0\"/>")]
        [InlineData("<nzb><file><segments><segment bytes=\"10\">a@b</segment></segments></file></nzb>")] // no newzbin namespace
        [InlineData("<nzb xmlns=\"http://www.newzbin.com/DTD/2003/nzb\"><file><segments><segment>a@b</segment></segments></file></nzb>")]
        public void IsNzbRejectsOtherFiles(string content)
        {
            string path = Path.GetTempFileName();
            // A null case deletes the empty file GetTempFileName just created, so IsNzb gets a
            // path that does not exist.
            if (content == null)
                System.IO.File.Delete(path);
            else
                System.IO.File.WriteAllText(path, content);
            Assert.False(SELLEVEL.IO.File.IsNzb(path, out long size));
            System.IO.File.Delete(path);
        }

        [Fact]
        public void NamesLoseUnsafeChars()
        {
            Assert.Equal("Mijnfilm2010nzb", SELLEVEL.IO.File.GetCleanFilename("Mijn film (2010).nzb"));
            Assert.Equal("Film 12 - Poster.nzb", SELLEVEL.IO.File.GetSafeFilename("Film 1/2 - Poster.nzb"));
            Assert.Equal("Nzb/a.nzb", SELLEVEL.IO.File.GetSafePathname("Nzb/a\0.nzb"));
        }

        [Fact]
        public void DecompressInflatesRawDeflateAsLatin1()
        {
            var text = "<nzb>caf\u00e9</nzb>";
            var packed = new MemoryStream();
            using (var deflate = new DeflateStream(packed, CompressionMode.Compress, true))
                deflate.Write(Latin.GetBytes(text), 0, text.Length);
            Assert.Equal(text, Zip.Decompress(packed.ToArray()));
        }

        [Theory]
        [InlineData(null)]
        [InlineData(new byte[] { 0xFF, 0xFF, 0xFF })] // reserved block type
        public void DecompressOfGarbageIsNull(byte[] data)
        {
            Assert.Null(Zip.Decompress(data));
        }
    }
}
