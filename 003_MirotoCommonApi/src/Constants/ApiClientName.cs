using System;

namespace Miroto.Common.Api.Constants;

/// <summary>
/// API client names used by Miroto's own clients.
/// </summary>
public static class ApiClientName
{
    /// <summary>
    /// Name prefix for all apps in the Miroto ecosystem.
    /// </summary>
    public const string MirotoPrefix = "miroto.se-";

    /// <summary>
    /// Minasidor client name.
    /// </summary>
    public const string MirotoFastighetMinaSidor = "miroto.se-fastighetminasidor";

    /// <summary>
    /// Mobil client name.
    /// </summary>
    public const string MirotoFastighetMobil = "miroto.se-fastighetmobil";

    /// <summary>
    /// Example site client name.
    /// </summary>
    public const string MirotoFastighetExampleSite = "miroto.se-fastighetexamplesite";

    /// <summary>
    /// Energimobil client name.
    /// </summary>
    public const string MirotoEnergi = "miroto.se-energi";
    
    /// <summary>
    /// Marknadssystem client name.
    /// </summary>
    public const string MirotoMarknadssystem = "miroto.se-marknadssystem";
    
    /// <summary>
    /// Checks whether this is an own client.
    /// </summary>
    /// <param name="clientName">The client name.</param>
    /// <param name="clientVersion">The client version.</param>
    /// <param name="clientId">The client id.</param>
    /// <returns>True if it is an own client.</returns>
    public static bool IsOwnClient(string? clientName, string? clientVersion = null, string? clientId = null)
    {
        // Only the name's prefix decides the result, compared ordinal and case-insensitively, so
        // "MIROTO.SE-energi" counts as own; version and id are not looked at. A null name
        // returns false, and so does the bare prefix's absence, while the exact string
        // "miroto.se-" alone returns true.
        return clientName?.StartsWith(MirotoPrefix, StringComparison.OrdinalIgnoreCase) ?? false;
    }
}
