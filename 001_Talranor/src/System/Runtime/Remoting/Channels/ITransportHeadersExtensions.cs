using System.Net;

namespace System.Runtime.Remoting.Channels
{
  public static class ITransportHeadersExtensions
  {
    /// <summary>
    /// Gets a parsable string containing the remote host of the given request.
    /// </summary>
    /// <param name="requestHeaders">The headers of the request whose remote host string should be returned.</param>
    /// <returns>The remote host string.</returns>
    public static string GetRemoteHostDataString(this ITransportHeaders requestHeaders)
    {
      if (requestHeaders == null)
      {
        return null;
      }

      // Null when the header is absent or isn't an IPAddress, for example on channels that don't
      // set it.
      var ipAddress = requestHeaders["__IPAddress"] as IPAddress;

      if (ipAddress == null)
      {
        return null;
      }

      return ipAddress.ToString();
    }
  }
}
