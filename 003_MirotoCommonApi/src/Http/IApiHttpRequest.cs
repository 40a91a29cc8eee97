namespace Miroto.Common.Api.Http;

/// <summary>
/// A request to an HTTP/REST API.
/// </summary>
public interface IApiHttpRequest : IApiRequest
{
    /// <summary>
    /// Gets the HTTP route for the request
    /// </summary>
    /// <returns>The HTTP route.</returns>
    string GetHttpRoute();
}
