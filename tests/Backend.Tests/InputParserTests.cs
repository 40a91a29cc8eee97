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

        [Theory]
        [InlineData("556036-0793", RegistrationNumberFormat.CompanySwedish, RegistrationNumberVerificationResultType.Godkänd)]
        [InlineData("556036-0794", RegistrationNumberFormat.CompanySwedish, RegistrationNumberVerificationResultType.EjGodkänd)]
        [InlineData("556036", RegistrationNumberFormat.CompanySwedish, RegistrationNumberVerificationResultType.Ofullständigt)]
        [InlineData("1981-12-18", RegistrationNumberFormat.CivicBirthdate, RegistrationNumberVerificationResultType.Godkänd)]
        [InlineData("2099-12-18", RegistrationNumberFormat.CivicBirthdate, RegistrationNumberVerificationResultType.EjGodkänd)]
        [InlineData("AB 12345", RegistrationNumberFormat.Unknown, RegistrationNumberVerificationResultType.EjValiderad)]
        public void VerifyRegistrationNumberChecksEachFormatsRules(string number, RegistrationNumberFormat format, RegistrationNumberVerificationResultType expected)
        {
            Assert.Equal(expected, InputParser.VerifyRegistrationNumber(number, format).Type);
        }
    }
}
