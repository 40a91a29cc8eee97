/*
 * Carries the outcome of InputParser.VerifyRegistrationNumber: its result type, message and
 * optional error code.
 */
using System;

namespace Talranor.Text
{
    public class RegistrationNumberVerificationResult
    {
        public string Message { get; set; }
        public string ErrorCode { get; set; }
        public RegistrationNumberVerificationResultType Type { get; set; }
    }
}
