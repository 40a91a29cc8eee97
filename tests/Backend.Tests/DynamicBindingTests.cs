/*
 * Drives DynamicBindingContainer end to end: Export maps each comparer interface to a class to
 * create, Import scans this assembly for static properties marked PluginImport, and Bind creates
 * services and assigns them. A service whose constructor throws should be recorded as a bind
 * failure instead of stopping Bind, and the other import should still be set.
 */
using System;
using System.Collections.Generic;
using Talranor.Extensibility;
using Xunit;

namespace Backend.Tests
{
    /// <summary>The imports that DynamicBindingContainer scans in this assembly.</summary>
    public abstract class TestsPluginDependency
    {
        [PluginImport(IsRequired = true)]
        public static IComparer<string> Comparer { get; set; }

        [PluginImport(IsRequired = true)]
        public static IEqualityComparer<string> EqualityComparer { get; set; }
    }

    public class FailingComparerPluginService : IComparer<string>
    {
        /// <summary>
        /// Every construction throws, so Bind takes its failure path and no instance ever exists to
        /// call Compare on.
        /// </summary>
        public FailingComparerPluginService() => throw new InvalidOperationException("No store to compare with.");

        public int Compare(string x, string y) => 0;
    }

    public class EqualityComparerPluginService : IEqualityComparer<string>
    {
        public bool Equals(string x, string y) => x == y;

        public int GetHashCode(string obj) => 0;
    }

    public class DynamicBindingTests
    {
        [Fact]
        public void AServiceThatFailsToStartIsABindFailureAndTheOtherImportsAreStillSet()
        {
            var container = new DynamicBindingContainer();
            container.Export(typeof(IComparer<string>), typeof(FailingComparerPluginService));
            container.Export(typeof(IEqualityComparer<string>), typeof(EqualityComparerPluginService));
            // Import comes after both exports and is given this test assembly, so
            // TestsPluginDependency's two properties are the imports to fill.
            container.Import(typeof(DynamicBindingTests).Assembly);

            container.Bind();

            // Bind itself returns normally; the constructor's exception message shows up among the
            // collected failures.
            Assert.Contains("No store to compare with.", container.GetBindFailures());
            Assert.IsType<EqualityComparerPluginService>(TestsPluginDependency.EqualityComparer);
        }
    }
}
