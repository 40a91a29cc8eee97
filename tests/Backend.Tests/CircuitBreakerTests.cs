/*
 * Checks a throttling circuit breaker through its Protect wrapper: failures up to the limit open
 * it, an open breaker refuses calls with a ServiceUnavailableException and shows as Open in the
 * manager's list, and after the open period a successful half-open call closes it again. Each test
 * registers its breaker under its own system name, so a lookup in the shared list finds only that
 * test's breaker.
 */
using System;
using System.Linq;
using Miroto.Common.Threading.Breakers;
using Miroto.Threading.Breakers;
using Talranor;
using Xunit;

namespace Backend.Tests
{
    public class CircuitBreakerTests
    {
        [Fact]
        public void OpensAfterRepeatedFailuresAndIsListed()
        {
            var breaker = ThrottlingCircuitBreaker.CreateAndRegister("TestOpens", "Test system", TimeSpan.FromMinutes(5), failureLimit: 2);
            for (int i = 0; i < 2; i++)
                Assert.Throws<TimeoutException>(() => breaker.Protect(() => throw new TimeoutException()));

            // Two timeouts reached the failure limit of 2, so even a call that would return 1 is
            // refused with the breaker's error code.
            var open = Assert.Throws<ServiceUnavailableException>(() => breaker.Protect(() => 1));
            Assert.Equal("ServiceBreakerOpen", open.ErrorCode);
            var listed = Assert.Single(CircuitBreakerManager.GetBreakerList(), b => b.SystemName == "TestOpens");
            Assert.Equal("Open", listed.Status);
            Assert.Equal(2, listed.GetCounters().Single(c => c.Name == "FailureCount").Value);
        }

        [Fact]
        public void ClientErrorsDoNotCountAndASuccessfulHalfOpenRunClosesIt()
        {
            var breaker = ThrottlingCircuitBreaker.CreateAndRegister("TestHalfOpen", "Test system", TimeSpan.FromMilliseconds(100), failureLimit: 1);
            // A HumanErrorException passes through but does not count as a failure, so with a
            // limit of 1 the breaker stays closed.
            Assert.Throws<HumanErrorException>(() => breaker.Protect(() => throw new HumanErrorException("Fel i indata")));
            Assert.True(breaker.IsClosed);

            Assert.Throws<TimeoutException>(() => breaker.Protect(() => throw new TimeoutException()));
            Assert.True(breaker.IsOpen);
            // The open period is 100 ms; WaitUntil polls until the status, read through the
            // interface, turns half open.
            Assert.True(TestSupport.WaitUntil(() => ((ICircuitBreaker)breaker).Status == "Half open"));
            Assert.Equal(5, breaker.Protect(() => 5));
            Assert.True(breaker.IsClosed);
        }
    }
}
