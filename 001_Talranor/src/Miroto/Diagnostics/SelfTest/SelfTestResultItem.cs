using Talranor.Hosting;

namespace Miroto.Diagnostics.SelfTest
{
    /// <summary>
    /// One finding of a self test.
    /// </summary>
    public class SelfTestResultItem
    {
        /// <summary>
        /// errorReport is optional and stays null for findings without one. All values are fixed
        /// once the item is built.
        /// </summary>
        public SelfTestResultItem(SelfTestResultItemType type, string code, string message, string reference, ReportingInfo errorReport = null)
        {
            Type = type;
            Code = code;
            Message = message;
            Reference = reference;
            ErrorReport = errorReport;
        }

        public SelfTestResultItemType Type { get; }

        public string Code { get; }

        public string Message { get; }

        public string Reference { get; }

        public ReportingInfo ErrorReport { get; }
    }
}
