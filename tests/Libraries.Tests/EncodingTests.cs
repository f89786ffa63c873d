/*
 * Checks that accented text comes back unchanged from a Latin byte round trip, and that
 * Ascii.IsAscii accepts plain command lines, even blank ones, but rejects one holding an accented
 * character.
 */
using SELLEVEL.Encoding;
using Xunit;

namespace Libraries.Tests
{
    public class EncodingTests
    {
        [Fact]
        public void LatinRoundTrip()
        {
            var text = "caf\u00e9 \u00ff";
            Assert.Equal(text, Latin.GetString(Latin.GetBytes(text)));
        }

        [Theory]
        [InlineData("GROUP free.pt\r\n", true)]
        [InlineData("  ", true)]
        [InlineData("HEAD <caf\u00e9@uspotted.test>\r\n", false)]
        public void AsciiCheckOfCommands(string command, bool ascii)
        {
            Assert.Equal(ascii, Ascii.IsAscii(command));
        }
    }
}
