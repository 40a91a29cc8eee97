/*
 * Checks the debugging output and the diagnostics context: verbose lines reach the console only
 * while Verbose is on, a ray id set in one async flow is seen by work started from it while a
 * change made there does not flow back, and a priority line with a context dictionary is written.
 * Tests that redirect Console.Out restore it, and the Verbose flag, in finally blocks so later
 * tests see the process as before.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Miroto.Common.Diagnostics;
using Talranor.Hosting;
using Xunit;

namespace Backend.Tests
{
    public class DiagnosticsTests
    {
        [Fact]
        public void DebuggingWritesVerboseLinesOnlyWhenVerboseIsOn()
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            bool verbose = Debugging.Verbose;
            Console.SetOut(output);
            try
            {
                Debugging.Verbose = false;
                Debugging.WriteVerboseLine("quiet line");
                Debugging.Verbose = true;
                Debugging.WriteVerboseLine(() => "loud line");
            }
            finally
            {
                Debugging.Verbose = verbose;
                Console.SetOut(console);
            }

            Assert.DoesNotContain("quiet line", output.ToString());
            Assert.Contains("loud line", output.ToString());
        }

        [Fact]
        public async Task RayIdIsSetAndReadInItsFlowOnly()
        {
            // The test expects ray-2, set inside the task, to stay there, so ray-1 is read again
            // after the await.
            DiagnosticsContext.SetRayId("ray-1");
            await Task.Run(() =>
            {
                Assert.Equal("ray-1", DiagnosticsContext.GetRayId());
                DiagnosticsContext.SetRayId("ray-2");
            });
            Assert.Equal("ray-1", DiagnosticsContext.GetRayId());
        }

        [Fact]
        public void APriorityLineWithAContextIsWritten()
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                Debugging.WriteLine(FaultPriority.Normal, "line with context", null, new Dictionary<string, string> { { "order", "1" } });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("line with context", output.ToString());
        }
    }
}
