/*
 * Implements IErrorReportingService by passing each exception, synchronously or asynchronously,
 * straight to the one-way reporting calls of ExceptionReporting.
 */
using System;
using System.Threading.Tasks;
using Talranor;

namespace Miroto.Common.Errors.Reporting
{
    public class DefaultErrorReportingService : IErrorReportingService
    {
        public void Report(Exception error)
        {
            ExceptionReporting.ReportOneWay(error);
        }

        public Task ReportAsync(Exception error)
        {
            return ExceptionReporting.ReportOneWayAsync(error);
        }
    }
}
