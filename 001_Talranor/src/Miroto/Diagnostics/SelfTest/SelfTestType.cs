namespace Miroto.Diagnostics.SelfTest
{
    /// <summary>
    /// Describes what type of self test are to be run.
    /// </summary>
    public enum SelfTestType
    {
        /// <summary>
        /// Default is zero, so a caller that sets no test type gets the default set of tests rather
        /// than only the critical ones.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Only critical items should be included.
        /// </summary>
        Critical = 1
    }
}
