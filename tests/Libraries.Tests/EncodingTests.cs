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
    }
}
