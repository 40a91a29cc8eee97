/*
 * Builds service addresses and tells whether an IP address is private. The static constructor sets
 * the default port and base path once. The path helpers combine that base path with the host's
 * application name and instance id. The absolute-address helpers add a scheme, a lower-cased
 * server name and, when needed, a port. The server name is read once, from configuration or the
 * machine name, and then cached. Resource ports are looked up by raising an event that attached
 * handlers answer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Talranor.Collections;
using Talranor.Configuration;
using Talranor.Hosting;
using Talranor.Web;

namespace Talranor.Services.Network {
  /// <summary>
  /// Provides helper methods to work with network services and resource addresses.
  /// </summary>
  public static class NetworkServices {

    private static readonly string defaultServiceAddressPath;
    private static string serverName;
    private static readonly int defaultPort;

    /// <summary>
    /// The default port is 23568 unless code runs inside a web request, where the request URL's
    /// port is used instead; if reading the request throws HttpException, 23568 is kept.
    /// </summary>
    static NetworkServices() {
      defaultPort = 23568;
      defaultServiceAddressPath = "Temporary_Listen_Addresses/";
      if (System.Web.HttpContext.Current != null) {
        try {
          defaultPort = System.Web.HttpContext.Current.Request.Url.Port;
        } catch (System.Web.HttpException) {
        }
      }
    }

    public static string GetRelativeServicePathStandardNaming(string path) {
      if (HostEnvironment.ApplicationName == null) {
        throw new InvalidOperationException("HostEnvironment.ApplicationName is null. If this is a client, set HostEnvironment.IsClient to true to prevent this error message.");
      }
      // The application name is lower-cased but the instance id is used as is, giving e.g.
      // "Temporary_Listen_Addresses/x1/talranor/myapp/3/orders".
      return Web.Url.Combine(defaultServiceAddressPath, "x1/talranor/" + HostEnvironment.ApplicationName.ToLower() + "/" + HostEnvironment.ApplicationInstanceId + "/" + path);
    }

    public static string GetRelativeServicePathRoot() {
      return Web.Url.Combine(defaultServiceAddressPath, "x1/talranor/");
    }

    /// <summary>
    /// Uses the cached or freshly resolved server name; see GetServerName.
    /// </summary>
    public static string GetAbsoluteServiceAddress(string protocol, int? port, string path) {
      var serverName = GetServerName();
      return GetAbsoluteServiceAddress(protocol, port, path, serverName);
    }

		[SuppressMessage("Reliability", "Reliability108:Issues with disposables, await, yield", Justification = "<Pending>")]
		public static string GetAbsoluteServiceAddress(string protocol, int? port, string path, string serverName) {
      var p = port ?? defaultPort;
      if (protocol == "http" && p == 80) {
        return Url.Combine(protocol + "://" + serverName, path?.Replace('\\', '/'));
      } else if (protocol == "https" && p == 443) {
        return Url.Combine(protocol + "://" + serverName, path?.Replace('\\', '/'));
      } else {
        return Url.Combine(protocol + "://" + serverName + ":" + p, path?.Replace('\\', '/'));
      }
    }

		[SuppressMessage("Reliability", "Reliability108:Issues with disposables, await, yield", Justification = "<Pending>")]
		public static string GetAbsoluteServiceAddressWeb(string protocol, int? port, string pathToApp, string pathWithinApp) {
      // When ApplicationWebAddress is set, protocol, port and pathToApp are ignored, and only
      // pathWithinApp is appended to it.
      if (HostEnvironment.ApplicationWebAddress != null) {
        return Url.Combine(HostEnvironment.ApplicationWebAddress, pathWithinApp);
      }
      var serverName = GetServerName();
      var p = port ?? defaultPort;
      // The port is also left out for http on 443, not just on 80. Otherwise the port is kept, and
      // pathToApp and then pathWithinApp are appended in that order.
      if ((protocol == "http" && (p == 80 || p == 443)) 
        || (protocol == "https" && p == 443)) {
        return Url.Combine(Url.Combine(protocol + "://" + serverName, pathToApp?.Replace('\\', '/')), pathWithinApp);
      } else {
        return Url.Combine(Url.Combine(protocol + "://" + serverName + ":" + p, pathToApp?.Replace('\\', '/')), pathWithinApp);
      }
    }

    public static string GetServerName() {
      // On the first call, "Machine.hostname" is read from configuration, falling back to
      // HostEnvironment.MachineName. The lower-cased result is kept for every later call.
      if (serverName == null) {
        var serverNameNew = ConfigurationString.ReadString("Machine.hostname", true);
        if (serverNameNew == null) {
          serverNameNew = HostEnvironment.MachineName;
        }
        serverName = serverNameNew.ToLower();
      }
      return serverName;
    }

    internal static int GetDefaultPort() {
      return defaultPort;
    }

    public static string GetCurrentDomainForestName() {
      var info = NetworkWin32.GetDomainInfo();
      return info?.DnsForestName;
    }

    internal static string[] GetDnsTxtRecord(string hostname) {
      return NetworkWin32.GetDnsTxtRecord(hostname);
    }

    public static NetworkResourcePort GetResourcePort(string resourceKey) {
      // The delegate is copied to a local so a handler removed after the null check can't cause a
      // null invocation. Handlers share one args object, so the returned Port is whatever it holds
      // after all of them run. The result is null when no handler is attached.
      var resolveResourcePort = ResolveResourcePort;
      if (resolveResourcePort != null) {
        var eventArgs = new NetworkResourcePortResolveEventArgs() {
          ResourceKey = resourceKey,
        };
        resolveResourcePort(null, eventArgs);
        return eventArgs.Port;
      }
      return null;
    }

    public static event EventHandler<NetworkResourcePortResolveEventArgs> ResolveResourcePort;

    [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
    public static bool IsPrivateNetwork(IPAddress address) {
      if (IPAddress.IsLoopback(address)) {
        return true;
      }
      if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) {
        var ip = address.GetAddressBytes();
        switch (ip[0]) {
          // 10.0.0.0 - 10.255.255.255
          case 10:
            return true;
          // 172.16.0.0 - 172.31.255.255
          case 172:
            return ip[1] < 32 && ip[1] >= 16;
          // 192.168.0.0 - 192.168.255.255
          case 192:
            return ip[1] == 168;
          default:
            return false;
        }
      } else if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6) {
        if (address.IsIPv6SiteLocal) {
          return true;
        }
        // The IPv6 ranges are matched on the text form's first colon group. For example,
        // "fd12:3456::1" gives the prefix "fd12", which is true by the "fd" test. A link-local
        // "fe80::1" matches the "fe80" test.
        string[] groups = address.ToString().Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        string prefix = groups.Length > 0 ? groups[0] : string.Empty;
        // fc00:: - fc00:ffff:ffff:ffff:ffff:ffff:ffff:ffff
        if (prefix.Length >= 4 && prefix.Substring(0, 2) == "fc") {
          return true;
        }
        // fd00:: - fd00:ffff:ffff:ffff:ffff:ffff:ffff:ffff
        if (prefix.Length >= 4 && prefix.Substring(0, 2) == "fd") {
          return true;
        }
        if (prefix == "fe80") {
          return true;
        }
        if (prefix == "100") {
          return true;
        }
        return false;
      } else {
        throw new NotSupportedException("AddressFamily: " + address.AddressFamily.ToString());
      }
    }

  }

}
