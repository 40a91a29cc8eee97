using System;

namespace Talranor.Threading
{
    /// <summary>
    /// Result from calling a method with InvokeWithRetry.
    /// Contains information about success and possible exception if unsuccessful.
    /// </summary>
    public class InvokeWithRetryResult
    {
        /// <summary>
        /// Gets or sets the exception probably.
        /// </summary>
        /// <value>
        /// The exception.
        /// </value>
        public Exception Exception { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the result was successful.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this result was successful; otherwise, <c>false</c>.
        /// </value>
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// Gets or sets the number of failed attempts to run the method.
        /// </summary>
        /// <value>
        /// The attempts.
        /// </value>
        public int FailedAttempts { get; set; }
    }

    /// <summary>
    /// Result from calling a function with InvokeWithRetry&lt;TResult&gt;.
    /// Contains information about success and possible exception if unsuccessful.
    /// Contains the result of the function if successful.
    /// </summary>
    public class InvokeWithRetryResult<TResult> : InvokeWithRetryResult
    {
        /// <summary>
        /// Gets or sets the return value fromn the function.
        /// </summary>
        /// <value>
        /// The return value.
        /// </value>
        public TResult ReturnValue { get; set; }
    }
}
