/*
 * Supplies the application's RSA private key from a machine-level CSP key container, loaded once
 * and cached for the process. GetPrivateKeyRsa lazily calls ReadRsaKey under a lock. ReadRsaKey
 * picks the container name from the instance id and hosting environment, reads UseExportableKey to
 * choose exportability, and lets BuildingPrivateKeyParameters subscribers adjust the CSP
 * parameters before the provider opens. Reading UseExportableKey locks it, so it must be set
 * before the first key load.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Talranor.Hosting;
using Miroto.IO;

namespace Miroto.Common.Security.Keys
{
	public static class ApplicationKeyStore
	{
        /// <summary>
        /// Cached key: null until the first GetPrivateKeyRsa call, then shared for the rest of the
        /// process.
        /// </summary>
        private static RSA rsaKey;
        private static bool useExportableKey;
        /// <summary>
        /// Set by the first read of UseExportableKey. After that the setter throws, so the flag
        /// used for the loaded key cannot change later.
        /// </summary>
        private static bool useExportableKeyAccessed;

        public static bool UseExportableKey
        {
            get
            {
                useExportableKeyAccessed = true;
                return useExportableKey;
            }
            set
            {
                if (useExportableKeyAccessed)
                    throw new InvalidOperationException("UseExportableKey cannot be set since it has already been read.");
                useExportableKey = value;
            }
        }

        public static RSA GetPrivateKeyRsa()
        {
            // Double-checked locking: the unlocked test skips the lock once the key is loaded, and
            // the second test inside the lock stops two racing threads from both calling
            // ReadRsaKey.
            if (rsaKey == null)
            {
                lock (typeof(ApplicationKeyStore))
                {
                    if (rsaKey == null)
                        rsaKey = ReadRsaKey();
                }
            }

            return rsaKey;
        }

        static RSA ReadRsaKey()
        {
            const int size = 3072;

            var keyFileName = HostEnvironment.RunningInContainer ?
                Path.Combine(HostEnvironment.ConfigurationPath, "ApplicationKey.rsa".PlatformPath()) :
                Path.Combine(HostEnvironment.ConfigurationPath, $"Miroto.PrivateKey.AppKey-{ApplicationInstance.ApplicationInstanceId}.rsa".PlatformPath());

            string keyName;
            if (ApplicationInstance.HostingSupportEnvironment == HostingSupportEnvironmentType.Development)
            {
                // Development uses a per-user key container when one exists, otherwise the shared
                // per-instance container.
                keyName = "Miroto AppKey " + ApplicationInstance.ApplicationInstanceId + " " + Environment.UserName;

                if (KeyContainerExists(keyName) == false)
                {
                    keyName = "Miroto AppKey " + ApplicationInstance.ApplicationInstanceId;
                }
            }
            else
            {
                // Other environments use one key container per application instance.
                keyName = "Login Application Instance Key " + ApplicationInstance.ApplicationInstanceId;
            }

            try
            {
                // UseMachineKeyStore puts the container in the machine store rather than the user
                // profile. Reading UseExportableKey here picks archivable or non-exportable and
                // also locks that setting.
                var parms = new CspParameters
                {
                    Flags = CspProviderFlags.UseMachineKeyStore | (UseExportableKey ? CspProviderFlags.UseArchivableKey : CspProviderFlags.UseNonExportableKey),
                    KeyContainerName = keyName
                };
                // Subscribers get the CspParameters as sender, with null event args, and can
                // change them before the provider is built.
                BuildingPrivateKeyParameters?.Invoke(parms, null);
                // Opens the named container; the CSP generates a new 3072-bit key in it when the
                // container holds none yet.
                var provider = new RSACryptoServiceProvider(size, parms);
                if (provider == null) 
                    throw new ApplicationException($"Failed to load PrivateKey from KeyContainer '{keyName}'.");

                return provider;
            }
            catch (System.Threading.ThreadAbortException)
            {
                // ThreadAbortException is rethrown as-is so the catch below does not wrap it.
                throw;
            }
            catch (Exception  x)
            {
                // Every other failure is wrapped with the container name in the message, and the
                // original is kept as the inner exception.
                throw new ApplicationException($"Unable to open the private key of this application (stored in keycontainer {keyName}). You may need to delete and recreate the securitybinding to the login server. If this is a development environment, verify that you have changed the App Pool in the IIS manager.", x);
            }
        }

        /// <summary>
        /// Creates a new 3072-bit key in memory. It is neither stored nor cached, so
        /// GetPrivateKeyRsa keeps returning the container key.
        /// </summary>
        public static RSA GeneratePrivateKey()
        {
            return RSA.Create(3072);      // Core PK defaults to 2048
        }

        static void WriteKeyFile(string keyFile, RSA newKey)
        {
            throw new NotSupportedException("WriteKeyFile requires .net 5 or later");
        }

        [System.Diagnostics.DebuggerStepThrough]
        private static bool KeyContainerExists(string keyName)
        {
            // UseExistingKey makes the constructor throw when the container is missing, and the
            // catch turns that into false. Any other failure also reads as false.
            var parms = new CspParameters
            {
                KeyContainerName = keyName,
                Flags = CspProviderFlags.UseMachineKeyStore | CspProviderFlags.UseExistingKey
            };

            try
            {
                var provider = new RSACryptoServiceProvider(parms);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static event EventHandler BuildingPrivateKeyParameters;
    }
}
