namespace Talranor.Hosting
{
  /// <summary>Describe underlying cause of a fault.</summary>
  public sealed class ErrorCauses
  {
    /// <summary>A general fault</summary>
    public const string GeneralFault = "Error";

    /// <summary>There is a version mismatch between client and server</summary>
    public const string Versioning = "Versioning";

    /// <summary>The service is down for maintainance</summary>
    public const string Maintainance = "Maintainance";

    /// <summary>The user is not permitted</summary>
    public const string PermissionDenied = "Access";

    /// <summary>The error handler failed</summary>
    public const string ExceptionHandlerFailed = "Failed";

    /// <summary>The HTML client needs cookies enabled</summary>
    public const string CookiesRequired = "Cookies";

    /// <summary>The application requires a signed in user</summary>
    public const string NotSignedIn = "NotSignedIn";

    /// <summary>
    /// The private constructor prevents instances, so the class only groups constants. Values
    /// differ from the constant names; for example, PermissionDenied is "Access".
    /// </summary>
    private ErrorCauses() { }
  }
}
