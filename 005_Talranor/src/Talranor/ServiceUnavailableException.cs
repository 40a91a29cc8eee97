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
    protected ServiceUnavailableException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      ErrorCode = HumanErrorException.ReadString(info, "ServiceUnavailableException.ErrorCode");
      ErrorReportNumber = HumanErrorException.ReadString(info, "ServiceUnavailableException.ErrorReportNumber");
    }
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("ServiceUnavailableException.ErrorCode", ErrorCode);
      info.AddValue("ServiceUnavailableException.ErrorReportNumber", ErrorReportNumber);
    }
    public string ErrorCode { get; set; }
    public string ErrorReportNumber { get; set; }
  }
}
