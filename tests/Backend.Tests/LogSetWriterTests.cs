/*
 * Tests the rolling log writer: one writer spreads lines over several files without any file
 * passing the size bound checked here, and another prunes existing dated files down to its file
 * count and reports the dates it removed.
 */
using System;
using System.IO;
using System.Linq;
using Miroto.Data.LogSet;
using Xunit;

namespace Backend.Tests
{
    public class LogSetWriterTests
    {
        [Fact]
        public void WritesLinesToFilesAndRollsOverAtTheSizeLimit()
        {
            string dir = TestSupport.NewFolder();
            using (var writer = new LogSetWriter(dir, "Test", ".log", TimeSpan.FromHours(1), 100000, 1000, true, false, 100))
            {
                // Each line carries a 200-character payload, so ten of them cannot fit in one file
                // below the size check; the second column holds the line's index.
                for (int i = 0; i < 10; i++)
                    writer.Write("line", i, new string('x', 200));

                // Writes are queued to the thread pool.
                Assert.True(TestSupport.WaitUntil(() => Lines(dir).Length == 10));
            }

            // Indices are sorted because queued writes may land out of order; each of 0 to 9 must
            // appear exactly once.
            Assert.Equal(Enumerable.Range(0, 10), Lines(dir).Select(l => int.Parse(l.Split('\t')[1])).OrderBy(i => i));
            string[] files = Directory.GetFiles(dir, "Test.*.log");
            // At least three files, each under 1300 bytes, shows the writer rolled over instead of
            // growing one file.
            Assert.True(files.Length >= 3, files.Length + " files");
            Assert.All(files, f => Assert.True(new FileInfo(f).Length < 1300));
        }

        [Fact]
        public void RemovesTheOldestPartsWhenOverItsFileCount()
        {
            string dir = TestSupport.NewFolder();
            for (int day = 1; day <= 5; day++)
                File.WriteAllText(Path.Combine(dir, "Test.2024010" + day + ".120000.0000.log"), "x");

            LogSetWriterCleanArgs cleaned = null;
            // Opening and disposing the writer at once is enough for the clean-up to run and call
            // the handler.
            using (new LogSetWriter(dir, "Test", ".log", TimeSpan.FromHours(1), 100000, 1000, true, false, 2, (s, e) => cleaned = e))
            {
            }

            // Only the newest file is left, and the four removed dates are reported oldest first.
            Assert.Equal(new[] { "Test.20240105.120000.0000.log" }, Directory.GetFiles(dir, "Test.2024*.log").Select(Path.GetFileName));
            Assert.Equal(4, cleaned.Dates.Count);
            Assert.Equal(new DateTime(2024, 1, 1, 12, 0, 0), cleaned.Dates[0]);
        }

        static string[] Lines(string dir)
        {
            return Directory.GetFiles(dir, "Test.*.log").SelectMany(f => TestSupport.ReadShared(f).Split('\n')).Where(l => l.StartsWith("line\t")).ToArray();
        }
    }
}
