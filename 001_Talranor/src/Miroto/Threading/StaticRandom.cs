using System;

namespace Miroto.Threading
{
    /// <summary>
    /// One random number generator shared by the whole process, safe to call from any thread.
    /// </summary>
    public static class StaticRandom
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// Returns a number from minValue up to, but not including, maxValue.
        /// </summary>
        public static int Next(int minValue, int maxValue)
        {
            lock (random)
            {
                return random.Next(minValue, maxValue);
            }
        }
    }
}
