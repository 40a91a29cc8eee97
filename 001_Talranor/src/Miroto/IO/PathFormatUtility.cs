using System.IO;

namespace Miroto.IO
{
    /// <summary>
    /// Turns the Windows-style relative paths written in the code into paths of the platform the
    /// process runs on.
    /// </summary>
    public static class PathFormatUtility
    {
        /// <summary>
        /// Replaces both separator characters with this platform's, so @"config\a.xml" becomes
        /// "config/a.xml" on Unix and stays as it is on Windows. Null is returned as null.
        /// </summary>
        public static string PlatformPath(this string path)
        {
            return path?.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }
    }
}
