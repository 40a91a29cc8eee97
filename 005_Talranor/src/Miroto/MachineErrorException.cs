/*
 * Serializable exception for machine-side errors that carries an optional tip, title, error report
 * number and error code beside the message and inner exception. Tip and title are fixed by the
 * constructors and are read-only, while the report number and code can be set later. GetObjectData
 * writes all four under class-prefixed keys, and the protected constructor reads them back.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto
{
  [Serializable()]
  public class MachineErrorException : Exception, ISerializable
  {
    protected MachineErrorException(SerializationInfo info, StreamingContext context) : base (info, context)
    {
      // ReadString returns null for any key that is not present, so partial serialized data still
      // loads with that value left null.
      tip = Talranor.HumanErrorException.ReadString(info, "MachineErrorException.Tip");
      title = Talranor.HumanErrorException.ReadString(info, "MachineErrorException.Title");
      errorReportNumber = Talranor.HumanErrorException.ReadString(info, "MachineErrorException.ErrorReportNumber");
      ErrorCode = Talranor.HumanErrorException.ReadString(info, "MachineErrorException.ErrorCode");
    }
    public MachineErrorException() { }
    public MachineErrorException(string message) : base(message) { }
    public MachineErrorException(string message, Exception inner) : base(message, inner) { }
    public MachineErrorException(string message, string tip) : base(message) { this.tip = tip; }
    public MachineErrorException(string message, Exception inner, string tip, string title) : base(message, inner) { this.tip = tip; this.title = title; }
    public MachineErrorException(string message, Exception inner, string tip) : base(message, inner) { this.tip = tip; }
    string tip;
    public string Tip { get { return tip; } }
    string title;
    public string Title { get { return title; } }
    string errorReportNumber;
    public string ErrorReportNumber { get { return errorReportNumber; } set { errorReportNumber = value; } }
    /// <summary>
    /// Keys written here must match those read in the protected constructor, or the value comes
    /// back null.
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("MachineErrorException.Tip", tip);
      info.AddValue("MachineErrorException.Title", title);
      info.AddValue("MachineErrorException.ErrorReportNumber", errorReportNumber);
      info.AddValue("MachineErrorException.ErrorCode", ErrorCode);
    }
    public string ErrorCode { get; set; }
  }
}
