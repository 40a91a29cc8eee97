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
    protected AuthorizationException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      // These key names must match the ones written in GetObjectData. The class prefix keeps them
      // apart from the base Exception's keys.
      ErrorCode = HumanErrorException.ReadString(info, "AuthorizationException.ErrorCode");
      ErrorReportNumber = HumanErrorException.ReadString(info, "AuthorizationException.ErrorReportNumber");
    }
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // The base writes its own data, such as the message, first.
      base.GetObjectData(info, context);
      info.AddValue("AuthorizationException.ErrorCode", ErrorCode);
      info.AddValue("AuthorizationException.ErrorReportNumber", ErrorReportNumber);
    }
    public string ErrorCode { get; set; }
    public string ErrorReportNumber { get; set; }
  }
}
