using Talranor.Services;
using System;
using System.Threading.Tasks;

namespace Miroto.Services
{
    /// <summary>
    /// Supplies service clients of one type; callers run their work inside a delegate instead of
    /// holding a client themselves.
    /// </summary>
    public interface IServiceClientCache<TServiceClient>
    {
        /// <summary>
        /// The client is passed only to the delegate, so it should not be kept for use after the
        /// call returns.
        /// </summary>
        void Invoke(Action<ServiceClient<TServiceClient>> action);

        TResult Invoke<TResult>(Func<ServiceClient<TServiceClient>, TResult> action);

        /// <summary>
        /// Pass continueOnCapturedContext as false when no synchronization context is needed after
        /// the await, for example in library code.
        /// </summary>
        Task InvokeAsync(Func<ServiceClient<TServiceClient>, Task> action, bool continueOnCapturedContext = true);

        /// <summary>
        /// Generic form of InvokeAsync that returns the result of the delegate's task.
        /// </summary>
        Task<TResult> InvokeAsync<TResult>(Func<ServiceClient<TServiceClient>, Task<TResult>> action, bool continueOnCapturedContext = true);

        /// <summary>
        /// Attempts to access a service client to perform the specified action, retrying if the attempt fails.
        /// </summary>
        /// <remarks>
        /// This method will not perform the action if it has already been aborted by a previous attemp.
        /// </remarks>
        TResult InvokeWithRetry<TResult>(Func<ServiceClient<TServiceClient>, TResult> action, int attempts = 3);

        /// <summary>
        /// Attempts to access a service client to perform the specified action, retrying if the attempt fails.
        /// </summary>
        /// <remarks>
        /// This method will not perform the action if it has already been aborted by a previous attemp.
        /// </remarks>
        Task<TResult> InvokeWithRetryAsync<TResult>(Func<ServiceClient<TServiceClient>, Task<TResult>> action, int attempts = 3);

        /// <summary>
        /// Attempts to access a service client to perform the specified action, retrying if the attempt fails.
        /// </summary>
        /// <remarks>
        /// This method will not perform the action if it has already been aborted by a previous attemp.
        /// </remarks>
        void InvokeWithRetry(Action<ServiceClient<TServiceClient>> action, int attempts = 3);
    }
}
