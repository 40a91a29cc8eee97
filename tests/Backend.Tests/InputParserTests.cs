using Talranor.Text;
using Xunit;

namespace Backend.Tests
{
    public class InputParserTests
    {
        [Theory]
        [InlineData("19811218-9876", RegistrationNumberVerificationResultType.Godkänd)]
        [InlineData("19811218-9875", RegistrationNumberVerificationResultType.EjGodkänd)]
        public void VerifyRegistrationNumberChecksTheSwedishPersonalNumber(string number, RegistrationNumberVerificationResultType expected)
        {
            Assert.Equal(expected, InputParser.VerifyRegistrationNumber(number, RegistrationNumberFormat.CivicSwedish).Type);
        }
    }
}
