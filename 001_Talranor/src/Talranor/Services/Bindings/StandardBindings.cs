using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Selectors;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text.Json.Serialization;
using Talranor.Collections;

namespace Talranor.Services.Bindings {
  /// <summary>
  /// Optional overrides applied on top of a binding's defaults; a null property leaves the
  /// binding's own value untouched.
  /// </summary>
  public class StandardServiceBindingOptions {

    /// <summary>
    /// Computed lazily and never reset, so changing any property after CacheKey has been read
    /// leaves a stale key.
    /// </summary>
    private string cacheKey;

    public long? MaxReceivedMessageSize { get; set; }

    public int? MaxArrayLength { get; set; }

    public int? MaxStringContentLength { get; set; }

    public int? MaxBufferPoolSize { get; set; }

    public TimeSpan? SendTimeout { get; set; }

    public TimeSpan? ReceiveTimeout { get; set; }

    public WSMessageEncoding? MessageEncoding { get; set; }

    public bool AddClientExceptionBehavior { get; set; }

    [JsonIgnore]
    public string CacheKey {
      get {
        if (cacheKey == null) {
          // Each null property yields an empty slot, e.g. only MaxReceivedMessageSize = 1000 and
          // false gives "1000,,,,,,,False"; timeouts are in ticks so equal spans produce equal
          // keys.
          cacheKey = $"{MaxReceivedMessageSize},{MaxArrayLength},{MaxStringContentLength},{MaxBufferPoolSize},{SendTimeout?.Ticks},{ReceiveTimeout?.Ticks},{(int?)MessageEncoding},{AddClientExceptionBehavior}";
        }
        return cacheKey;
      }
    }

  }

  public sealed class StandardBindings {

    #region Normal bindings

    private const string BindingNamespace = "http://schemas.talranor.se/x1/communication/bindings/1";

    /// <summary>
    /// These names are the namespace joined with a local name, but they do not always match the
    /// Name set on the created bindings.
    /// </summary>
    public const string DefaultHttpSoap11BindingWithoutProtectionName = BindingNamespace + "/" + "BasicHttpBinding";

    public const string DefaultHttpSoap11BindingWithStreamingWithoutProtection = BindingNamespace + "/" + "BasicHttpBindingStreaming";

    public const string DefaultHttpSoap11BindingWithAsymmetricSecurityName = BindingNamespace + "/" + "BasicHttpBindingAsymmetricSecurity";

    public const string DefaultHttpsSoap11BindingWithStreamingWithoutProtection = BindingNamespace + "/" + "BasicHttpsBindingStreaming";

    public const string DefaultWSFederationHttpBindingName = BindingNamespace + "/" + "WSFederationHttpBinding";

    public const string DefaultWSHttpCertificateBindingName = BindingNamespace + "/" + "WSHttpCertificateBinding";

    public const string DefaultWSHttpWindowsIntegratedBindingName = BindingNamespace + "/" + "WSHttpWindowsIntegratedBinding";

    /// <summary>
    /// Shared instances returned by the properties below; callers that change them affect every
    /// other user of the same instance.
    /// </summary>
    private static Binding defaultHttpSoap11BindingWithoutProtection;

    private static Binding defaultHttpSoap11BindingWithAsymmetricSecurity;

    public static Binding CreateDefaultHttpSoap11BindingWithoutProtection(StandardServiceBindingOptions options = null) {
      var result = new BasicHttpBinding(BasicHttpSecurityMode.None);
      result.Namespace = BindingNamespace;
      result.Name = "BasicHttpBinding";
      // Options are applied last so they override the defaults set by the constructor.
      StandardBindings.SetOptions(options, result);
      return result;
    }

    public static Binding CreateDefaultHttpsSoap11BindingWithoutProtection(StandardServiceBindingOptions options = null) {
      var result = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
      result.Namespace = BindingNamespace;
      result.Name = "BasicHttpsBinding";
      StandardBindings.SetOptions(options, result);
      return result;
    }

    /// <summary>
    /// These streaming bindings accept no options, so quotas and timeouts stay at the values set
    /// here and WCF defaults.
    /// </summary>
    public static Binding CreateDefaultHttpSoap11BindingWithStreamingWithoutProtection() {
      var result = new BasicHttpBinding(BasicHttpSecurityMode.None);
      result.Namespace = BindingNamespace;
      // Uses the same Name as the HTTPS streaming variant even though this binding runs without
      // transport security.
      result.Name = "BasicHttpsBindingStreaming";
      // Streamed mode lets large bodies flow without being held in memory, so
      // MaxReceivedMessageSize can be set to about 100 GB while only MaxBufferSize (256 KB here)
      // is buffered for headers.
      result.TransferMode = TransferMode.Streamed;
      result.MaxReceivedMessageSize = 100000000000L;
      // In streamed mode MaxBufferSize may be smaller than MaxReceivedMessageSize; in buffered
      // mode WCF requires them equal.
      result.MaxBufferSize = 256 * 1024;
      return result;
    }

    public static Binding CreateDefaultHttpsSoap11BindingWithStreamingWithoutProtection() {
      var result = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
      result.Namespace = BindingNamespace;
      result.Name = "BasicHttpsBindingStreaming";
      result.TransferMode = TransferMode.Streamed;
      result.MaxReceivedMessageSize = 100000000000L;
      result.MaxBufferSize = 256 * 1024;
      return result;
    }

    public static Binding CreateDefaultHttpSoap11BindingWithAsymmetricSecurity(StandardServiceBindingOptions options = null) {
      var result = new BasicHttpBinding(BasicHttpSecurityMode.Message);
      result.Namespace = BindingNamespace;
      result.Name = "BasicHttpBindingAsymmetricSecurity";
      result.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
      // Repeats the mode already passed to the constructor; the constructor argument alone would
      // give the same result.
      result.Security.Mode = BasicHttpSecurityMode.Message;
      // Basic256Rsa15 selects RSA PKCS#1 v1.5 key wrapping, which both sides must agree on for
      // messages to be read.
      result.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Rsa15;
      result.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
      result.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
      // Raises the string quota to 128 KB; callers can still change it through
      // MaxStringContentLength in the options, which are applied afterwards.
      result.ReaderQuotas.MaxStringContentLength = 128 * 1024;
      StandardBindings.SetOptions(options, result);
      return result;
    }

    /// <summary>
    /// Creates a binding for the transport protocol HTTPS with asymmetric security. The client must use a certificate to authenticate itself, but the server does not have to. 
    /// </summary>
    public static Binding CreateDefaultHttpsSoap11BindingWithAsymmetricSecurity(StandardServiceBindingOptions options = null) {
      var result = new BasicHttpBinding(BasicHttpSecurityMode.Message);
      result.Namespace = BindingNamespace;
      // Shares its Name with the HTTP variant, so the two cannot be told apart by name alone.
      result.Name = "BasicHttpBindingAsymmetricSecurity";
      // Overrides the Message mode from the constructor: TLS protects the transport and the client
      // certificate travels in the message.
      result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.TransportWithMessageCredential;
      result.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
      result.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Rsa15;
      result.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
      result.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
      result.ReaderQuotas.MaxStringContentLength = 128 * 1024;
      StandardBindings.SetOptions(options, result);
      return result;
    }

    /// <summary>
    /// Creates a binding using the transport protocol HTTP without any security.
    /// </summary>
    public static Binding CreateDefaultWSHttpBindingWithoutProtection() {
      var result = new WSHttpBinding(SecurityMode.None);
      result.Namespace = BindingNamespace;
      result.Name = "WSHttpBinding";
      return result;
    }

    /// <summary>
    /// Creates a binding using the transport protocol HTTP with client certificate message protection. The client must have access to a certificate, but the server does not have to. It requires the client to send its certificate as part of requests. 
    /// </summary>
    public static WSHttpBinding CreateDefaultWSHttpCertificateBinding() {
      var result = new WSHttpBinding(SecurityMode.Message);
      result.Namespace = BindingNamespace;
      result.Name = "WSHttpCertificateBinding";
      result.MaxReceivedMessageSize = 5000000L;
      result.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
      result.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
      result.Security.Message.ClientCredentialType = MessageCredentialType.Certificate;
      // Without negotiation the client must already hold the service certificate, and without a
      // security context each message is secured on its own.
      result.Security.Message.NegotiateServiceCredential = false;
      result.Security.Message.EstablishSecurityContext = false;
      return result;
    }

    /// <summary>
    /// Creates a binding using the transport protocol HTTPS with windows integrated message security. The client and server must both be members of a Windows domain, the same domain or in different domains with a relation of trust. The client needs information about the active directory service to check credentials.
    /// </summary>
    public static WSHttpBinding CreateDefaultWSHttpsWindowsIntegratedBinding() {
      var result = new WSHttpBinding(SecurityMode.TransportWithMessageCredential);
      result.Namespace = BindingNamespace;
      // The HTTPS and HTTP Windows bindings share this Name.
      result.Name = "WSHttpWindowsBinding";
      result.MaxReceivedMessageSize = 5000000L;
      result.Security.Message.ClientCredentialType = MessageCredentialType.Windows;
      return result;
    }

    /// <summary>
    /// Creates a binding using the transport protocol HTTP with windows integrated message security. The client and server must both be members of a Windows domain, the same domain or in different domains with a relation of trust. The client needs information about the active directory service to check credentials.
    /// </summary>
    public static WSHttpBinding CreateDefaultWSHttpWindowsIntegratedBinding() {
      var result = new WSHttpBinding(SecurityMode.Message);
      result.Namespace = BindingNamespace;
      result.Name = "WSHttpWindowsBinding";
      result.MaxReceivedMessageSize = 5000000L;
      result.Security.Message.ClientCredentialType = MessageCredentialType.Windows;
      return result;
    }

    /// <summary>
    /// Creates a new WSFederationHttpBinding with specific values for this library: Name and namespace are set and the issued token type is Saml version 1.1. Message security is enforced for the connection. The client is required to have a valid client credential (normally a windows integrated credential).
    /// </summary>
    /// <param name="issuerBinding">The binding to use when TClient communicates to the STS. For example it could be WS SSL with windows integrated connection.</param>
    /// <param name="issuerAddress">The address of the STS to communicate with.</param>
    /// <returns>A new WSFederationHttpBinding.</returns>
    public static WSFederationHttpBinding CreateDefaultWSFederationBinding(Binding issuerBinding, EndpointAddress issuerAddress, StandardServiceBindingOptions options) {
      // The second argument false turns off reliable sessions.
      var result = new WSFederationHttpBinding(WSFederationHttpSecurityMode.Message, false);
      result.Namespace = BindingNamespace;
      result.Name = "WSFederationHttpBinding";
      // Requests SAML 1.1 tokens from the issuer; the STS must be able to issue this token type.
      result.Security.Message.IssuedTokenType = "http://docs.oasis-open.org/wss/oasis-wss-saml-token-profile-1.1#SAMLV1.1";
      result.Security.Message.NegotiateServiceCredential = false;
      result.Security.Message.IssuerBinding = issuerBinding;
      result.Security.Message.IssuerAddress = issuerAddress;
      // Options may be null here; SetOptions then leaves every default in place.
      SetOptions(options, result);
      return result;
    }

    public static WSFederationHttpBinding CreateDefaultWSFederationBindingOverHttps(Binding issuerBinding, EndpointAddress issuerAddress, StandardServiceBindingOptions options) {
      var result = new WSFederationHttpBinding(WSFederationHttpSecurityMode.TransportWithMessageCredential, false);
      result.Namespace = BindingNamespace;
      result.Name = "WSFederationHttpBinding";
      result.Security.Message.IssuedTokenType = "http://docs.oasis-open.org/wss/oasis-wss-saml-token-profile-1.1#SAMLV1.1";
      result.Security.Message.NegotiateServiceCredential = false;
      result.Security.Message.IssuerBinding = issuerBinding;
      result.Security.Message.IssuerAddress = issuerAddress;
      SetOptions(options, result);
      return result;
    }

    /// <summary>
    /// Duplicated for BasicHttpBinding because the two binding families share no base type exposing
    /// these properties; any new option must be added to both.
    /// </summary>
    private static void SetOptions(StandardServiceBindingOptions options, WSHttpBindingBase binding) {
      if (options != null) {
        if (options.MaxReceivedMessageSize.HasValue) {
          binding.MaxReceivedMessageSize = options.MaxReceivedMessageSize.Value;
        }
        if (options.MaxArrayLength.HasValue) {
          binding.ReaderQuotas.MaxArrayLength = options.MaxArrayLength.Value;
        }
        if (options.MaxStringContentLength.HasValue) {
          binding.ReaderQuotas.MaxStringContentLength = options.MaxStringContentLength.Value;
        }
        if (options.SendTimeout.HasValue) {
          binding.SendTimeout = options.SendTimeout.Value;
        }
        if (options.ReceiveTimeout.HasValue) {
          binding.ReceiveTimeout = options.ReceiveTimeout.Value;
        }
        if (options.MessageEncoding.HasValue) {
          // Lets callers switch to MTOM or back to Text after the binding is built.
          binding.MessageEncoding = options.MessageEncoding.Value;
        }
        if (options.MaxBufferPoolSize.HasValue) {
          binding.MaxBufferPoolSize = options.MaxBufferPoolSize.Value;
        }
      }
    }

    private static void SetOptions(StandardServiceBindingOptions options, BasicHttpBinding binding) {
      if (options != null) {
        if (options.MaxReceivedMessageSize.HasValue) {
          binding.MaxReceivedMessageSize = options.MaxReceivedMessageSize.Value;
        }
        if (options.MaxArrayLength.HasValue) {
          binding.ReaderQuotas.MaxArrayLength = options.MaxArrayLength.Value;
        }
        if (options.MaxStringContentLength.HasValue) {
          binding.ReaderQuotas.MaxStringContentLength = options.MaxStringContentLength.Value;
        }
        if (options.SendTimeout.HasValue) {
          binding.SendTimeout = options.SendTimeout.Value;
        }
        if (options.ReceiveTimeout.HasValue) {
          binding.ReceiveTimeout = options.ReceiveTimeout.Value;
        }
        if (options.MessageEncoding.HasValue) {
          binding.MessageEncoding = options.MessageEncoding.Value;
        }
        if (options.MaxBufferPoolSize.HasValue) {
          binding.MaxBufferPoolSize = options.MaxBufferPoolSize.Value;
        }
      }
    }

    /// <summary>
    /// Gets the default Http binding without protection.
    /// Creates a new instance if not already created.
    /// </summary>
    [SuppressMessage("Design", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
    public static Binding DefaultHttpSoap11BindingWithoutProtection {
      get {
        if (defaultHttpSoap11BindingWithoutProtection == null) {
          // Double-checked locking: the outer check avoids the lock once built, the inner one
          // stops two threads that both saw null from each creating an instance.
          lock (typeof(StandardBindings)) {
            if (defaultHttpSoap11BindingWithoutProtection == null) {
              defaultHttpSoap11BindingWithoutProtection = CreateDefaultHttpSoap11BindingWithoutProtection(null);
            }
          }
        }
        return defaultHttpSoap11BindingWithoutProtection;
      }
    }

    /// <summary>
    /// Gets the default http binding with asymmetric certificate keys.
    /// Creates a new instance if not already created.
    /// </summary>
    [SuppressMessage("Design", "CA1065:Do not raise exceptions in unexpected locations", Justification = "<Pending>")]
    public static Binding DefaultHttpSoap11BindingWithAsymmetricSecurity {
      get {
        if (defaultHttpSoap11BindingWithAsymmetricSecurity == null) {
          lock (typeof(StandardBindings)) {
            if (defaultHttpSoap11BindingWithAsymmetricSecurity == null) {
              defaultHttpSoap11BindingWithAsymmetricSecurity = CreateDefaultHttpSoap11BindingWithAsymmetricSecurity(null);
            }
          }
        }
        return defaultHttpSoap11BindingWithAsymmetricSecurity;
      }
    }


    /// <summary>
    /// This name is not used to build any binding in this class.
    /// </summary>
    public const string DefaultHttpApiJsonBindingName = "http-json-1";

    #endregion Normal bindings

  }
}
