using System;
using System.Threading.Tasks;

namespace Miroto.Data
{
    /// <summary>
    /// Provides the storage interface needed for storing 'volatile' data that can be restored when the application/server
    /// hosting the store is unavliable.
    /// </summary>
    public interface IPersistentKeyValueStore
    {
        /// <summary>
        /// Increment adds to a counter held under the key and returns the new value; pass a
        /// negative increment to count down.
        /// </summary>
        long Increment(string key, long increment = 1);
        Task<long> IncrementAsync(string key, long increment = 1);

        /// <summary>
        /// Returns null when no counter exists under the key, so a missing counter can be told
        /// apart from one holding zero.
        /// </summary>
        long? GetIncrementValue(string key);
        Task<long?> GetIncrementValueAsync(string key);

        /// <summary>
        /// Get and Set share one key space with the counters above, so a key should not be used
        /// both as a counter and as stored data.
        /// </summary>
        TData Get<TData>(string key);
        Task<TData> GetAsync<TData>(string key);

        void Set<TData>(string key, TData data, TimeSpan? expireAfter = null);
        Task SetAsync<TData>(string key, TData data, TimeSpan? expireAfter = null, bool fireAndForget = false);

        /// <summary>
        /// Remove deletes data stored under the key; locks are released with ReleaseLock instead.
        /// </summary>
        void Remove(string key);
        Task RemoveAsync(string key);

        /// <summary>
        /// FlushAll clears every key in the store, not just those written by this application.
        /// </summary>
        void FlushAll();

        /// <summary>
        /// Takes a lock using distributed services on the given key.
        /// </summary>
        Task<bool> TakeLockAsync(string key, int maxWaitSeconds, int expirySeconds, bool throwOnTimeout);

        /// <summary>
        /// Releases the lock.
        /// </summary>
        void ReleaseLock(string key);

        /// <summary>
        /// Releases the lock.
        /// </summary>
        Task ReleaseLockAsync(string key);
    }
}
