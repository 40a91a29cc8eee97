/*
 * Runs a file cache in a separate application domain over a folder holding two 600 KB files, one
 * last accessed a day ago, and checks that the collector's first pass removes the older and keeps
 * the newer, and that a committed write reads back.
 */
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
        // A FileCache registers its collector task under a fixed name, once a process; the Files
        // tests have one already, so this cache runs in an application domain of its own.
        [Fact]
        public void KeepsAFileAndCleansOutTheLeastRecentlyUsedWhenOverItsSize()
        {
            var domain = AppDomain.CreateDomain("file-cache", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // FileCacheRun derives from MarshalByRefObject, so this is a proxy and Run
                // executes inside the new domain; only the result string crosses back.
                var run = (FileCacheRun)domain.CreateInstanceAndUnwrap(typeof(FileCacheRun).Assembly.FullName, typeof(FileCacheRun).FullName);
                Assert.Equal("old gone, recent kept, data", run.Run(TestSupport.NewFolder()));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class FileCacheRun : MarshalByRefObject
    {
        public string Run(string dir)
        {
            string part = Directory.CreateDirectory(Path.Combine(dir, "T0001")).FullName;
            string old = Path.Combine(part, "old.cache"), recent = Path.Combine(part, "recent.cache");
            // Together the two files are over the cache's size of 1, so one must go; backdating
            // the old one's access time makes it the least recently used.
            File.WriteAllBytes(old, new byte[600 * 1024]);
            File.WriteAllBytes(recent, new byte[600 * 1024]);
            File.SetLastAccessTimeUtc(old, DateTime.UtcNow.AddDays(-1));

            using (var cache = new FileCache(dir, 1))
            {
                // The collector's first pass runs as the cache starts.
                var collector = TelemetryBackgroundTask.GetTaskList().Single(t => t.TaskName == "FilesClientCleanFileCache");
                // Waits for at least one execution so the cleanup has happened before the files
                // are checked.
                TestSupport.WaitUntil(() => collector.Status.NumberOfExecutions > 0);

                string file = cache.GetFileName("key-1");
                // The content goes to the change's temp file, and after Commit it reads back under
                // the cached file name.
                using (var change = cache.BeginFileChange(file))
                {
                    File.WriteAllText(change.TempFileName, "data");
                    change.Commit();
                }
                return (File.Exists(old) ? "old kept" : "old gone") + ", " + (File.Exists(recent) ? "recent kept" : "recent gone") + ", " + File.ReadAllText(file);
            }
        }
    }
}
