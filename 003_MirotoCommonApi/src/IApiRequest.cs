namespace Miroto.Common.Api;

/// <summary>
/// A request to an API.
/// </summary>
public interface IApiRequest
{
}
