namespace Miroto.Common.Api.Constants;

/// <summary>
/// Constants for pseudonyms for resource ids.
/// </summary>
public static class IdName
{
    /// <summary>
    /// Me id.
    /// </summary>
    public const string Me = "me";
}
