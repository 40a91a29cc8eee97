namespace Miroto.Diagnostics.SelfTest
{
    /// <summary>
    /// Used to allow public self-testing of the component.
    /// </summary>
    public interface ISelfTest
    {
        /// <summary>
        /// Collects the status, warnings and errors for this service.
        /// </summary>
        /// <param name="result">The result the test outcome is collected into.</param>
        void CollectTestResult(SelfTestResult result);
    }
}
