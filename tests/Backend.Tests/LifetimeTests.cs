/*
 * Checks that a six-minute lifetime begun a minute ago is current but not usable, since it ends
 * within ten minutes, while a twenty-minute one is usable.
 */
using System;
using Talranor.Security;
using Xunit;

namespace Backend.Tests
{
    public class LifetimeTests
    {
        [Fact]
        public void IsNoLongerUsableInItsLastTenMinutes()
        {
            var lifetime = new Lifetime(DateTime.UtcNow.AddMinutes(-1), TimeSpan.FromMinutes(6));
            Assert.True(lifetime.IsCurrent);
            Assert.False(lifetime.IsUsable);
            Assert.True(new Lifetime(DateTime.UtcNow.AddMinutes(-1), TimeSpan.FromMinutes(20)).IsUsable);
        }
    }
}
