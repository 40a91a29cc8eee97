using System;
using Talranor.Hosting;

namespace Miroto.Diagnostics.Telemetry
{
    /// <summary>
    /// The outcome of an instrumented run: the error it ended with, if any, and its report.
    /// </summary>
    public class IntrumentExecutionResult
    {
        public Exception Error { get; set; }

        public ReportingInfo ErrorReport { get; set; }
    }
}
