using System;
using Talranor.Services.ServiceDirectory;
using Talranor.Security;

namespace Talranor.Services.Network
{
 /// <summary>
 /// This is an extensability point that the admin process or an app that
 /// creates a login context can use to resolve resource keys to service
 /// port numbers.
 /// </summary>
 public class NetworkResourcePort
 {
  /// <summary>
  /// Replaces the port number that would otherwise come from the resource key.
  /// </summary>
  public int PortNumber;
 }

 /// <summary>
 /// A handler answers by setting Port; leaving it null keeps the port number for the requested key.
 /// </summary>
 public class NetworkResourcePortResolveEventArgs : EventArgs
 {
  /// <summary>
  /// The key to resolve.
  /// </summary>
  public string ResourceKey { get; set; }

  /// <summary>
  /// If this is set to an instance, the system will use this port number instead of the requested ResourceKey port number.
  /// </summary>
  public NetworkResourcePort Port { get; set; }
 }
}
