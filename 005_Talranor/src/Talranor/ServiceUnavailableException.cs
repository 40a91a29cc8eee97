using System;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when a service or an outside system can not be reached for now.
  /// </summary>
  [Serializable]
  public class ServiceUnavailableException : Exception
  {
    public ServiceUnavailableException(string message) : base(message) { }
    protected ServiceUnavailableException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    public string ErrorCode { get; set; }
    public string ErrorReportNumber { get; set; }
  }
}
