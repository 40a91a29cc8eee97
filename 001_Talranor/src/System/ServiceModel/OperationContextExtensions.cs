using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace System.ServiceModel
{
  public static class OperationContextExtensions
  {
    /// <summary>
    /// Gets a parsable string containing the remote host of the client making the given request.<br/>
    /// If the request comes from a forwarding proxy the string may also contain the original host.
    /// </summary>
    /// <param name="context">The context of the request.</param>
    /// <returns>The remote host string.</returns>
    public static string GetRemoteHostDataString(this OperationContext context)
    {
      if (context == null)
      {
        throw new ArgumentNullException("context");
      }

      // FindHeader is checked first because GetHeader throws when the header is absent.
      return GetRemoteHostDataString(context.IncomingMessageProperties, (name, ns) =>
      {
        if (context.IncomingMessageHeaders.FindHeader(name, ns) != -1)
        {
          return context.IncomingMessageHeaders.GetHeader<string>(name, ns);
        }
        return null;
      });
    }

    /// <summary>
    /// Order: X-Forwarded-For, then the ForwardedFor header, then the endpoint address, then the
    /// api key id. Example: "X, F, A, apikeyid:K". properties must not be null.
    /// </summary>
    public static string GetRemoteHostDataString(IDictionary<string, object> properties, Func<string, string, string> messageHeader)
    {
      string result = null;

      try
      {
        var remoteEndpoint = (RemoteEndpointMessageProperty)properties[RemoteEndpointMessageProperty.Name];

        // If the endpoint lookup hits a disposed object, the address stays null, and prepended
        // values then end with ", ".
        result = remoteEndpoint.Address;
      }
      catch (ObjectDisposedException)
      {
        // This exception can be thrown when looking up the value in the dictionary.
      }

      var userHostName = messageHeader != null ? messageHeader("ForwardedFor", "http://schemas.vendor.example/x1/diagnostics/ws/1") : null;
      if (userHostName != null)
      {
        result = userHostName + ", " + result;
      }

      if (properties.Keys.Contains(HttpRequestMessageProperty.Name))
      {
        var httpProperties = properties[HttpRequestMessageProperty.Name] as HttpRequestMessageProperty;
        if (httpProperties != null && httpProperties.Headers["X-Forwarded-For"] != null)
        {
          var forwardedFor = httpProperties.Headers["X-Forwarded-For"];
          result = forwardedFor + ", " + result;
        }
      }

      properties.TryGetValue("miroto.apikeyid", out var apikey);
      if (apikey != null)
      {
        result = result + ", apikeyid:" + apikey?.ToString();
      }

      return result;
    }

    /// <summary>
    /// A null context throws here, whereas the HTTP helpers return null.
    /// </summary>
    public static string GetDeviceIdString(this OperationContext context)
    {
      if (context == null)
      {
        throw new ArgumentNullException("context");
      }

      return GetDeviceKeyString(context.IncomingMessageProperties, (name, ns) =>
      {
        if (context.IncomingMessageHeaders.FindHeader(name, ns) != -1)
        {
          return context.IncomingMessageHeaders.GetHeader<string>(name, ns);
        }
        return null;
      });
    }

    /// <summary>
    /// The DeviceKey message header wins over the miroto.devicekey property. Both missing gives
    /// null.
    /// </summary>
    public static string GetDeviceKeyString(IDictionary<string, object> properties, Func<string, string, string> messageHeader)
    {
      var deviceKey = messageHeader != null ? messageHeader("DeviceKey", "http://schemas.vendor.example/x1/diagnostics/ws/1") : null;

      if(deviceKey != null)
      {
        return deviceKey;
      }

      properties.TryGetValue("miroto.devicekey", out var key);
      if (key != null)
      {
        return key.ToString();
      }

      return null;
    }

    /// <summary>
    /// Returns a target string for the request.
    /// </summary>
    /// <example>&quot;CorporateService GetCorporateList (/corporate.svc)&quot;</example>
    /// <param name="context">The context of the request.</param>
    /// <returns>A target data string.</returns>
    public static string GetTargetDataString(this OperationContext context)
    {
      string action = context.IncomingMessageHeaders.Action;

      string operationName;

      if (action == null)
      {
        // This is likely a REST request, which doesn't use a message action
        operationName = context.IncomingMessageProperties["HttpOperationName"] as string;
      }
      else
      {
        // The action must belong to one of this endpoint's operations, because FirstOrDefault
        // yields null otherwise.
        DispatchOperation operation = context.EndpointDispatcher.DispatchRuntime.Operations.FirstOrDefault(o => o.Action == action);

        operationName = operation.Name;
      }

      var contextType = context.Host.Description.ServiceType;
      if (contextType == null)
      {
        throw new InvalidOperationException("operationContext.Host.Description.ServiceType == null");
      }

      // Example: "CorporateService GetCorporateList (address)". The address part is empty when
      // LocalAddress is null.
      return contextType.Name + " " + operationName + " (" + context.Channel.LocalAddress?.ToString() + ")";
    }
  }
}
