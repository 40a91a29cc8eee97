using Talranor;

namespace Miroto.Data
{
    public static class InstrumentationUtility
    {
        /// <summary>
        /// True for parameter names whose values must not be logged, by the same name test that
        /// error reports use for protected data.
        /// </summary>
        public static bool IsPrivateParameter(string parameterName)
        {
            return ExceptionReporting.IsProtectedData(parameterName);
        }
    }
}
