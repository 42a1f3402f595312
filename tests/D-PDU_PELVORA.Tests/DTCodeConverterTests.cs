/*
 * Checks converting four-digit hex codes into letter-prefixed codes.
 */
using Xunit;

namespace D_PDU_Demo.Tests
{
    public class DTCodeConverterTests
    {
        /// <summary>
        /// E is 1110: top bits 11 expect U, low bits 10 expect 2.
        /// </summary>
        [Theory]
        [InlineData("0301", "P0301")]
        [InlineData("4123", "C0123")]
        [InlineData("9ABC", "B1ABC")]
        [InlineData("E456", "U2456")]
        [InlineData("7F00", "C3F00")]
        public void ECUDTCCode_GivesStandardCode(string code, string expected)
        {
            Assert.Equal(expected, DTCodeConverter.ECUDTCCode(code));
        }
    }
}
