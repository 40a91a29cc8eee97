/*
 * Exercises the retry helpers and the worker pool. Each retry test counts calls in one local,
 * resets it to zero before each scenario, and asserts on the returned result's success flag,
 * failure count, value or exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Talranor.Threading;
using Xunit;

namespace Backend.Tests
{
    public class ThreadingTests
    {
        [Fact]
        public async Task InvokeWithRetryRetriesAFailingCallUntilItSucceeds()
        {
            int calls = 0;
            // The lambda throws on calls 1 and 2 and returns on call 3, so two failed attempts are
            // expected.
            var result = ThreadHelper.InvokeWithRetryQuickResult(() => ++calls < 3 ? throw new TimeoutException() : "ok", waitOnFailure: 1, waitOnFailureRandomRange: null);
            Assert.True(result.IsSuccessful);
            Assert.Equal(2, result.FailedAttempts);
            Assert.Equal("ok", result.ReturnValue);

            calls = 0;
            // This throws only on call 1, so one failure should precede the value 7.
            var asyncResult = await ThreadHelper.InvokeWithRetryAsync(() => ++calls < 2 ? throw new TimeoutException() : Task.FromResult(7), waitOnFailure: 1, reportAbsorbedErrors: false);
            Assert.Equal(1, asyncResult.FailedAttempts);
            Assert.Equal(7, asyncResult.ReturnValue);
        }

        [Fact]
        public async Task RetriesStopAtTheLastAttemptOrWhenToldToFailAtOnce()
        {
            int calls = 0;
            // Every call throws, so the exception is expected to escape after exactly three calls.
            Assert.Throws<TimeoutException>(() => ThreadHelper.InvokeWithRetryQuick(() => { calls++; throw new TimeoutException(); }, retryAttempts: 3, waitOnFailure: 1, waitOnFailureRandomRange: null));
            Assert.Equal(3, calls);

            calls = 0;
            // The predicate matches ArgumentException, so the test expects one call with no retry,
            // and a failed result carrying the exception rather than a throw.
            var result = ThreadHelper.InvokeWithRetryQuick(() => { calls++; throw new ArgumentException(); }, waitOnFailure: 1, waitOnFailureRandomRange: null, throwOnError: false, failImmediatelyWhen: e => e is ArgumentException);
            Assert.False(result.IsSuccessful);
            Assert.IsType<ArgumentException>(result.Exception);
            Assert.Equal(1, calls);

            calls = 0;
            var asyncResult = await ThreadHelper.InvokeWithRetryAsync(() => { calls++; throw new TimeoutException(); }, attempts: 2, waitOnFailure: 1, throwOnError: false, reportAbsorbedErrors: false);
            Assert.False(asyncResult.IsSuccessful);
            Assert.Equal(2, asyncResult.FailedAttempts);
            Assert.Equal(2, calls);
        }

        [Fact]
        public void WorkerPoolRunsQueuedWork()
        {
            var done = new ManualResetEventSlim();
            object seen = null;
            WorkerPool.Enqueue(WorkPriority.Low, state => { seen = state; done.Set(); }, "work");
            // The work runs elsewhere, so the test waits up to ten seconds; false means it never
            // ran.
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal("work", seen);
        }
    }
}
