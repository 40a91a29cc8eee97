namespace Miroto.Common.Api.Constants;

/// <summary>
/// Audience names.
/// </summary>
public static class AudienceName
{
    /// <summary>
    /// Name for the legacy Miroto Login issuer.
    /// </summary>
    public const string MirotoLoginLegacy = "MirotoLogin";

    /// <summary>
    /// Name for the Miroto Apps issuer.
    /// </summary>
    public const string MirotoApps = "MirotoApps";
}
