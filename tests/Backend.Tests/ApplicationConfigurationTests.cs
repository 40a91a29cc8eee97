using Miroto.Common.Security.Configuration;
using Xunit;

namespace Backend.Tests
{
    public class ApplicationConfigurationTests
    {
        [Fact]
        public void CopyMissingToFillsWhatIsMissingAndNamesWhatChanged()
        {
            var oauth = new ApplicationConfigurationOAuth();
            var old = new ApplicationConfiguration { Version = "T17-1", ClientId = "a", OAuth = oauth };
            var fresh = new ApplicationConfiguration { Version = "T17-2", ClientId = "b" };

            // Version differs too but is not named. The OAuth that fresh lacks is taken over as
            // the same object.
            Assert.Equal(new[] { "ClientId" }, old.CopyMissingTo(fresh));
            Assert.Same(oauth, fresh.OAuth);
        }
    }
}
