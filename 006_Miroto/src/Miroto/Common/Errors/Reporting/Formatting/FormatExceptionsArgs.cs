/*
 * Carries one exception to the formatters and collects their result; HandleFormatting sets
 * IsHandled, Message and ExceptionDetails together, and it is the only way to set them from
 * outside.
 */
using System;

namespace Miroto.Common.Errors.Reporting.Formatting;

public class FormatExceptionsArgs
{
    public FormatExceptionsArgs(Exception currentException)
    {
        this.Exception = currentException;
    }

    public Exception Exception { get; }

    public bool IsHandled { get; private set; }
    public string Message { get; private set; }
    public string ExceptionDetails { get; private set; }

    /// <summary>
    /// A second call overwrites the earlier message and details, and ExceptionDetails becomes null
    /// when it is omitted.
    /// </summary>
    public void HandleFormatting(string message, string exceptionDetails = null)
    {
        IsHandled = true;
        Message = message;
        ExceptionDetails = exceptionDetails;
    }
}
