using System;

namespace Miroto.Common.Api;

/// <summary>
/// Generator for opaque API identifiers.
/// </summary>
public static class ApiId
{
    /// <summary>
    /// Creates a new API identifier.
    /// </summary>
    /// <returns>A new opaque identifier.</returns>
    public static string Create() => Guid.NewGuid().ToString("N");
}
