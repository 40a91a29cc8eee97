using System;
using System.Collections.Generic;

namespace Miroto.Threading.Breakers
{
    /// <summary>
    /// Describes the public interface for an instance of a breaker that can be monitored by implementing classes.
    /// </summary>
    public interface ICircuitBreaker
    {
        /// <summary>
        /// DisplayName is for people; SystemName is the stable name used to identify the breaker in
        /// code or settings.
        /// </summary>
        string DisplayName { get; }

        string SystemName { get; }

        string Status { get; }

        /// <summary>
        /// When IsOpen is true, calls guarded by this breaker are expected not to run.
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// LastError holds the most recent failure seen by the breaker, which may be null when none
        /// has occurred.
        /// </summary>
        Exception LastError { get; }

        /// <summary>
        /// Returns the breaker's counters for monitoring.
        /// </summary>
        IEnumerable<CircuitBreakerCounter> GetCounters();
    }
}
