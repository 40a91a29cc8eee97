/*
 * Checks text input helpers against fixed examples. These cover registration number verification
 * for each format, the email and phone patterns, integer and period parsing with fallbacks,
 * personal number hyphenation and URL parameter encoding. The expected values spell out the
 * contracts: a short company number is Ofullständigt rather than refused, and an unknown format
 * gives EjValiderad without any check.
 */
using System;
using System.Threading.Tasks;
using Talranor.Services;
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
            // The two numbers differ only in their last digit, so one passing and the other
            // failing shows that the final digit is verified.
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

        [Fact]
        public void EmailAndPhoneChecksMatchTheWholeTextAndAnswerAtOnce()
        {
            Assert.True(RegularExpression.IsValidEmail("anna@example.se"));
            // The same address surrounded by other words is refused, so the pattern must match the
            // whole text, not just a part of it.
            Assert.False(RegularExpression.IsValidEmail("mail anna@example.se now"));
            Assert.True(RegularExpression.IsValidMobilePhoneNumber("070-123 45 67"));
            Assert.True(RegularExpression.IsValidPhoneNumber("(08) 123-45-67"));
            // Forty digits and a letter must be refused; the bounded wait turns a pattern that
            // slows badly on long near-matches into a failed test instead of a hung run.
            string digits = new string('1', 40) + "x";
            // A thread of its own, so a busy thread pool cannot delay the check past its wait.
            var check = Task.Factory.StartNew(() => RegularExpression.IsValidMobilePhoneNumber(digits) || RegularExpression.IsValidPhoneNumber(digits), TaskCreationOptions.LongRunning);
            Assert.True(check.Wait(TimeSpan.FromSeconds(5)));
            Assert.False(check.Result);
        }

        [Fact]
        public void NumbersAndPeriodsParseOrGiveTheirFallback()
        {
            Assert.Equal(42, ParseHelper.ParseInt("42", -1));
            // 12345678901 exceeds int.MaxValue (2147483647), so the fallback -1 comes back, and
            // the nullable variant gives null instead of throwing.
            Assert.Equal(-1, ParseHelper.ParseInt("12345678901", -1));
            Assert.Null(ParseHelper.ParseIntNullable("12345678901"));
            Assert.Equal(new DateTime(2024, 3, 1), PresentationLogicServices.GetPeriodDateFromString("202403"));
            Assert.Null(PresentationLogicServices.GetDateStringDateWhenNeeded(new DateTime(9999, 12, 31), true));
            // A ten-digit number gains its century, 05 becoming 2005 and 80 becoming 1980, and the
            // hyphen goes before the last four digits.
            Assert.Equal("20050101-1234", PresentationLogicServices.InsertPersonNrHyphen("0501011234"));
            Assert.Equal("19800101-1234", PresentationLogicServices.InsertPersonNrHyphen("8001011234"));
        }

        [Fact]
        public void UrlParametersAreEncoded()
        {
            var parameters = new Talranor.NamedParameterCollection();
            parameters.Add("q", "a&b=c d");

            // The result starts with an ampersand, and the &, = and space inside the value become
            // %26, %3D and %20 so the value cannot split into extra parameters.
            Assert.Equal("&q=a%26b%3Dc%20d", parameters.ToUrlParameters(true));
        }
    }
}
