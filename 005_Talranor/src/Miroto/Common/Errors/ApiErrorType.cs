/*
 * Constant identifiers for categories of API error, each a fixed string, plus aliases under
 * shorter names.
 */
namespace Miroto.Common.Errors
{
  public static class ApiErrorType
  {
    public const string Authorization = "https://apps.contoso.example/errors/authorization";
    public const string Forbidden = "https://apps.contoso.example/errors/forbidden";
    public const string HumanError = "https://apps.contoso.example/errors/user";
    public const string InternalServerError = "https://apps.contoso.example/errors/internal";
    public const string MachineError = "https://apps.contoso.example/errors/machine";
    public const string NotImplemented = "https://apps.contoso.example/errors/unsupported";
    public const string ServiceUnavailable = "https://apps.contoso.example/errors/unavailable";
    public const string Http = "https://apps.contoso.example/errors/http";
    public const string Unknown = "https://apps.contoso.example/errors/unknown";

    // The names ErrorTranslatorService reads these types by.
    public const string User = HumanError;
    /// <summary>
    /// Each alias is bound to the same constant as its longer name, so comparing against either
    /// gives the same result, and changing a primary constant changes its alias as well.
    /// </summary>
    public const string Internal = InternalServerError;
    public const string Machine = MachineError;
    public const string Unavailable = ServiceUnavailable;
  }
}
