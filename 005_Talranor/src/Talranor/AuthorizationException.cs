using System;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when a caller could not be authorized.
  /// </summary>
  [Serializable]
  public class AuthorizationException : Exception
  {
    public AuthorizationException(string message) : base(message) { }
    protected AuthorizationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    public string ErrorCode { get; set; }
    public string ErrorReportNumber { get; set; }
  }
}
