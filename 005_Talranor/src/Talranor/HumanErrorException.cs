using System;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when the error occured due to a technical constraint.
  /// </summary>
  [Serializable]
  public class HumanErrorException : Exception, ISerializable
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="HumanErrorException"/> class.
    /// </summary>
    protected HumanErrorException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      tip = ReadString(info, "HumanErrorException.Tip");
      title = ReadString(info, "HumanErrorException.Title");
      errorReportNumber = ReadString(info, "HumanErrorException.ErrorReportNumber");
      ErrorCode = ReadString(info, "HumanErrorException.ErrorCode");
    }

    internal static string ReadString(SerializationInfo info, string name)
    {
      foreach (SerializationEntry entry in info)
        if (entry.Name == name) return entry.Value as string;
      return null;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HumanErrorException"/> class.
    /// </summary>
    public HumanErrorException(string message)
      : base(message)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="HumanErrorException"/> class.
    /// </summary>
    public HumanErrorException(string message, Exception inner)
      : base(message, inner)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="HumanErrorException"/> class.
    /// </summary>
    /// <param name="message">A message describing the error raised.</param>
    /// <param name="tip">A tip on how to deal with the error at hand.</param>
    public HumanErrorException(string message, string tip) : base(message)
    { this.tip = tip; }

    /// <summary>
    /// Initializes a new instance of the <see cref="HumanErrorException"/> class.
    /// </summary>
    /// <param name="message">A message describing the error raised.</param>
    /// <param name="inner">An inner exception that describes the lower-lever exception.</param>
    /// <param name="tip">A tip on how to deal with the error at hand.</param>
    /// <param name="title">A title describing the category or type of the error raised.</param>
    public HumanErrorException(string message, Exception inner, string tip, string title) : base(message, inner)
    { this.tip = tip; this.title = title; }

    /// <summary>
    /// Initializes a new instance of the <see cref="HumanErrorException"/> class.
    /// </summary>
    /// <param name="message">A message describing the error raised.</param>
    /// <param name="inner">An inner exception that describes the lower-lever exception.</param>
    /// <param name="tip">A tip on how to deal with the error at hand.</param>
    public HumanErrorException(string message, Exception inner, string tip) : base(message, inner)
    { this.tip = tip; }

    /// <summary>
    /// Tip and title are set only through constructors and cannot change afterwards. Overloads that
    /// omit them leave them null.
    /// </summary>
    string tip;
    /// <summary>
    /// Gets an additional tip or advice on how to deal with the exception.
    /// </summary>
    public string Tip { get { return tip; } }
    string title;
    /// <summary>
    /// Gets an additional title for the exception.
    /// </summary>
    public string Title { get { return title; } }
    /// <summary>
    /// Report number and error code are mutable, so a handler can attach them after construction.
    /// </summary>
    string errorReportNumber;
    /// <summary>
    /// Gets or sets a report number of an already-filed error report.
    /// </summary>
    public string ErrorReportNumber { get { return errorReportNumber; } set { errorReportNumber = value; } }

    /// <summary>
    /// Gets or sets a code that identifies a specific problem.
    /// </summary>
    public string ErrorCode { get; set; }

    /// <summary>
    /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
    /// </summary>
    /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
    /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
    /// <exception cref="T:System.ArgumentNullException">
    /// The <paramref name="info"/> parameter is a null reference.
    /// </exception>
    /// <exception cref="T:System.Security.Permissions.SecurityPermission">
    /// The <see cref="T:System.Security.Permissions.SecurityPermission"/> flag is not enabled.
    /// </exception>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Base exception state and this class's values are written. FieldViolationException calls this first and then
      // adds its own value.
      base.GetObjectData(info, context);
      info.AddValue("HumanErrorException.Tip", tip);
      info.AddValue("HumanErrorException.Title", title);
      info.AddValue("HumanErrorException.ErrorReportNumber", errorReportNumber);
      info.AddValue("HumanErrorException.ErrorCode", ErrorCode);
    }
  }
}
