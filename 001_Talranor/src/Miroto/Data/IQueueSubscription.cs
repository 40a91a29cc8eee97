using System;
using System.Threading.Tasks;

namespace Miroto.Data
{
    /// <summary>
    /// Provides the main interface for publish and subscription processess to operate.
    /// </summary>
    public interface IQueueSubscription : IDisposable
    {
        /// <summary>
        /// Lets a subscription be shut down without blocking a thread, as an alternative to the
        /// synchronous Dispose inherited from IDisposable.
        /// </summary>
        Task DisposeAsync();
    }
}
