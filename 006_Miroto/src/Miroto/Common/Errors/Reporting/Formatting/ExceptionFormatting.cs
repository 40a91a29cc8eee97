/*
 * Keeps one process-wide exception formatting service that starts as an ExceptionFormattingService
 * with no formatters and can be replaced through the Default setter.
 */
namespace Miroto.Common.Errors.Reporting.Formatting;
public static class ExceptionFormatting
{
    static IExceptionFormattingService defaultService = new ExceptionFormattingService();

    public static IExceptionFormattingService Default
    {
        get => defaultService;
        set => defaultService = value;
    }
}
