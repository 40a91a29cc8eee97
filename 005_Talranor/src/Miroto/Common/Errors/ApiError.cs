/*
 * ApiGenericError holds exception details with a nested inner error; ApiError holds a typed API
 * error whose Type and Title are required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Miroto.Common.Errors
{
  public class ApiGenericError
  {
    public string Message { get; set; }
    public string ExceptionMessage { get; set; }
    public string ExceptionType { get; set; }
    public string StackTrace { get; set; }
    public ApiGenericError InnerException { get; set; }

    /// <summary>
    /// Builds one debug string from the whole chain. Null parts add nothing, and each inner error
    /// follows on a new line after "- ", recursing down. Example: ExceptionType X and Message M
    /// with the rest null gives "X: M".
    /// </summary>
    public string GetAsDebugText()
      => (ExceptionType == null ? null : (ExceptionType + ": ")) +
         Message +
         (ExceptionMessage == null ? null : (" " + ExceptionMessage)) +
         (StackTrace == null ? null : " " + StackTrace) +
         (InnerException == null ? null : Environment.NewLine + "- " + InnerException.GetAsDebugText());
  }

  public class ApiError
  {
    public ApiError(string type, string code, string title, string report = null, string debug = null, string target = null)
    {
      // A null type or title throws ArgumentNullException; the other values may be null.
      Type = type ?? throw new ArgumentNullException(nameof(type));
      Title = title ?? throw new ArgumentNullException(nameof(title));
      Target = target;
      Code = code;
      Report = report;
      Debug = debug;
    }


    [Required]
    public string Type { get; set; }
    
    [Required]
    public string Title { get; set; }
    public string Target { get; set; }
    public string Code { get; set; }
    public string Debug { get; set; }

    /// <summary>Url to reported error, if any</summary>
    public string Report { get; set; }

    public override string ToString() => Title;
  }
}
