/*
 * Checks that a hashed password package accepts only the exact password, case included, and that
 * hashing the same password twice gives different packages because each has its own salt.
 */
using Talranor.Security;
using Xunit;

namespace Backend.Tests
{
    public class PasswordHashTests
    {
        [Fact]
        public void IsCorrectAcceptsTheRightPasswordOnly()
        {
            string package = PasswordHash.Create("Hemligt lösen");

            Assert.True(PasswordHash.IsCorrect(package, "Hemligt lösen"));
            Assert.False(PasswordHash.IsCorrect(package, "hemligt lösen"));
            // Each package has its own salt.
            Assert.NotEqual(package, PasswordHash.Create("Hemligt lösen"));
        }
    }
}
