/*
 * Serializable exception that carries an error report number, an error code and an address beside
 * the message, and exposes the address through IExceptionAddress. GetObjectData writes the three
 * values under class-prefixed keys, and the protected constructor reads them back.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto
{
  [Serializable()]
  public class ClientAppException: Exception, ISerializable, IExceptionAddress
  {
    protected ClientAppException(SerializationInfo info, StreamingContext context) : base (info, context)
    {
      // ReadString is used here instead of info.GetString, so data that lacks any of these keys
      // still deserializes and leaves that property null.
      ErrorReportNumber = Talranor.HumanErrorException.ReadString(info, "ClientAppException.ErrorReportNumber");
      ErrorCode = Talranor.HumanErrorException.ReadString(info, "ClientAppException.ErrorCode");
      Address = Talranor.HumanErrorException.ReadString(info, "ClientAppException.Address");
    }
    public ClientAppException() { }
    public ClientAppException(string message) : base(message) { }
    public ClientAppException(string message, Exception inner) : base(message, inner) { }
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("ClientAppException.ErrorReportNumber", ErrorReportNumber);
      info.AddValue("ClientAppException.ErrorCode", ErrorCode);
      info.AddValue("ClientAppException.Address", Address);
    }
    public string ErrorReportNumber { get; set; }
    public string ErrorCode { get; set; }
    public string Address { get; set; }
  }
}
