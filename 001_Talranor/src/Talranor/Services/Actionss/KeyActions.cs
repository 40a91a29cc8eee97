/*
 * Console commands for inspecting and managing protection keys in the default key storage. Get_Key
 * prints a report in three parts: stored keys grouped by purpose, the issuer keys from the
 * application configuration when it can be obtained, and the current transport, data and auth
 * keys. The New_ commands add a data or transport key whose not-before lies a given number of
 * minutes ahead. Set_KeyExpires passes a key id and a parsed date to the storage's ChangeKey.
 */
using Talranor.Actions;
using Talranor.Security;
using Miroto.Common.Security;
using Miroto.Common.Security.Configuration;
using Miroto.Common.Security.Keys;
using Miroto.Common.Security.Keys.DataProtection;
using Miroto.Common.Security.Keys.Store;
using Miroto.Common.Security.Keys.Transport;
using System;
using System.Collections.Generic;
using System.Linq;
using Talranor.Extensibility;

namespace Talranor.Services.Actionss
{
    internal sealed class KeyActions
    {
        /// <summary>
        /// The private constructor prevents instances; every command is a static method.
        /// </summary>
        private KeyActions()
        {
        }

        [ConsoleAction("List keys.")]
        internal static void Get_Key(ConsoleResult result, string cmd, object[] args)
        {
            var keyStorage = ProtectionKeyStorage.DefaultRequired;

            result.WriteLine($"Local Time: {DateTime.Now}");

            // top stays true until a section has been written, so a blank separator line goes only
            // between sections and never before the first one.
            var top = true;
            // Keys are grouped by purpose in the order the storage lists them; each group gets a
            // heading line followed by one line per key.
            foreach(var keyGroup in keyStorage.ListKeys().GroupBy(i => i.Purpose))
            {
                if(!top)
                {
                    result.WriteLine(null);
                }

                result.WriteLine($"{keyGroup.Key}:");
                foreach(var item in keyGroup)
                {
                    // Validity is checked against UtcNow while the displayed dates are converted
                    // with ToLocalTime, matching the local time printed at the top.
                    result.WriteLine($"- {item.Id}, {item.Type}, protect: {item.UseCounterProtect}, unprotect: {item.UseCounterUnprotect}, valid now: {item.IsReadyToProtectNowOrFuture(DateTime.UtcNow)}, created: {item.Created.ToLocalTime()}, not before: {item.NotBefore.ToLocalTime()}, not after: {item.NotAfter.ToLocalTime()}, revokedAfter: {item.RevokedAfter.ToLocalTime()}");
                }

                top = false;
            }

            var appConfig = default(ApplicationConfiguration);
            // With throwIfNotEnabled false and the null-conditional call, a missing provider or a
            // null result leaves appConfig null, and both issuer sections are skipped.
            appConfig = SecurityServices.GetProvider(throwIfNotEnabled: false)?.TryGetAppConfig(maxWaitMilliseconds: 1000);
            if(appConfig != null)
            {
                // The == true comparison treats a null key list the same as an empty one, so no
                // heading is printed without keys.
                if(appConfig.IssuerAuthorityKeys?.Any() == true)
                {
                    if(!top)
                    {
                        result.WriteLine(null);
                    }

                    result.WriteLine("IssuerAuthority:");
                    foreach(var key in appConfig.IssuerAuthorityKeys)
                    {
                        // RevokedAfter is nullable here, so a key without a revocation time prints
                        // an empty value.
                        result.WriteLine($"- {key.Key.Kid}, {key.Type}, {key.Key.Kty}, valid now: {key.IsValid(DateTime.UtcNow)}, created: {key.Created.ToLocalTime()}, not after: {key.ValidTo.ToLocalTime()}, revokedAfter: {key.RevokedAfter?.ToLocalTime()}");
                    }
                    top = false;
                }

                if(appConfig.IssuerTransportKeys?.Any() == true)
                {
                    if(!top)
                    {
                        result.WriteLine(null);
                    }

                    result.WriteLine("IssuerTransport:");
                    foreach(var key in appConfig.IssuerTransportKeys)
                    {
                        result.WriteLine($"- {key.Id}, {key.Type}, valid now: {key.IsValid(DateTime.UtcNow)}, created: {key.Created.ToLocalTime()}, not after: {key.ValidTo.ToLocalTime()}, revokedAfter: {key.RevokedAfter?.ToLocalTime()}");
                    }
                    top = false;
                }
            }

            // Both key providers may come back null; every later use goes through ?. so a missing
            // provider shows as (none) instead of throwing.
            var dataKeys = ObjectActivator.Activate<IDataProtectionKeys>();
            var transportKeys = ObjectActivator.Activate<INetworkTransportKeys>();

            var makerCert = transportKeys?.GetCurrentKey();
            var dataCert = dataKeys?.GetCurrentProtectKeySymmetric(required: false);
            // autoCreate false keeps this report from creating an auth key when none is current.
            var authCert = keyStorage.GetCurrentCertificateKey(
                ProtectionKeyPurposeId.Auth, autoCreate: false);

            var makerCertificate = makerCert?.GetCertificate(new ProtectionKeyUsageArgs(ProtectionKeyUsageType.None));
            var authCertificate = authCert?.GetCertificate(new ProtectionKeyUsageArgs(ProtectionKeyUsageType.None));

            // This blank line is written unconditionally, so the Active Keys block is separated
            // even when no earlier section printed.
            result.WriteLine(null);
            result.WriteLine("Active Keys:");
            // makerCert.KeyId is dereferenced only when a certificate was obtained, which means
            // makerCert itself is non-null on that branch.
            result.WriteLine($"- Transport: {(makerCertificate == null ? "(none)" : makerCert.KeyId + $", subject: {makerCertificate?.GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false)}")}, nextChange: {makerCert?.NextChange.ToLocalTime()}, {makerCert?.NextKeyId ?? "(none)"}");
            // The data entry counts as (none) when there is no current symmetric key, even if the
            // key object itself exists.
            result.WriteLine($"- Data: {(dataCert?.SymmetricKey == null ? "(none)" : dataCert.KeyId + "")}, nextChange: {dataCert?.NextChange.ToLocalTime()}, {dataCert?.NextKeyId ?? "(none)"}");
            result.WriteLine($"- Auth: {(authCertificate == null ? "(none)" : authCert.KeyId + $", subject: {authCertificate?.GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false)}")}, nextChange: {authCert?.NextChange.ToLocalTime()}, {authCert?.NextKeyId ?? "(none)"}");
        }

        [ConsoleAction("Create a new data protection key, with not_before set to the specified number of minutes in the future to allow time for replication and manual reconfiguration when necessary.")]
        internal static void New_DataProtectionKey(ConsoleResult result, string cmd, object[] args)
        {
            // A null or empty argument array fails before the key storage is touched.
            if(args == null || args.Length == 0)
            {
                throw new InvalidOperationException("Expected [notBeforeMinutes]");
            }

            // int.Parse throws on a null or non-numeric argument; for example, 30 puts not-before
            // 30 minutes after the current UTC time.
            var notBeforeMinutes = int.Parse(args[0]?.ToString());

            var keyStorage = ProtectionKeyStorage.DefaultRequired;

            var now = DateTime.UtcNow;

            // The current UTC time and that time plus the minutes are passed with the Data
            // purpose, so the printed NotBefore is labelled UTC.
            var key = keyStorage.AddSymmetricKey(ProtectionKeyPurposeId.Data, now, now.AddMinutes(notBeforeMinutes));

            result.WriteLine($"--> Key {key.Id} created, not before: {key.NotBefore} (UTC)");
        }

        [ConsoleAction("Create a new transport key, with not_before set to the specified number of minutes in the future to allow time for replication and manual reconfiguration when necessary.")]
        internal static void New_TransportKey(ConsoleResult result, string cmd, object[] args)
        {
            if(args == null || args.Length == 0)
            {
                throw new InvalidOperationException("Expected [notBeforeMinutes]");
            }

            var notBeforeMinutes = int.Parse(args[0]?.ToString());

            var keyStorage = ProtectionKeyStorage.DefaultRequired;

            var now = DateTime.UtcNow;

            // Same flow as the data key command, but a certificate key with the Transport purpose
            // is added.
            var key = keyStorage.AddCertificateKey(ProtectionKeyPurposeId.Transport, now, now.AddMinutes(notBeforeMinutes));

            result.WriteLine($"--> Key {key.Id} created, not before: {key.NotBefore} (UTC)");
        }

        [ConsoleAction("Expire a protection key to a specified date and time")]
        internal static void Set_KeyExpires(ConsoleResult result, string cmd, object[] args)
        {
            // Two arguments are needed; zero, one or a null array all fail here before anything is
            // parsed.
            if((args?.Length ?? 0) <= 1)
            {
                throw new InvalidOperationException("Expected [key id] [notBefore date]");
            }

            var keyId = args[0]?.ToString();
            // DateTime.Parse uses the current culture and throws on text it cannot read; the value
            // goes to ChangeKey as parsed, without conversion to UTC.
            var notBefore = DateTime.Parse(args[1]?.ToString());

            var keyStorage = ProtectionKeyStorage.DefaultRequired;

            keyStorage.ChangeKey(keyId, notBefore);

            result.WriteLine("--> Key " + keyId + " expiration updated");
        }
    }
}
