/*
 * Contract for reporting an exception either synchronously or as an awaitable Task.
 */
using System;
using System.Threading.Tasks;

namespace Miroto.Common.Errors.Reporting;

public interface IErrorReportingService
{
    void Report(Exception error);

    Task ReportAsync(Exception error);
}
