namespace Miroto.Common.Api.Constants;

/// <summary>
/// Custom HTTP header names used by Miroto services.
/// </summary>
public static class HttpHeaderName
{
    /// <summary>
    /// Cache-Control (https://datatracker.ietf.org/doc/html/rfc2616#section-14.9).
    /// </summary>

    public const string CacheControl = "Cache-Control";

    /// <summary>
    /// Referer (https://datatracker.ietf.org/doc/html/rfc2616#section-14.36).
    /// </summary>
    public const string Referer = "Referer";

    /// <summary>
    /// User-Agent (https://datatracker.ietf.org/doc/html/rfc2616#section-14.43).
    /// </summary>
    public const string UserAgent = "User-Agent";

    /// <summary>
    /// The client name, should be 'miroto.se-' followed by a short, lower-case
    /// app description, without spaces. Recommendation: Start with the purpose
    /// of the app, then the customer or external organization, then how the
    /// app is used (internal vs. external).
    /// </summary>
    public const string Client = "X-Miroto-Client";

    /// <summary>
    /// The client version, should be <c>main</c> for dev patch lines, else the
    /// major version number, e.g. <c>6</c>.
    /// </summary>
    public const string ClientVersion = "X-Miroto-Client-Version";

    /// <summary>
    /// A unique id for the client installation, should be static across multiple app launches,
    /// for example; appId_someGuid_osName
    /// </summary>
    public const string ClientId = "X-Miroto-Client-Id";

    /// <summary>
    /// The device key used for authentication and authorization with the API.
    /// </summary>
    public const string DeviceKey = "X-Miroto-Device-Key";

    /// <summary>
    /// Whether a certain exception encountered by a client can be reported to the vendor.
    /// </summary>
    public const string ErrorReport = "X-Miroto-Error-Report";

    /// <summary>
    /// The legacy device id header.
    /// </summary>
    public const string LegacyDeviceId = "X-Device-Id";

    /// <summary>
    /// The request tracking id.
    /// </summary>
    public const string RayId = "X-Miroto-Ray-Id";

    /// <summary>
    /// The legacy ray id header.
    /// </summary>
    public const string LegacyRayId = "X-Ray-Id";
    
    /// <summary>
    /// X-Forwarded-For.
    /// </summary>
    public const string ForwardedFor = "X-Forwarded-For";

    /// <summary>
    /// Whether the request is to be treated as passive, such as coming from a webapp
    /// in the background that happens to be using the app or portal.
    /// </summary>
    public const string Passive = "X-Miroto-Passive";
}
