namespace Miroto.Common.Api.Constants;

/// <summary>
/// Custom query parameter names used by Miroto services.
/// </summary>
public static class QueryParamName
{
    /// <summary>
    /// The Apps action.
    /// </summary>
    public const string AppsAction = "__MirotoAppsAction";
}
