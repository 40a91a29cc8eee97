/*
 * Runs a telemetry background task once successfully and once with an exception, checks its status
 * counters, and waits for the disk provider to write one log line per run under the program data
 * folder. The collection keeps it apart from other tests that set the process-wide program data
 * path.
 */
using System;
using System.IO;
using System.Linq;
using Miroto.Diagnostics.Telemetry;
using Talranor.Hosting;
using Xunit;

namespace Backend.Tests
{
    [Collection("Process settings")] // HostEnvironment.ProgramDataPath
    public class TelemetryTests
    {
        [Fact]
        public void BackgroundTaskRecordsItsRunsAndTheDiskProviderLogsThem()
        {
            string data = TestSupport.NewFolder();
            HostEnvironment.ProgramDataPath = data;
            TelemetryServices.Use(new DiskTelemetryProvider());
            var task = TelemetryBackgroundTask.RegisterTask("TestTelemetryTask");

            task.InstrumentExecution(() => { });
            // The failure comes back wrapped in ApplicationException, with the original as inner
            // exception, and is also kept as the status's last error.
            var error = Assert.Throws<ApplicationException>(() => task.InstrumentExecution(() => throw new TimeoutException("too slow")));
            Assert.IsType<TimeoutException>(error.InnerException);
            Assert.Equal(2, task.Status.NumberOfExecutions);
            Assert.Same(error.InnerException, task.Status.LastError);
            Assert.False(task.Status.IsActive);

            string logs = Path.Combine(data, "Apps");
            // The provider writes in the background, so the test polls until both runs appear in
            // the log files.
            Assert.True(TestSupport.WaitUntil(() => Directory.GetFiles(logs, "TelemetryData.*.log")
                .SelectMany(f => TestSupport.ReadShared(f).Split('\n'))
                .Count(l => l.StartsWith("task\t") && l.Contains("\tTestTelemetryTask\t")) == 2));
        }
    }
}
