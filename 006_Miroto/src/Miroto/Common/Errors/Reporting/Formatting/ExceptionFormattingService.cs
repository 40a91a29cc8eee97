/*
 * Runs the registered formatters in registration order against a single FormatExceptionsArgs and
 * stops at the first one that marks it handled, so later formatters never see that exception.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Common.Errors.Reporting.Formatting;

public sealed class ExceptionFormattingService : IExceptionFormattingService
{
    List<Action<FormatExceptionsArgs>> exceptionFormatterList = new List<Action<FormatExceptionsArgs>>();

    public ExceptionFormattingService()
    {
    }

    public void FormatException(FormatExceptionsArgs args)
    {
        if(args == null)
            throw new ArgumentNullException(nameof(args));

        foreach(var formatter in exceptionFormatterList)
        {
            formatter(args);

            // If no formatter calls HandleFormatting, the args stays unhandled and its Message is
            // still null.
            if (args.IsHandled)
                break;
        }
    }

    public void RegisterExceptionFormatter(Action<FormatExceptionsArgs> handler)
    {
        // Contains compares delegates by equality, so registering the same delegate twice keeps
        // one entry at its first position.
        if (!exceptionFormatterList.Contains(handler))
        {
            exceptionFormatterList.Add(handler);
        }
    }
}
