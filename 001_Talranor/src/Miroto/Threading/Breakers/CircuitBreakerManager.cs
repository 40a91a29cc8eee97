using System.Collections.Generic;

namespace Miroto.Threading.Breakers
{
    /// <summary>
    /// Keeps the circuit breakers of the process, so that their state can be listed.
    /// </summary>
    public static class CircuitBreakerManager
    {
        private static readonly List<ICircuitBreaker> breakers = new List<ICircuitBreaker>();

        public static void Register(ICircuitBreaker breaker)
        {
            lock (breakers)
            {
                breakers.Add(breaker);
            }
        }

        /// <summary>
        /// A snapshot of the registered breakers.
        /// </summary>
        public static ICircuitBreaker[] GetBreakerList()
        {
            lock (breakers)
            {
                return breakers.ToArray();
            }
        }
    }
}
