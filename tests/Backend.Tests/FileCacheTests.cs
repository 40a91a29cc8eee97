using System;
using System.IO;
using System.Linq;
using Miroto.Diagnostics.Telemetry;
using Talranor.Caching;
using Xunit;

namespace Backend.Tests
{
    public class FileCacheTests
    {
        [Fact]
        public void KeepsAFileAndCleansOutTheLeastRecentlyUsedWhenOverItsSize()
        {
            string dir = TestSupport.NewFolder();
            string part = Directory.CreateDirectory(Path.Combine(dir, "T0001")).FullName;
            string old = Path.Combine(part, "old.cache"), recent = Path.Combine(part, "recent.cache");
            File.WriteAllBytes(old, new byte[600 * 1024]);
            File.WriteAllBytes(recent, new byte[600 * 1024]);
            File.SetLastAccessTimeUtc(old, DateTime.UtcNow.AddDays(-1));

            using (var cache = new FileCache(dir, 1))
            {
                // The collector's first pass runs as the cache starts.
                var collector = TelemetryBackgroundTask.GetTaskList().Single(t => t.TaskName == "FilesClientCleanFileCache");
                Assert.True(TestSupport.WaitUntil(() => collector.Status.NumberOfExecutions > 0));
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));

                string file = cache.GetFileName("key-1");
                using (var change = cache.BeginFileChange(file))
                {
                    File.WriteAllText(change.TempFileName, "data");
                    change.Commit();
                }
                Assert.Equal("data", File.ReadAllText(file));
            }
        }
    }
}
