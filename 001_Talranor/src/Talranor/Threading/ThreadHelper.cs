using Miroto.Exceptions;
using Miroto.Threading;
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace Talranor.Threading
{
    /// <summary>
    /// Provides thread-related utility methods.
    /// </summary>
    public static class ThreadHelper
    {
        /// <summary>
        /// Executes the provided tasks in parallel on differing threads
        /// </summary>
        /// <param name="tasks">The tasks to execute</param>
        public static void RunInParallel(IList<Action> tasks)
        {
            // Every task except the last runs on the thread pool and the last runs on the calling
            // thread; the call returns only after all have finished.
            if (tasks == null || tasks.Count == 0)
                return;

            Exception firstError = null;
            // Run all but one task asynch on the thread pool
            AutoResetEvent[] events = new AutoResetEvent[tasks.Count - 1];
            for (int i = 0; i < tasks.Count - 1; i++)
            {
                // Copied to a local so each lambda captures its own task instead of the shared
                // loop variable.
                var task = tasks[i];
                AutoResetEvent waitObject = new AutoResetEvent(false);
                events[i] = waitObject;

                ThreadPool.QueueUserWorkItem((state) =>
                {
                    var error = RunTask(firstError, task);
                    // Workers write firstError without a lock, so when several fail at once any
                    // one of their errors may be kept; only the first-error intent is kept.
                    if (error != null && firstError == null)
                        firstError = error;

                    waitObject.Set();
                });
            }

            // Run the last in the calling process (to reduce unnecessary overhead)
            var lastError = RunTask(firstError, tasks[tasks.Count - 1]);
            if (lastError != null && firstError == null)
                firstError = lastError;

            // No let's wait for the others to complete...
            for(int i = 0; i < events.Length; i++)
                events[i].WaitOne();

            // Only one exception is rethrown; the others are dropped, and the rethrow replaces the
            // original stack trace.
            if (firstError != null)
                throw firstError;
        }

        /// <summary>
        /// The firstError argument is not read.
        /// </summary>
        private static Exception RunTask(Exception firstError, Action task)
        {
            try
            {
                task();
                return null;
            }
            catch (ThreadAbortException)
            {
                //Rethrow thread abort exceptions since we can't actually abort 
                //the threads we've been given but shouldn't silently swallow this.
                throw;
            }
            catch (Exception error)
            {
                return error;
            }
        }
        
        /// <summary>
        /// InvokeWithRetryQuick has a shorter initial wait time and fewer attempts than InvokeWithRetry. 
        /// E.g. the parameters will be retryAttempts= 5, waitOnFailure= 100, waitOnFailureRandomRange=1000.
        /// This should be used for methods that are the first thing that a user is waiting for in a 
        /// website or WebService and if retried it's not critical that they have a few seconds longer wait.
        /// e.g. if a webmethod returns a list of results, or if the method is querying just one object based on 
        /// a user entered id by http get.
        /// </summary>
        /// <param name="a">The accion.</param>
        /// <param name="retryAttempts">The retry attempts.</param>
        /// <param name="waitOnFailure">The wait on failure in ms initial if random range is not used.</param>
        /// <param name="waitOnFailureRandomRange">The wait on failure range max size</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="reportErrors">if set to <c>true</c> then exceptions will be reported even though caught.</param>
        /// <param name="failImmediatelyWhen">Fail instantly if the expression arrives to true.</param>
        /// <returns>Result containing information about the execution.</returns>
        public static InvokeWithRetryResult InvokeWithRetryQuick(Action a, int retryAttempts = 5, int waitOnFailure = 100, int? waitOnFailureRandomRange = 1000, bool throwOnError = true, bool reportErrors = false, Func<Exception, bool> failImmediatelyWhen = null)
        {
            return InvokeWithRetry<bool>(() => { a(); return true; }, retryAttempts, waitOnFailure, waitOnFailureRandomRange, throwOnError, reportErrors, failImmediatelyWhen);
        }

        /// <summary>
        /// InvokeWithRetryQuick with return value TResult.
        /// </summary>
        public static InvokeWithRetryResult<TResult> InvokeWithRetryQuickResult<TResult>(Func<TResult> a, int retryAttempts = 5, int waitOnFailure = 100, int? waitOnFailureRandomRange = 1000, bool throwOnError = true, bool reportErrors = false, Func<Exception, bool> failImmediatelyWhen = null)
        {
            return InvokeWithRetry<TResult>(() => { return a(); }, retryAttempts, waitOnFailure, waitOnFailureRandomRange, throwOnError, reportErrors, failImmediatelyWhen);
        }

        /// <summary>
        /// InvokeWithRetryQuickAsync has a shorter initial wait time and more attempts than InvokeWithRetryAsync.
        /// This should be used for methods that are the first thing that a user is waiting for in a website or WebService and if retried it's not critical that they have a few seconds longer wait.
        /// e.g. if a webmethod returns a list of results, or if the method is querying just one object based on a user entered id by http get.
        /// </summary>
        /// <param name="retryAttempts">The retry attempts.</param>
        /// <param name="waitOnFailure">The wait on failure in ms initial if random range is not used.</param>
        /// <param name="waitOnFailureRandomRange">The wait on failure range max size</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="reportErrors">
        /// if set to <c>true</c> then exceptions will be reported even though caught,
        /// using ExceptionReporting.ReportOneWay(e).
        /// </param>
        /// <param name="failImmediatelyWhen">Fail immediately when this function returns true.</param>
        /// <returns>Result containing information about the execution.</returns>
        public static async Task<InvokeWithRetryResult> InvokeWithRetryQuickAsync(Func<Task> a, int retryAttempts = 5, int waitOnFailure = 100, int waitOnFailureRandomRange = 1000, bool throwOnError = true, bool reportErrors = false, Func<Exception, bool> failImmediatelyWhen = null)
        {
            return await InvokeWithRetryAsync(a, retryAttempts, waitOnFailure, waitOnFailureRandomRange, throwOnError, reportErrors, failImmediatelyWhen);
        }

        /// <summary>
        /// Used to ensure that a web method or WCF call doesn't fail.
        /// By default it throws the recorded exception if all tries have failed.
        /// </summary>
        ///<param name="retryAttempts">How many tries does the application have to fulfill the user demand.</param>
        /// <param name="waitOnFailure">The wait on failure, the time in miliseconds the application pauses between calls after failure, the first pause.</param>
        /// <param name="waitOnFailureRandomRange">The wait on failure random pause size range, for example if it is 1000 the random number is between waitOnFailure and waitOnFailure+1000.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="reportErrors">
        /// if set to <c>true</c> then exceptions will be reported even though caught,
        /// using ExceptionReporting.ReportOneWay(e).
        /// </param>
        /// <param name="failImmediatelyWhen">Fail immediately when this function returns true.</param>
        public static InvokeWithRetryResult InvokeWithRetry(Action a, int retryAttempts = 6, int waitOnFailure = 10000, int? waitOnFailureRandomRange = default(int?), bool throwOnError = true, bool reportErrors = true, Func<Exception, bool> failImmediatelyWhen = null)
        {
            return InvokeWithRetry<bool>(() => { a(); return true; }, retryAttempts, waitOnFailure, waitOnFailureRandomRange, throwOnError, reportErrors, failImmediatelyWhen);
        }

        /// <summary>
        /// As InvokeWithRetry, but returning a value.
        /// </summary>
        /// <typeparam name="TResult">Return type</typeparam>
        /// <param name="retryAttempts">Number of times to try...</param>
        /// <param name="waitOnFailure">Time to wait on failure</param>
        /// <param name="waitOnFailureRandomRange">Random range to wait?</param>
        /// <param name="throwOnError">True to throw on error</param>
        /// <param name="reportErrors">Report errors? "if set to <c>true</c> then exceptions will be reported even though caught, using ExceptionReporting.ReportOneWay(e)."</param>
        /// <param name="failImmediatelyWhen">Function to determine whether to abort with current exception.</param>
        /// <param name="a">Function returning TResult to perform</param>
        public static InvokeWithRetryResult<TResult> InvokeWithRetry<TResult>(Func<TResult> a, int retryAttempts = 6, int waitOnFailure = 10000, int? waitOnFailureRandomRange = default(int?), bool throwOnError = true, bool reportErrors = true, Func<Exception, bool> failImmediatelyWhen = null)
        {
            Exception err = null;

            // retryAttempts is the total number of calls, not extra ones; with zero or less the
            // call is never made and err stays null.
            for (int t = 0; t < retryAttempts; t++)
            {
                try
                {
                    //If the execution is successful the method will return.
                    TResult result = a();
                    return new InvokeWithRetryResult<TResult> { IsSuccessful = true, FailedAttempts = t, ReturnValue = result };
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    if (reportErrors)
                    {
                        ExceptionReporting.ReportOneWay(e);
                    }
                    err = e;


                    // Stops after the last attempt or at once when the predicate matches; the
                    // plain throw keeps the original stack trace.
                    if ((failImmediatelyWhen != null && failImmediatelyWhen(e)) || (t + 1 == retryAttempts))
                    {
                        if (throwOnError)
                        {
                            throw;
                        }
                        break;
                    }

                    // Without a range the wait is fixed; with one it is picked between
                    // waitOnFailure and waitOnFailure+range, e.g. 100 to 1100 ms with the quick
                    // defaults. The wait blocks the thread.
                    System.Threading.Thread.Sleep(waitOnFailureRandomRange.HasValue ? Miroto.Threading.StaticRandom.Next(waitOnFailure, waitOnFailure + waitOnFailureRandomRange.Value) : waitOnFailure);
                    continue;
                }
            }

            // Reached when break ran with throwOnError false, or when no attempt was made; in that
            // second case err is null and throwing it raises NullReferenceException.
            if (throwOnError)
            {
                throw err;
            }

            // FailedAttempts is left at 0 on this path.
            return new InvokeWithRetryResult<TResult> { IsSuccessful = false, Exception = err };
        }

        /// <summary>
        /// Async version of InvokeWithRetry.
        /// </summary>
        /// <param name="a">Function to perform, an async method.</param>
        /// <param name="attempts">The attempts.</param>
        /// <param name="waitOnFailure">The wait on failure.</param>
        /// <param name="waitOnFailureRandomRange">The wait on failure random range.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="reportAbsorbedErrors">Set to <c>true</c> to report exceptions even though they are caught (default is true).</param>
        /// <param name="failImmediatelyWhen">Function to determine whether to abort with current exception.</param>
        public static async Task<InvokeWithRetryResult> InvokeWithRetryAsync(
            Func<Task> a,
            int attempts = 3,
            int waitOnFailure = 1000,
            int waitOnFailureRandomRange = default(int),
            bool throwOnError = true,
            bool reportAbsorbedErrors = true,
            Func<Exception, bool> failImmediatelyWhen = null)
        {
            var res = await InvokeWithRetryAsync<object>(async () => { await a(); return null; }, attempts, waitOnFailure, waitOnFailureRandomRange, throwOnError, reportAbsorbedErrors, failImmediatelyWhen);
            return res;
        }

        /// <summary>
        /// Async version of InvokeWithRetry.
        /// </summary>
        /// <param name="a">Function to perform, an async method.</param>
        /// <param name="attempts">The attempts.</param>
        /// <param name="waitOnFailure">The wait on failure.</param>
        /// <param name="waitOnFailureRandomRange">The wait on failure random range.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="reportAbsorbedErrors">Set to <c>true</c> to report exceptions even though they are caught (default is true).</param>
        /// <param name="failImmediatelyWhen">Function to determine whether to abort with current exception.</param>
        public static async Task<InvokeWithRetryResult<TResult>> InvokeWithRetryAsync<TResult>(
            Func<Task<TResult>> a,
            int attempts = 3,
            int waitOnFailure = 1000,
            int waitOnFailureRandomRange = default(int),
            bool throwOnError = true,
            bool reportAbsorbedErrors = true,
            Func<Exception, bool> failImmediatelyWhen = null)
        {
            int attempt = 0;
            while (true)
            {
                attempt++;
                try
                {
                    //If the execution is successful the method will return.
                    var result = await a();
                    return new InvokeWithRetryResult<TResult> { IsSuccessful = true, FailedAttempts = attempt - 1, ReturnValue = result };
                }
                catch (Exception e)
                {
                    // FailRetry decides when attempts are used up; errors passed over for a retry
                    // are not reported here, unlike the synchronous version, which reports every
                    // one.
                    if (Miroto.Exceptions.ExceptionUtility.FailRetry(e, attempt, attempts) || (failImmediatelyWhen != null && failImmediatelyWhen(e)))
                    {
                        if (throwOnError) { throw; }
                        else
                        {
                            //Report the exception.
                            if (reportAbsorbedErrors)
                            {
                                ExceptionReporting.ReportOneWay(e);
                            }

                            // Here FailedAttempts includes the final failure, so it equals the
                            // number of calls made.
                            return new InvokeWithRetryResult<TResult> { IsSuccessful = false, FailedAttempts = attempt, Exception = e };
                        }
                    }

                    // A range of zero or less gives the fixed wait; Task.Delay does not block a
                    // thread.
                    await Task.Delay(waitOnFailureRandomRange <= 0 ? waitOnFailure : StaticRandom.Next(waitOnFailure, waitOnFailure + waitOnFailureRandomRange));
                }
            }
        }
    }
}
