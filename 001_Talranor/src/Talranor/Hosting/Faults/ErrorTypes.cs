namespace Talranor.Hosting.Faults
{
    /// <summary>
    /// Holds only constants; the private constructor blocks instances.
    /// </summary>
    public sealed class ErrorTypes
    {
        public const string DotNet = ".NET";

        /// <summary>
        /// Hides the class constructor since this is a instance wrapper and not a legit class.
        /// </summary>
        private ErrorTypes()
        { }
    }
}
