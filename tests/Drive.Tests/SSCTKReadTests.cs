using NORTATRO.PELDEZA.Drive.Dev.SSCTK;
using Xunit;

namespace Drive.Tests
{
    public class SSCTKReadTests
    {
        [Fact]
        public void Read_SkipsTheEMarkAndReturnsTheCardNumber()
        {
            Assert.Equal("12345", new SSCTKRead().Read("%E?;12345?"));
        }

        [Fact]
        public void Read_ReturnsTheFirstSegmentEvenWhenEmpty()
        {
            Assert.Equal("", new SSCTKRead().Read(";123"));
        }
    }
}
