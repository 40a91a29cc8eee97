/*
 * Checks the session store: a value stored under a long enough identifier comes back until its
 * lifetime in seconds passes, short identifiers are refused, and Collect returns a value once and
 * then forgets it.
 */
using System;
using System.Threading;
using Talranor.Security;
using Xunit;

namespace Backend.Tests
{
    public class SessionStoreTests
    {
        [Fact]
        public void GivesBackAStoredValueAndForgetsItAfterItsLifetime()
        {
            var store = new SessionStore(false, 1);
            store.Set("0123456789ab", "state");
            Assert.Equal("state", store.Get("0123456789ab"));

            // Sleeps over two seconds for a one-second lifetime, leaving margin for the expiry
            // check.
            Thread.Sleep(2100);
            Assert.Null(store.Get("0123456789ab"));
        }

        [Fact]
        public void RefusesShortIdentifiersAndCollectGivesAValueOnlyOnce()
        {
            var store = new SessionStore(false, 60);
            Assert.Throws<InvalidOperationException>(() => store.Set("short", "state"));

            store.Set("0123456789ab", "state");
            Assert.Equal("state", store.Collect("0123456789ab"));
            Assert.Null(store.Collect("0123456789ab"));
        }
    }
}
