/*
 * Guards calls to an outside system with a circuit breaker that also caps how many calls run at
 * once. Each Protect call first tries to claim a half-open trial slot. Otherwise it must pass the
 * open check and get a SemaphoreSlim slot within the wait limit. Non-client exceptions and
 * throttle timeouts raise a failure counter, and the breaker opens when that counter reaches the
 * limit. Opening starts a background loop that grants one trial run every halfOpenAfter. A
 * successful trial closes the breaker, and so do three ticks in a row with the slot unused. State
 * is shared across threads through Interlocked counters and locks on the instance.
 */
using System; 
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Talranor;
using Talranor.Hosting;
using Miroto.Threading.Breakers;

namespace Miroto.Common.Threading.Breakers
{
	public class ThrottlingCircuitBreaker : ICircuitBreaker
	{
		/// <summary>
		/// Builds a breaker and registers it with CircuitBreakerManager before returning it. This
		/// passes every argument, so its defaults are the ones in effect: failure limit 5, 5
		/// concurrent runs and a 3000 ms wait.
		/// </summary>
		public static ThrottlingCircuitBreaker CreateAndRegister(string systemName, string displayName, TimeSpan halfOpenAfter, int failureLimit = 5, int throttlingLimit = 5, int throttlingMaxWaitMilliseconds = 3000, Action opened = null)
        {
            var breaker = new ThrottlingCircuitBreaker(systemName, displayName, halfOpenAfter, failureLimit, throttlingLimit, throttlingMaxWaitMilliseconds, opened);
            CircuitBreakerManager.Register(breaker);
            return breaker;
		}

        /// <summary>
        /// Private, so instances only come from CreateAndRegister. throttlingLimit becomes the
        /// semaphore's initial count, which is the most runs allowed inside at once.
        /// </summary>
        private ThrottlingCircuitBreaker(string systemName, string displayName, TimeSpan halfOpenAfter, int failureLimit = 10, int throttlingLimit = 5, int throttlingMaxWaitMilliseconds = 3000, Action opened = null)
        {
            this.systemName = systemName;
            this.displayName = displayName;
            this.halfOpenAfter = halfOpenAfter;
            this.failureLimit = failureLimit;
            this.throttling = new SemaphoreSlim(throttlingLimit);
            this.throttlingMaxWaitMilliseconds = throttlingMaxWaitMilliseconds;
            this.opened = opened;
        }

		string ICircuitBreaker.SystemName { get { return this.systemName; } }
		string ICircuitBreaker.DisplayName { get { return this.displayName; } }
		/// <summary>
		/// Half open is reported only while open. For example, isOpen true with isHalfOpen true
		/// gives "Half open", and isOpen false gives "Closed" whatever isHalfOpen holds.
		/// </summary>
		string ICircuitBreaker.Status { get { return (this.isOpen == false) ? "Closed" : ((this.isHalfOpen == false) ? "Open" : "Half open"); } }

		/// <summary>
		/// Wraps the action as a function that returns null, so both overloads share one path.
		/// </summary>
		public void Protect(Action action, bool skipIfOpened = false) { this.Protect(() => { action(); return (object)null; }, skipIfOpened); }
        /// <summary>
        /// Returns default(TResult) without running the action only when skipIfOpened is true and
        /// the breaker is open or the throttle wait times out. Otherwise those cases throw
        /// ServiceUnavailableException.
        /// </summary>
        public TResult Protect<TResult>(Func<TResult> action, bool skipIfOpened = false)
        {
            this.RunStarting();

            // Half-open half-opens one test run that isn't throttled or blocked by concurrent runs.
            if (this.HalfOpenEntry())
            {
                try
                {
                    Debugging.WriteLine(this.systemName + "Breaker: Running one item in half-open");

                    // The trial run skips both the open check and the semaphore. On success, Close
                    // resets the breaker. On an exception nothing is counted: the exception
                    // propagates and the breaker stays open until the timer grants another trial.
                    var result = action();
                    this.Close();
                    return result;
                }
                finally
                {
                    // Runs after both success and failure, so isHalfOpen clears once the last
                    // trial finishes.
                    this.HalfOpenExit();
                }
            }

            if (this.EnterBreaker(skipIfOpened) == false)
                return default(TResult);

            try
            {
                return action();
            }
            catch (Exception x)
            {
                // Counts the failure unless it is a client error, then rethrows the original
                // exception unchanged.
                this.HandleFailureError(x);
                throw;
            }
            finally
            {
                // Releases the semaphore slot taken in EnterBreaker. It is reached only when entry
                // succeeded, because a rejection returns or throws before the try.
                this.LeaveBreaker();
            }
        }


		/// <summary>
		/// Adapts a plain Task action to the generic overload by returning null after awaiting it.
		/// </summary>
		public Task ProtectAsync(Func<Task> action, bool skipIfOpened = false, bool absorbErrors = false)
		{ 
			return this.ProtectAsync<object>(async () => { await action.Invoke();  return null; }, skipIfOpened, absorbErrors); 
		}

        /// <summary>
        /// With absorbErrors, every failure path returns default(TResult): rejections when open or
        /// throttled, exceptions from the action, and a failing half-open trial.
        /// </summary>
        public async Task<TResult> ProtectAsync<TResult>(Func<Task<TResult>> action, bool skipRunIfOpened = false, bool absorbErrors = false)
        {
            this.RunStarting();

            if (this.HalfOpenEntry())
            {
                try
                {
                    Debugging.WriteLine(this.systemName + "Breaker: Running one item in half-open");

                    var result = await action.Invoke();
                    this.Close();
                    return result;
                }
                catch
                {
                    if (absorbErrors)
                        return default(TResult);
                    else
                        throw;
                }
                finally
                {
                    this.HalfOpenExit();
                }
            }

            // absorbErrors implies skipping, so a rejected entry returns default instead of
            // throwing.
            var entered = await EnterBreakerAsync(skipRunIfOpened || absorbErrors);
            if (entered == false)
                return default(TResult);

            try
            {
                var result = await action.Invoke();
                return result;  // If exception, leave catch/throw behaviour to bottom catch
            }
            catch (Exception x)
            {
                this.HandleFailureError(x);

                // The failure is counted first; only then does absorbErrors choose between
                // returning default and rethrowing.
                if (absorbErrors)
                    return default(TResult);
                else
                    throw;
            }
            finally
            {
                this.LeaveBreaker();
            }
        }

        /// <summary>
        /// Counts every call for the Runs counter, including rejected and half-open ones.
        /// </summary>
        private void RunStarting()
        {
            Interlocked.Increment(ref this.runCount);
        }
    
        /// <summary>
        /// The unlocked check keeps the common path cheap, and Interlocked.Decrement settles the
        /// race. With one slot, two racing callers get 0 and -1, and only the first runs. So
        /// halfOpenRemaining can drop below zero, which HalfOpen treats as a used slot.
        /// </summary>
        private bool HalfOpenEntry()
        {
            if (this.halfOpenRemaining > 0)
            {
                var remaining = Interlocked.Decrement(ref this.halfOpenRemaining);
                if (remaining >= 0)
                {
                    Interlocked.Increment(ref this.halfOpenRunning);
                    return true;
                }
            }
            return false;
        }

        private void HalfOpenExit()
        {
            // halfOpenRunning counts trials in progress. isHalfOpen is cleared only when it
            // reaches 0, under the same lock that HalfOpen and Close take.
            var running = Interlocked.Decrement(ref this.halfOpenRunning);
            lock (this)
            {
                if (running == 0)
                    this.isHalfOpen = false;
            }
        }
    
        /// <summary>
        /// Returns true only while holding a semaphore slot, which the caller must release through
        /// LeaveBreaker. ThrowBreakerOpen and ThrowThrottlingLimitReached always throw, so nothing
        /// after them runs when skipping is off.
        /// </summary>
        private bool EnterBreaker(bool skipRunIfOpened)
        {
            if (this.isOpen)
            {
                IncrementRejectCountOpen();

                if (skipRunIfOpened)
                    return false;

                ThrowBreakerOpen();
            }

            // A timed-out wait counts as a failure, so slowness alone can open the breaker after
            // failureLimit timeouts.
            if (!this.throttling.Wait(this.throttlingMaxWaitMilliseconds))
            {
                IncrementFailureCounter("Throttling", null);
                IncrementRejectCountThrottling();

                if (skipRunIfOpened)
                    return false;

                ThrowThrottlingLimitReached();
            }

            // Look again after throttling as the breaker may have opened while we waited, as it's very likely
            // it will be (as we exceeded the throttling limit).

            if (this.isOpen)
            {
                // The slot just acquired is released before rejecting; otherwise the semaphore
                // would permanently lose one slot.
                LeaveBreaker();
                IncrementRejectCountOpen();

                if (skipRunIfOpened)
                    return false;

                ThrowBreakerOpen();
            }

            return true;
        }

        /// <summary>
        /// Same steps as EnterBreaker, but the semaphore wait is awaited, so no thread blocks while
        /// waiting.
        /// </summary>
        private async Task<bool> EnterBreakerAsync(bool skipRunIfOpened)
        {
            if (this.isOpen)
            {
                IncrementRejectCountOpen();

                if (skipRunIfOpened)
                    return false;

                ThrowBreakerOpen();
            }

            var entered = await this.throttling.WaitAsync(this.throttlingMaxWaitMilliseconds);
            if (entered == false)
            {
                IncrementFailureCounter("Throttling", null);
                IncrementRejectCountThrottling();

                if (skipRunIfOpened)
                    return false;

                ThrowThrottlingLimitReached();
            }

            // Look again after throttling as the breaker may have opened while we waited, as it's very likely
            // it will be (as we exceeded the throttling limit).

            if (this.isOpen)
            {
                LeaveBreaker();
                IncrementRejectCountOpen();

                if (skipRunIfOpened)
                    return false;

                ThrowBreakerOpen();
            }

            return true;
        }

        private void LeaveBreaker()
        {
            this.throttling.Release();
        }

		private void ThrowBreakerOpen()
        {
			// The error code ServiceBreakerOpen separates an open-breaker rejection from a
			// throttling rejection, which uses ServiceSlow.
			var exception = new ServiceUnavailableException(this.displayName + " Breaker Open");
            exception.ErrorCode = "ServiceBreakerOpen";
            throw exception;
		}
        private void ThrowThrottlingLimitReached()
        {
            Debugging.WriteErrorLine(this.systemName + "Breaker: Throttling slow, failing fast");

            var exception = new ServiceUnavailableException(this.displayName + " breaker processing slow, failing fast");
            exception.ErrorCode = "ServiceSlow";
            throw exception;
        }

		/// <summary>
		/// Only the first inner exception of an AggregateException is examined.
		/// </summary>
		private void HandleFailureError(Exception exception)
		{
            // Unpack AggregateExceptions as those are also wrappers for our actual exceptions. E.g. tasks and async/await.
            exception = (exception is AggregateException && exception.InnerException != null) ? exception.InnerException : exception;

            // Client-side errors don't count against the breaker.
            if (IsClientError(exception))
				return;

            // LastError holds the most recent counted run error; client errors leave it unchanged.
            this.LastError = exception;

            this.IncrementFailureCounter("RunError", exception);
        }


        /// <summary>
        /// Exceptions of these three types neither count toward opening nor replace LastError.
        /// </summary>
        private static bool IsClientError(Exception exception)
        {
            return
                exception is MachineErrorException ||
                exception is FaultException ||
                exception is HumanErrorException;
        }

        private void IncrementRejectCountOpen()
        {
            Interlocked.Increment(ref rejectCountOpen);
        }
        private void IncrementRejectCountThrottling()
        {
            Interlocked.Increment(ref rejectCountThrottling);
        }

		/// <summary>
		/// Public, so callers can also count failures they detect themselves. failuresTotal never
		/// resets, while failuresCurrent resets on Close and is the value compared with
		/// failureLimit.
		/// </summary>
		public void IncrementFailureCounter(string reason, Exception exception)
		{
            Interlocked.Increment(ref this.failuresTotal);
			Interlocked.Increment(ref this.failuresCurrent);

            // Log every failure at first, then increasingly rarely.
            var logIt = (this.failuresTotal < 10) || 
                    ((this.failuresTotal < 100) && (this.failuresCurrent % 10 == 0)) ||
                    ((this.failuresTotal < 1000) && (this.failuresCurrent % 100 == 0)) ||
                    this.failuresCurrent % 1000 == 0;
            // Example: with failuresTotal at 50, a failuresCurrent of 40 is logged and 41 is not.
            // Once the total passes 1000, only every thousandth current failure is logged.
            if (logIt)
            {
                Debugging.WriteErrorLine($"{systemName}Breaker: Failure counter incremented to {failuresTotal} with reason {reason}, message: {(exception == null ? "(none)" : exception.Message)}");
                if (Debugging.Verbose && exception != null)
                    Debugging.WriteErrorLine("Exception: " + exception);
            }

            // With a limit of 5, the fifth counted failure since the last close trips the breaker.
            // Later failures call Open again, which does nothing because isOpen is already set.
            if (this.failuresCurrent >= this.failureLimit)
				this.Open();
		}

		// Status to the external world

        public bool IsOpen { get { return this.isOpen; } }
        public bool IsClosed { get { return !this.isOpen; } }

		/// <summary>
		/// Set by HandleFailureError for counted run errors; throttle timeouts do not change it.
		/// </summary>
		public Exception LastError { get; private set; }

        /// <summary>
        /// The opening flag makes the log line and the opened callback run once per transition.
        /// Both run outside the lock, so the callback never runs while the lock is held.
        /// </summary>
        private void Open()
        {
            var opening = false;
            lock (this)
            {
                if (this.isOpen == false)
                {
                    this.isOpen = true;
                    this.isHalfOpen = false;
                    // Clears any unused trial slot, so no trial starts before the timer's next
                    // HalfOpen.
                    this.halfOpenRemaining = 0;
                    // Used only for reporting in GetCounters; the timer loop itself is driven by
                    // Task.Delay.
                    this.nextHalfOpen = DateTime.UtcNow.AddSeconds(this.halfOpenAfter.TotalSeconds);
                    opening = true;

                    // Called while this lock is held; the nested lock in StartHalfOpenTimer
                    // re-enters on the same thread.
                    this.StartHalfOpenTimer();
                }
            }

            if (opening)
            {
                Debugging.WriteErrorLine(this.systemName + "Breaker: Tripped, will half open in " + this.halfOpenAfter.TotalSeconds + " seconds");
                this.opened?.Invoke();
            }
        }

        /// <summary>
        /// The halfOpenTimerRunning flag keeps one loop per breaker, so an Open while the loop is
        /// alive returns here and reuses it.
        /// </summary>
        private void StartHalfOpenTimer()
        {
            // One active task max!
            lock (this)
            {
                if (this.halfOpenTimerRunning)
                    return;
                else
                    this.halfOpenTimerRunning = true;
            }

            // Started after lock released
            // Technically below should be a "Dedicated task" (as in long running)[1]. But for our 30s usecase, if very
            // many such modules spawn, it's a handful. And then we have the thread pool as extra thread reservoir if 
            // needed for blocking events. Most of these will time-out their HttpClient etc anyway.
            // [1] https://devblogs.microsoft.com/premier-developer/the-danger-of-taskrun-and-how-to-avoid-it/
            Task.Run(async () => 
            {
                // Each tick waits halfOpenAfter, then half-opens if the breaker is still open. The
                // first tick that finds it closed clears the flag and ends the loop, so the next
                // Open starts a fresh one.
                while (true)
                {
                    await Task.Delay(this.halfOpenAfter);

                    lock (this)
                    {
                        // Keep half-opening while open; stop the timer once closed.
                        if (this.isOpen)
                            this.HalfOpen();
                        else
                            this.halfOpenTimerRunning = false;
                    }

                    if (this.halfOpenTimerRunning == false)
                        break;
                }
            });
        }

        /// <summary>
        /// Called under the timer's lock. If the previous trial slot is still unclaimed, it counts
        /// a tick with no work and closes the breaker after autoCloseAfterHalfOpenWithNoWork such
        /// ticks. Otherwise it grants one new trial slot.
        /// </summary>
        private void HalfOpen()
        {
            lock (this)
            {
                if (this.isOpen)
                {
                    this.isHalfOpen = true;
                    this.nextHalfOpen = DateTime.UtcNow.AddSeconds(this.halfOpenAfter.TotalSeconds);

                    // A value of 1 means no call arrived since the last grant; 0 or below means
                    // the slot was taken.
                    if (this.halfOpenRemaining >= 1)
                    {
                        this.halfOpenWithNoWork++;
                        // Example: with halfOpenAfter at 30 seconds and no traffic, a slot is
                        // granted at 30 s, idle ticks are counted at 60, 90 and 120 s, and the
                        // breaker closes at the third.
                        if (this.halfOpenWithNoWork >= this.autoCloseAfterHalfOpenWithNoWork)
                        {
                            Debugging.WriteLine($"{this.systemName}Breaker: Circuit breaker auto closing after {this.autoCloseAfterHalfOpenWithNoWork} half opens with no work");
                            this.Close();
                        }
                    }
                    else
                    {
                        this.halfOpens++;
                        this.halfOpenRemaining = 1;
                        this.halfOpenWithNoWork = 0;
                        Debugging.WriteLine($"{this.systemName}Breaker: Circuit breaker half opening {this.halfOpenRemaining} runs ({this.halfOpens} half open attempts since last open transition)");
                    }
                }
            }
        }

        /// <summary>
        /// Resets all half-open bookkeeping and failuresCurrent, so another failureLimit counted
        /// failures are needed to reopen. failuresTotal and the reject counts are kept.
        /// </summary>
        private void Close()
        {
            lock (this)
            {
                if (this.isOpen)
                {
                    this.isOpen = false;
                    this.isHalfOpen = false;

                    // MaxValue means no half-open is scheduled, and GetCounters checks for it
                    // before reporting HalfOpenInSeconds.
                    this.nextHalfOpen = DateTime.MaxValue;
                    this.halfOpenRemaining = 0;
                    this.halfOpenWithNoWork = 0;
                    this.halfOpens = 0;
                    this.failuresCurrent = 0;

                    Debugging.WriteLine(this.systemName + "Breaker: Circuit breaker closed");
                }
            }
        }

        // Counters

        public IEnumerable<CircuitBreakerCounter> GetCounters()
        {
            // Fields are read lazily, without locking, as the caller enumerates. The half-open
            // counters appear only while half open.
            yield return new CircuitBreakerCounter("FailureCount", this.failuresCurrent);
            yield return new CircuitBreakerCounter("FailureLimit", this.failureLimit);

            if (this.isHalfOpen)
            {
                yield return new CircuitBreakerCounter("HalfOpenRemaining", this.halfOpenRemaining);
                yield return new CircuitBreakerCounter("HalfOpenRunning", this.halfOpenRunning);
                yield return new CircuitBreakerCounter("HalfOpenWithNoWork", this.halfOpenWithNoWork);
            }
                
            if (halfOpens > 0)
                yield return new CircuitBreakerCounter("HalfOpens", this.halfOpens);

            var next = this.nextHalfOpen;
            // Seconds until the scheduled half-open, truncated toward zero; for example, 12.8
            // seconds left reports 12.
            if (next != DateTime.MaxValue)
                yield return new CircuitBreakerCounter("HalfOpenInSeconds", (long)(next - DateTime.UtcNow).TotalSeconds);

            yield return new CircuitBreakerCounter("Runs", this.runCount);
            yield return new CircuitBreakerCounter("FailuresTotal", this.failuresTotal);
            yield return new CircuitBreakerCounter("RejectOpen", this.rejectCountOpen);
            yield return new CircuitBreakerCounter("RejectThrottling", this.rejectCountThrottling);
        }


        private readonly string systemName;
        private readonly string displayName;
        private readonly int failureLimit;
        private readonly Action opened;
        private readonly TimeSpan halfOpenAfter;
        /// <summary>
        /// Each free count is a run slot, and waits for a slot give up after
        /// throttlingMaxWaitMilliseconds.
        /// </summary>
        private readonly SemaphoreSlim throttling;
        private readonly int throttlingMaxWaitMilliseconds;

        /// <summary>
        /// Number of consecutive half-open ticks with an unclaimed trial slot after which HalfOpen
        /// closes the breaker.
        /// </summary>
        private readonly int autoCloseAfterHalfOpenWithNoWork = 3;

        private bool isOpen;
        private bool isHalfOpen;
        private long halfOpens;

        /// <summary>
        /// Trial slots left: 1 after a grant, 0 or below once claimed. Only HalfOpen sets it above
        /// zero.
        /// </summary>
        private long halfOpenRemaining;
        private long halfOpenWithNoWork;
        /// <summary>
        /// Trial runs currently executing; HalfOpenExit clears isHalfOpen when this returns to 0.
        /// </summary>
        private long halfOpenRunning;
        private bool halfOpenTimerRunning;

        private int failuresCurrent;
        private long runCount;
        private long failuresTotal;
        private long rejectCountOpen;
        private long rejectCountThrottling;

        /// <summary>
        /// Used only for reporting, and MaxValue while closed.
        /// </summary>
        private DateTime nextHalfOpen = DateTime.MaxValue;
    }
}
