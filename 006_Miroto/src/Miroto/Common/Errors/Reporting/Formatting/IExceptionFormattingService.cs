/*
 * Contract for running exception formatters and registering new ones; ExceptionFormattingService
 * implements it.
 */
using System;

namespace Miroto.Common.Errors.Reporting.Formatting;

public interface IExceptionFormattingService
{
    void FormatException(FormatExceptionsArgs args);

    void RegisterExceptionFormatter(Action<FormatExceptionsArgs> handler);
}
