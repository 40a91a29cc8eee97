using System.Collections.Generic;

namespace Miroto.Diagnostics.SelfTest
{
    /// <summary>
    /// Keeps the self tests of the components.
    /// </summary>
    public static class SelfTestManager
    {
        private static readonly List<ISelfTest> selfTests = new List<ISelfTest>();

        public static void RegisterSelfTest(ISelfTest selfTest)
        {
            lock (selfTests)
            {
                selfTests.Add(selfTest);
            }
        }
    }
}
