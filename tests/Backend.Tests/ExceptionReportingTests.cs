/*
 * Reports an exception with no reporting service set and checks that a report file is written
 * under the configured reporting path, in a folder named for today's date as yyMMdd, named after
 * the tracking id, which starts with X-, and holding the message and the test assembly's name.
 */
using System;
using System.IO;
using Talranor;
using Talranor.Hosting;
using Xunit;

namespace Backend.Tests
{
    public class ExceptionReportingTests
    {
        [Fact]
        public void ReportWritesAReportFileWhereNoReportingServiceIsSet()
        {
            var info = ExceptionReporting.Report(new InvalidOperationException("Rapportera mig"));

            Assert.StartsWith("X-", info.TrackingID);
            var config = HostingConfig.GetConfig(true);
            string file = Path.Combine(config.ReportingPath, DateTime.Now.ToString("yyMMdd"), info.TrackingID + ".report");
            string report = File.ReadAllText(file);
            Assert.Contains("Rapportera mig", report);
            Assert.Contains("Backend.Tests", report);
        }
    }
}
