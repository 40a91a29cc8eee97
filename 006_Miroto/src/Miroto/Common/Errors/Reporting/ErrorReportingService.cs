/*
 * Holds one process-wide error reporting service; Default is null until Use or TryUse sets it, and
 * DefaultRequired throws InvalidOperationException while it is still unset.
 */
namespace Miroto.Common.Errors.Reporting;
public static class ErrorReportingService
{
    public static IErrorReportingService Default { get; private set; } = null;
    public static IErrorReportingService DefaultRequired { get => Default ?? throw new System.InvalidOperationException(@"ErrorReportingService.Default not initialized."); }

    public static void Use(IErrorReportingService service)
    {
        Default = service;
    }
    public static void TryUse(System.Func<IErrorReportingService> factory)
    {
        // The factory runs only while Default is null, so a service set earlier by Use or TryUse
        // is kept and the factory is not called.
        Default ??= factory();
    }
}
