using System;

namespace Miroto.Exceptions
{
    public static class ExceptionUtility
    {
        /// <summary>
        /// True when a failed call should not be tried again: the attempt just made (counted from
        /// 1) was the last of the attempts allowed.
        /// </summary>
        public static bool FailRetry(this Exception exception, int attempt, int attempts)
        {
            return attempt >= attempts;
        }
    }
}
