namespace Miroto.Threading.Breakers
{
    /// <summary>
    /// One named counter of a circuit breaker, as listed by the console.
    /// </summary>
    public class CircuitBreakerCounter
    {
        public CircuitBreakerCounter(string name, long value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public long Value { get; }
    }
}
