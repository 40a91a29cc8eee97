/*
 * Exposes a process-wide, replaceable IErrorTranslatorService that starts as a new
 * ErrorTranslatorService and can be swapped through Default.
 */
namespace Miroto.Common.Api.ErrorHandling
{
    public static class ErrorTranslator
    {
        public static IErrorTranslatorService Default
        {
            get { return ErrorTranslator.defaultService; }
            set { ErrorTranslator.defaultService = value; }
        }

        static IErrorTranslatorService defaultService = new ErrorTranslatorService();
    }
}
