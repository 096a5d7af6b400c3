using NORTATRO.PELDEZA.Drive.Dev.SSCTK;
using Xunit;

namespace Drive.Tests
{
    public class SSCTKReadTests
    {
        /// <summary>The E mark is skipped; the first other segment is the card number, even when empty.</summary>
        [Theory]
        [InlineData("%E?;12345?", "12345")]
        [InlineData(";123", "")]
        public void Read_SkipsTheEMarkAndReturnsTheFirstSegment(string input, string card)
        {
            Assert.Equal(card, new SSCTKRead().Read(input));
        }
    }
}
