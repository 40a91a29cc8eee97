using System.Collections.Generic;

namespace Miroto.Diagnostics.SelfTest
{
    /// <summary>
    /// Collects the items that the self tests of the components report.
    /// </summary>
    public class SelfTestResult
    {
        private readonly List<SelfTestResultItem> items = new List<SelfTestResultItem>();

        public SelfTestType TestType { get; set; }

        public void Add(SelfTestResultItem item)
        {
            items.Add(item);
        }
    }
}
