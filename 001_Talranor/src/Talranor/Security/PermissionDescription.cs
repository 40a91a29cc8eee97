using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Messaging;
using System.Security.Permissions;
using System.Text;

namespace Talranor.Security
{
    /// <summary>
    /// Represents a permission without any specific rights.
    /// </summary>
    [Serializable]
    public class PermissionDescription
    {
        private string name;
        private string displayName;

        public PermissionDescription(string name, string displayName)
        {
            if (name == null)
                throw new ArgumentNullException("name");

            if (displayName == null)
                throw new ArgumentNullException("displayName");

            this.name = name;
            this.displayName = displayName;
        }

        public string Name
        {
            get { return name; }
        }

        public string DisplayName
        {
            get { return displayName; }
        }

        #region ToString

        public override string ToString()
        {
            return displayName;
        }

        #endregion
    }

    /// <summary>
    /// Represents a state bag that makes assumptions about the state held in it (fast).
    /// </summary>
    [Serializable()]
    public class SimpleStateBag : IEnumerable
    {
        private HybridDictionary inner;

        public SimpleStateBag()
        {
            inner = new HybridDictionary();
        }

        public object this[string key]
        {
            get
            {
                return inner[key];
            }

            set
            {                
                inner[key] = value;
            }
        }

        public int Count
        {
            get { return inner.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return inner.Values.GetEnumerator();
        }
    }

    /// <summary>
    /// Used to temporarily indicate that a certain login should act anonymus on the thread using the given scope.
    /// </summary>
    public class AnonymousCredentialScope : IDisposable
    {
        [ThreadStatic()]
        private static bool isActived = false;

        /// <summary>
        /// Constructs a anonymous scope and associates it with the current thread.
        /// </summary>
        public AnonymousCredentialScope()
        {
            if (isActived)
                throw new InvalidOperationException("A anonymous credentials scope has already been defined on the current thread.");

            isActived = true;
        }

        /// <summary>
        /// Releases the anonymous login scope.
        /// </summary>
        public void Dispose()
        {
            isActived = false;
        }

        /// <summary>
        /// Gets a value indicating if the current thread has defined a anonymous scope.
        /// </summary>
        public static bool IsInAnonymousScope
        {
            get
            {
                return isActived;
            }
        }
    }

    #region Password scope

    /// <summary>
    /// A authentication package that can be used to log in (as opposed to log in using Windows credentials)
    /// </summary>
    public class AuthenticationPackage
    {
        private string federation;
        private string loginName;
        private string password;

        /// <summary>
        /// Constructs a authentication package using a federation, user login name and password value.
        /// </summary>
        /// <param name="federation">The federation to authenticate with.</param>
        /// <param name="loginName">User login name (as opposed to display name).</param>
        /// <param name="password">Password in clear text.</param>
        public AuthenticationPackage(string federation, string loginName, string password)
        {
            if (loginName == null)
                throw new ArgumentNullException("loginName");

            if (password == null)
                throw new ArgumentNullException("password");

            this.federation = federation;
            this.loginName = loginName;
            this.password = password;
        }

        public string Federation
        {
            get { return federation; }
        }

        public string LoginName
        {
            get { return loginName; }
        }

        //
        // Not available - encodes password
        //
        internal string Password
        {
            get { return password; }
        }

        public override string ToString()
        {
            NamedParameterCollection parameters = new NamedParameterCollection();
            parameters.Add("federation", federation);
            parameters.Add("loginName", loginName);
            parameters.Add("password", password);

            return "hap-v1:" + Convert.ToBase64String(Encoding.ASCII.GetBytes(parameters.ToString()));
        }

        /// <summary>
        /// Parses a authentication package from a given string.
        /// </summary>
        /// <param name="s">String representation of a AuthenticationPackage class instance.</param>
        /// <returns>Authentication instance.</returns>
        public static AuthenticationPackage Parse(string s)
        {
            if (s == null)
                throw new ArgumentNullException("AuthenticationPackage");

            if (s.Length < 5)
                throw new ArgumentException("The AuthenticationPackage must contain at least 5 characters.");

            if (s.StartsWith("hap-v1:"))
            {
                s = s.Substring(7);
                NamedParameterCollection parameters = NamedParameterCollection.Parse(Encoding.ASCII.GetString(Convert.FromBase64String(s)));
                return new AuthenticationPackage(parameters.GetString("federation", null), parameters.GetString("loginName"), parameters.GetString("password"));
            }
            else
            {
                throw new FormatException("The encoding of the provided AuthenticationPackage is not supported or invalid.");
            }
        }
    }


    #endregion

    /// <summary>
    /// A helper instance that prepares the developer for security and credential features 
    /// in a .NET remoting application.
    /// </summary>
    public class ClientRemotingHelper
    {
        public ClientRemotingHelper()
        {
        }

        /// <summary>
        /// Initialize a channel with support for two-way password and windows 
        /// authentication as well as the security cryptography features. Use this method for clients
        /// instead of the common RemotingConfiguration class.
        /// </summary>
        /// <param name="acceptIncomming">Indicates whether the client
        /// may accept incoming connections (#callbacks).</param>
        public static void Initialize(bool acceptIncomming)
        {
            lock (typeof(ClientRemotingHelper))
            {
                if (ChannelServices.GetChannel("tcp") == null)
                {
                    BinaryServerFormatterSinkProvider sinkProv;

                    if (acceptIncomming)
                    {
                        sinkProv = new BinaryServerFormatterSinkProvider();
                        sinkProv.TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Low;

                        Talranor.Security.Remoting.ClientAuthenticationSinkProvider cliProv = new Talranor.Security.Remoting.ClientAuthenticationSinkProvider();                        
                        cliProv.Next = new BinaryClientFormatterSinkProvider();
                        IDictionary hash = new Hashtable();
                        hash.Add("port", 0);
                        TcpChannel chn = new TcpChannel(hash, cliProv, sinkProv);
                        ChannelServices.RegisterChannel(chn, false);
                    }
                    else
                    {
                        Talranor.Security.Remoting.ClientAuthenticationSinkProvider cliProv = new Talranor.Security.Remoting.ClientAuthenticationSinkProvider();
                        cliProv.Next = new BinaryClientFormatterSinkProvider();
                        IDictionary hash = new Hashtable();
                        hash.Add("port", 0);
                        TcpClientChannel tcc = new TcpClientChannel(hash, cliProv);
                        ChannelServices.RegisterChannel(tcc, false);
                    }
                }
            }
        }

    }

    /// <summary>
    /// A container for the client-side state in a delegation negotation between a local federation member
    /// and a remote authority/federation member.
    /// </summary>
    [Serializable]
    public class DelegationChallenge
    {
        /// <summary>
        /// Gets the application name of the provider.
        /// </summary>
        public readonly string ApplicationName;

        /// <summary>
        /// Gets the server name of the provider.
        /// </summary>
        public readonly string ServerName;

        /// <summary>
        /// Gets the federation member GUID of the provider.
        /// </summary>
        public readonly string FederationMemberGuid;

        /// <summary>
        /// Gets the federation member friendly name of the provider.
        /// </summary>
        public readonly string FederationMemberFriendlyName;

        #region Construction

        /// <summary>
        /// Constructs a challenge instance.
        /// </summary>
        /// <param name="applicationName">Sender's application name.</param>
        /// <param name="serverName">Sender's server name.</param>
        /// <param name="federationMemberGuid">Sender's assigned federation member guid.</param>
        /// <param name="federationMemberFriendlyName">Sender's friendly name.</param>
        public DelegationChallenge(string applicationName, string serverName, string federationMemberGuid, string federationMemberFriendlyName)
        {
            this.ApplicationName = applicationName;
            this.ServerName = serverName;
            this.FederationMemberGuid = federationMemberGuid;
            this.FederationMemberFriendlyName = federationMemberFriendlyName;
        }

        #endregion
    }

    /// <summary>
    /// Represents the challenge response in a remoting two-way password negotiation.
    /// </summary>
    [Serializable]
    public class DelegationChallengeResponse
    {
        // Encrypted using public key of caller
        public readonly string EncryptedStateKey;
        public readonly string FederationMemberGuid;
        public readonly string FederationMemberFriendlyName;

        public DelegationChallengeResponse(string encryptedStateKey, string federationMemberGuid, string federationMemberFriendlyName)
        {
            this.EncryptedStateKey = encryptedStateKey;
            this.FederationMemberGuid = federationMemberGuid;
            this.FederationMemberFriendlyName = federationMemberFriendlyName;
        }
    }

    /// <summary>
    /// Represent password credentials that can be used to login on an Akt application or similar.
    /// Password are sent in a non-repudiaded way.
    /// </summary>
    public class PasswordCredentials
    {
        [ThreadStatic]
        private static PasswordCredentials current;
        internal readonly string Federation;
        internal readonly string LoginName;
        internal readonly string Password;
        private NameValueCollection sessionIdentifiers;

        public PasswordCredentials(AuthenticationPackage authenticationPackage)
        {
            this.Federation = authenticationPackage.Federation;
            this.LoginName = authenticationPackage.LoginName;
            this.Password = authenticationPackage.Password;
        }

        public PasswordCredentials(string federation, string loginName, string password)
        {
            this.Federation = federation;
            this.LoginName = loginName;
            this.Password = password;
        }

        public PasswordCredentials(string loginName, string password)
        {
            this.LoginName = loginName;
            this.Password = password;
        }

        /// <summary>
        /// Gets the current login with password on this thread.
        /// </summary>
        public static PasswordCredentials Current
        {
            get { return current; }
            set { current = value; }
        }

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlPolicy)]
        internal string GetSessionIdentifier(string key)
        {
            if (sessionIdentifiers == null)
            {
                sessionIdentifiers = new NameValueCollection();
            }

            return sessionIdentifiers[key];
        }

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlPolicy)]
        internal void SetSessionIdentifier(string key, string id)
        {
            if (sessionIdentifiers == null)
            {
                sessionIdentifiers = new NameValueCollection();
            }

            sessionIdentifiers[key] = id;
        }

        public void IndicatePasswordEnabled(IMessage msg)
        {
            msg.Properties["lm.PasswordFederation"] = this.Federation;
            msg.Properties["lm.PasswordUser"] = this.LoginName;
        }

        /// <summary>
        /// Gets the login name of the user.
        /// </summary>
        public string Name
        {
            get
            {
                return LoginName;
            }
        }

        public string FederationGuid
        {
            get
            {
                return Federation;
            }
        }
    }

    /// <summary>
    /// Temporarily indicates that a certain login should act as password credentials the given scope.
    /// </summary>
    public class PasswordCredentialScope : IDisposable
    {
        public PasswordCredentialScope(AuthenticationPackage authenticationPackage)
        {
            if (PasswordCredentials.Current != null)
                throw new InvalidOperationException("A password credentials scope has already been defined on the current thread.");

            PasswordCredentials.Current = new PasswordCredentials(authenticationPackage);
        }

        public PasswordCredentialScope(string loginName, string password)
        {
            if (PasswordCredentials.Current != null)
                throw new InvalidOperationException("A password credentials scope has already been defined on the current thread.");

            PasswordCredentials.Current = new PasswordCredentials(null, loginName, password);
        }

        public PasswordCredentialScope(string federation, string loginName, string password)
        {
            if (PasswordCredentials.Current != null)
                throw new InvalidOperationException("A password credentials scope has already been defined on the current thread.");

            PasswordCredentials.Current = new PasswordCredentials(federation, loginName, password);
        }

        /// <summary>
        /// Releases the password login scope.
        /// </summary>
        public void Dispose()
        {
            PasswordCredentials.Current = null;
        }
    }

    #region Challenge-response infrastructures

    /// <summary>
    /// Represents the initial state of a one-way password authentication between a 
    /// client distributed history instance and a web service on a remote authority instance.
    /// No plain-text password are involved in the exchange and the password is
    /// ensured to be both unknown to attackers and resilient to replay attacks.
    /// </summary>
    [Serializable]
    public class PasswordChallenge
    {
        public byte[] Salt;
        public string Challenge;
        public string StateKey;
        public string Federation;
        public PasswordChallengeMethod[] Methods;
        public string Algorithm;

        public PasswordChallenge(byte[] salt, string challenge, string stateKey, string federation, string algorithm)
        {
            this.Salt = salt;
            this.Challenge = challenge;
            this.StateKey = stateKey;
            this.Federation = federation;
            this.Algorithm = algorithm;
        }
    }

    /// <summary>
    /// Represents the challenge response in a remoting two-way password negotiation.
    /// </summary>
    [Serializable]
    public class PasswordChallengeResponse
    {
        public readonly string Response;
        public readonly string ResponseType;
        public readonly string StateKey;
        public readonly string Federation;

        public PasswordChallengeResponse(string federation, string response, string stateKey)        
        {
            this.Federation = federation;
            this.Response = response;
            this.StateKey = stateKey;
        }

        public PasswordChallengeResponse(string federation, string response, string responseType, string stateKey)
        {
            this.Federation = federation;
            this.Response = response;
            this.ResponseType = responseType;
            this.StateKey = stateKey;
        }
    }

    #endregion
}
