/*
 * Keeps an in-memory set of protection keys loaded from ".key" files in one directory. Each file's
 * name carries the key's purpose, id, type and validity dates, and its content holds the key data.
 * The constructor picks the directory and calls Initialize, which creates the directory if needed,
 * attaches a file watcher and does the first ReadKeys. Each later change, whether a watcher event
 * or a write through this class, rebuilds the whole dictionary, swaps it into keySet and raises
 * Changed. Lookups for the current certificate or symmetric key filter that dictionary by purpose
 * and type. With autoCreate, they create, write and reload a key under writeLock when no key is
 * ready.
 */
using Talranor;
using Microsoft.IdentityModel.Tokens;
using Miroto.Common.Errors.Reporting;
using Miroto.Common.Hosting.Abstractions;
using Miroto.Security.Cryptography;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace Miroto.Common.Security.Keys.Store
{
    /// <summary>
    /// Stores protection keys as files in a directory.
    /// </summary>
    public class DirectoryProtectionKeyStorage : IProtectionKeyStorage
    {
        private readonly IHostEnvironmentService hostEnvironment;
        private readonly IErrorReportingService errorReportingService;
        private readonly IKeyBuilder keyBuilder;
        private const ProtectionKeyTypeId DefaultCertificateKeyType = ProtectionKeyTypeId.CertRsaSha256Pkcs1;
        private const ProtectionKeyTypeId DefaultSymmetricKeyType = ProtectionKeyTypeId.Aes256;
        private const string KeyFileExtension = ".key";
        /// <summary>
        /// Tolerance used by ResolveSymmetricUnprotectKey for NotBefore, NotAfter and RevokedAfter.
        /// For example, a key whose NotAfter is 12:00:00 still resolves until 12:01:30.
        /// </summary>
        private const int ClockSkewSeconds = 90;
        /// <summary>
        /// Keyed by key id. ReadKeys replaces this dictionary as a whole and never mutates the one
        /// already assigned, so callers that enumerate it keep a consistent snapshot.
        /// </summary>
        private Dictionary<string, ProtectionKey> keySet;
        /// <summary>
        /// True while a delayed reload is pending, so a burst of watcher events leads to a single
        /// reload. It is read and written only under lock(this).
        /// </summary>
        private bool watcherReading = false;
        private FileSystemWatcher watcher;
        /// <summary>
        /// Initial count 1. The autoCreate paths take it so that two callers who both find no
        /// current key do not each create one.
        /// </summary>
        private SemaphoreSlim writeLock = new SemaphoreSlim(1);

        public DirectoryProtectionKeyStorage(
            IHostEnvironmentService hostEnvironment = null,
            IErrorReportingService errorReportingService = null,
            IKeyBuilder keyBuilder = null)
        {
            this.hostEnvironment = hostEnvironment ?? HostEnvironmentService.DefaultRequired;
            this.errorReportingService = errorReportingService ?? ErrorReportingService.DefaultRequired;
            this.keyBuilder = keyBuilder ?? new KeyBuilder();

            // Directory resolution order: the configured option; otherwise "../Keys" under the
            // configuration path if that directory exists; otherwise "Keys" under it, which
            // Initialize creates when missing.
            string directory = this.hostEnvironment.GetConfigurationOption("ProtectionKeyStorage.Directory");
            if (directory == null)
            {
                directory = this.hostEnvironment.GetConfigurationPath("../Keys");
                if (!Directory.Exists(directory))
                {
                    directory = this.hostEnvironment.GetConfigurationPath("Keys");
                }
            }
            Initialize(directory);
        }

        public string StoragePath { get; private set; }

        public bool Monitor { get; private set; }

        public bool Writable { get; private set; }

        public event Action Changed;

        private void Initialize(string path, bool monitor = true)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }
            // The path is made absolute so that file names built with Path.Combine match the full
            // paths returned by Directory.GetFiles, which the throwOnErrorIfFileName comparison in
            // ReadKeys depends on.
            StoragePath = Path.GetFullPath(path);
            Monitor = monitor;
            if (!Directory.Exists(StoragePath))
            {
                Directory.CreateDirectory(StoragePath);
            }
            if (monitor)
            {
                try
                {
                    // The "*.key" filter means the extensionless "writable" marker file raises no
                    // events. Adding or removing that file changes Writable only at the next
                    // reload caused by a key file or a write.
                    watcher = new FileSystemWatcher(StoragePath, "*" + KeyFileExtension)
                    {
                        NotifyFilter = NotifyFilters.FileName
                    | NotifyFilters.DirectoryName
                    | NotifyFilters.Size
                    | NotifyFilters.LastWrite
                    | NotifyFilters.CreationTime
                    | NotifyFilters.Security
                    };
                    // All five events, including Error, go to the same debounced handler. Even
                    // when notifications are lost, the directory is rescanned in full.
                    watcher.Changed += (sender, args) => FileChangedHandler();
                    watcher.Created += (sender, args) => FileChangedHandler();
                    watcher.Deleted += (sender, args) => FileChangedHandler();
                    watcher.Renamed += (sender, args) => FileChangedHandler();
                    watcher.Error += (sender, args) => FileChangedHandler();
                    watcher.EnableRaisingEvents = true;
                }
                catch (IOException ioex)
                {
                    // Only an IOException is caught here. The storage then keeps working from the
                    // initial read but does not pick up later file changes on its own.
                    Talranor.Hosting.Debugging.WriteLine($"Failed to setup file system watcher for {nameof(DirectoryProtectionKeyStorage)}: " + ioex.Message);
                }
            }
            // The synchronous first read means keySet is non-null before the constructor returns,
            // which ListKeys, ResolveSymmetricUnprotectKey and the lookups rely on.
            ReadKeys();
        }

        /// <summary>
        /// Debounces watcher events. The first event sets watcherReading and schedules a reload 100
        /// ms later; events within that window return at once. The flag is cleared before ReadKeys
        /// runs, so an event that arrives during the read schedules another reload that picks up
        /// files changed mid-read.
        /// </summary>
        private void FileChangedHandler()
        {
            lock (this)
            {
                if (this.watcherReading)
                {
                    return;
                }
                this.watcherReading = true;
            }

            Task.Run(async () =>
            {
                try
                {
                    await Task.Delay(100);
                    lock (this)
                    {
                        this.watcherReading = false;
                    }
                    ReadKeys();
                }
                catch (Exception fex)
                {
                    // Nothing awaits this task, so a failure of the background reload is reported
                    // here instead of propagating.
                    await errorReportingService.ReportAsync(fex);
                }
            });
        }

        /// <summary>
        /// Builds a new dictionary from every key file and then swaps it in. A file that fails to
        /// load is reported and skipped. The exception is the file named by throwOnErrorIfFileName,
        /// usually one just written or renamed, whose error is rethrown to the caller.
        /// </summary>
        private void ReadKeys(string throwOnErrorIfFileName = null)
        {
            Dictionary<string, ProtectionKey> keySet = new Dictionary<string, ProtectionKey>();

            if (Directory.Exists(StoragePath))
            {
                Talranor.Hosting.Debugging.WriteVerboseLine(() => $"Reading keys in {StoragePath}");
                foreach (string fileName in Directory.GetFiles(StoragePath, "*" + KeyFileExtension))
                {
                    try
                    {
                        ProtectionKey key = LoadKeyFile(fileName);
                        Talranor.Hosting.Debugging.WriteVerboseLine(() => $"- {key.Purpose}, type: {key.Type}, id: {key.Id}, not before: {key.NotBefore}, not after: {key.NotAfter}, revoked after: {key.RevokedAfter}");
                        // A second file with an id already present makes Add throw. That file is
                        // then reported as failed, and the first one found in Directory.GetFiles
                        // order is kept.
                        keySet.Add(key.Id, key);
                    }
                    catch (Exception ex)
                    {
                        if (throwOnErrorIfFileName == fileName)
                        {
                            throw;
                        }
                        errorReportingService.Report(new InvalidOperationException("Failed to load key from file " + fileName, ex));
                    }
                }
            }
            else
            {
                Talranor.Hosting.Debugging.WriteLine($"Directory does not exists, will not read keys in {StoragePath}");
            }

            // Recomputed on every read. It is true when the option equals exactly "true"
            // (case-sensitive) or a file named "writable" exists in the directory.
            Writable = hostEnvironment.GetConfigurationOption("ProtectionKeyStorage.Writable") == "true" || File.Exists(Path.Combine(StoragePath, "writable"));
            this.keySet = keySet;
            Talranor.Hosting.Debugging.WriteVerboseLine(() => $"-> {keySet.Count} keys, {keySet?.Values.Count(i => i.IsReadyToProtect(DateTime.UtcNow))} is ready to protect ({string.Join(", ", keySet?.Values.Where(i => i.IsReadyToProtect(DateTime.UtcNow)).Select(i => i.Purpose.ToString() + " " + i.Id))})");

            // Raised on every read: the constructor's initial read, background reloads on a
            // thread-pool thread, and the reloads after writes and renames.
            Changed?.Invoke();
        }

        /// <summary>
        /// Parses the file name: the first comma-separated segment is the purpose, and the rest are
        /// name=value pairs. For example, "&lt;purpose&gt;,id=k1,type=aes256.key" yields purpose
        /// "&lt;purpose&gt;", id "k1" and type Aes256. Both the purpose and the type are parsed
        /// case-insensitively.
        /// </summary>
        private static ProtectionKey LoadKeyFile(string filePath, string dataOverride = null)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            // Splitting on ',' means no value can contain a comma. Segments without '=' are
            // ignored, and a repeated name overwrites the earlier value.
            string[] pass1 = Path.GetFileNameWithoutExtension(filePath).Split(new[] { ',' });
            if (!Enum.TryParse(pass1[0], true, out ProtectionKeyPurposeId purpose))
            {
                throw new InvalidOperationException("Unknown purpose: " + pass1[0]);
            }

            // Parameter names are case-insensitive, so "ID=k1" is accepted. Names and values are
            // trimmed.
            Dictionary<string, string> fileParameters = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            foreach (string parameter in pass1.Skip(1))
            {
                int assign = parameter.IndexOf('=');
                if (assign != -1)
                {
                    fileParameters[parameter.Substring(0, assign).Trim()] = parameter.Substring(assign + 1).Trim();
                }
            }
            if (!fileParameters.TryGetValue("id", out string kid))
            {
                throw new InvalidOperationException("File does not have a kid attribute, ignoring: " + filePath);
            }
            if (!fileParameters.TryGetValue("type", out string keyType))
            {
                throw new InvalidOperationException("File does not have a type attribute, ignoring: " + filePath);
            }
            if (!Enum.TryParse(keyType, true, out ProtectionKeyTypeId type))
            {
                throw new InvalidOperationException("Unknown key type: " + keyType);
            }

            // An absent date segment falls back to a DateTime extreme, leaving that bound open.
            // GetKeyFileName omits the segment again when a date sits at these extremes.
            DateTime created = fileParameters.TryGetValue("created", out string createdValue) ? DateValue("created", createdValue) : DateTime.MinValue.ToUniversalTime();
            DateTime notBefore = fileParameters.TryGetValue("not_before", out string notBeforeValue) ? DateValue("not_before", notBeforeValue) : DateTime.MinValue.ToUniversalTime();
            DateTime notAfter = fileParameters.TryGetValue("not_after", out string notAfterValue) ? DateValue("not_after", notAfterValue) : DateTime.MaxValue.Date.ToLocalTime().ToUniversalTime();
            DateTime revokedAfter = fileParameters.TryGetValue("revoked_after", out string revokedAfterValue) ? DateValue("revoked_after", revokedAfterValue) : DateTime.MaxValue.Date.ToLocalTime().ToUniversalTime();
            // With dataOverride, WriteKeyFile can validate a name and its data before any file
            // exists.
            string data = dataOverride ?? File.ReadAllText(filePath);

            return new ProtectionKey(kid, purpose, type, data, created, notBefore, notAfter, revokedAfter, filePath);
        }

        private string GetKeyFileName(ProtectionKey key)
        {
            // This is the inverse of LoadKeyFile, so the first letter of each enum name is
            // lowercased, which the case-insensitive parse accepts. Dates keep only minutes: a
            // Created of 10:15:42 is written as "10.15" and reloads as 10:15:00.
            string fileName = $"{ToLowerFirstChar(key.Purpose.ToString())},id={key.Id},type={ToLowerFirstChar(key.Type.ToString())}"
                + $",created={DateString(key.Created)}"
                + (key.NotBefore <= DateTime.MinValue ? null : $",not_before={DateString(key.NotBefore)}")
                + (key.NotAfter >= DateTime.MaxValue.Date ? null : $",not_after={DateString(key.NotAfter)}")
                + (key.RevokedAfter >= DateTime.MaxValue.Date ? null : $",revoked_after={DateString(key.RevokedAfter)}")
                + KeyFileExtension;
            return fileName;
        }

        private string ToLowerFirstChar(string v)
        {
            if (string.IsNullOrEmpty(v))
            {
                return v;
            }
            return v.Substring(0, 1).ToLowerInvariant() + v.Substring(1);
        }

        private string DateString(DateTime created)
        {
            // ':' is not allowed in Windows file names, so the time is written with '.'. DateValue
            // turns it back. No zone is written and DateValue assumes UTC, so only UTC values
            // round-trip unchanged.
            return created.ToString("yyyy-MM-dd HH.mm", CultureInfo.InvariantCulture);
        }

        private static DateTime DateValue(string name, string value)
        {
            // Every '.' is replaced, turning "10.15" into "10:15" before parsing.
            value = value?.Replace(".", ":");
            DateTime dtValue;
            try
            {
                // AssumeUniversal reads a zone-less string as UTC, but Parse returns it as local
                // time. ToUniversalTime brings the result back to a UTC-kind value.
                dtValue = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AllowInnerWhite | DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite);
                dtValue = dtValue.ToUniversalTime();
            }
            catch (Exception ex)
            {
                // The date's name is added so the error that ReadKeys reports shows which segment
                // failed.
                throw new InvalidOperationException($"Failed to parse date {name} from value '{value}'", ex);
            }

            return dtValue;
        }

        /// <summary>
        /// Steps run in order: check Writable, build the name, parse the name together with the
        /// in-memory data, then run the type-specific parseTest. The file is written only after all
        /// of these pass, so a key that cannot round-trip never reaches disk. WriteAllText
        /// overwrites a file that has the same name.
        /// </summary>
        private string WriteKeyFile(ProtectionKey key, Action<ProtectionKey> parseTest)
        {
            if (!Writable)
            {
                throw new InvalidOperationException($"A key with purpose {key.Purpose} cannot be issued since the key storage at {StoragePath} is readonly. If this storage should be writeable (typically only when deployed without Miroto Apps, such as Miroto Apps itself), please create a new empty file named 'writable' in the folder {StoragePath} or set the environment variable PROTECTIONKEYSTORAGE_WRITABLE to true, and make sure to sync the keys to all parts of the application manually (applies to shared keys, e g data protection keys). You also need to make sure keys are rotated (manually). If this is an Apps deployed application or Apps configured develoment envionment, the key store should be readonly for the application since keys are managed by Apps. For these types of deployments, please ensure that there are at least one valid key with purpose {key.Purpose} in the Keys tab of the app part in the Miroto Apps Portal.");
            }
            string fileName = Path.Combine(StoragePath, GetKeyFileName(key));
            ProtectionKey newKey = LoadKeyFile(fileName, key.PrivateData) ?? throw new InvalidOperationException("LoadKeyFile returned null for " + fileName);
            parseTest?.Invoke(newKey);
            File.WriteAllText(fileName, key.PrivateData);
            return fileName;
        }

        public IEnumerable<ProtectionKeyStorageListItem> ListKeys()
        {
            // Returns an array ordered by Created, so later reloads do not change what the caller
            // holds.
            return keySet.Select(i => i.Value.ToListItem()).OrderBy(i => i.Created).ToArray();
        }

        /// <summary>
        /// future asks which key would be current at another time. Creation uses double-checked
        /// locking: a check without the lock, then a recheck after Wait, so concurrent callers
        /// create at most one key. The new key's Created is always now, even when future is given.
        /// </summary>
        public ProtectionKeyCurrentCertificate GetCurrentCertificateKey(ProtectionKeyPurposeId purpose, bool autoCreate = false, DateTime? future = null)
        {
            DateTime now = DateTime.UtcNow;
            ProtectionKeyCurrentCertificate current = GetCurrentCertificateKey(purpose, future ?? now);
            if (autoCreate && current.GetCertificate(ProtectionKeyUsageArgs.None) == null)
            {
                try
                {
                    writeLock.Wait();
                    current = GetCurrentCertificateKey(purpose, future ?? now);
                    if (current.GetCertificate(ProtectionKeyUsageArgs.None) == null)
                    {
                        ProtectionKey newKey = keyBuilder.CreateCertificateKey(GetNewKeyId(), DefaultCertificateKeyType, purpose, GetCertificateCommonName(), created: now);
                        string fileName = WriteKeyFile(newKey, CheckLoadedCertificateKey);
                        // Passing the file name makes a failed reload of the new key throw here.
                        // The watcher will still see the new file and trigger another reload
                        // later.
                        ReadKeys(fileName);
                        current = GetCurrentCertificateKey(purpose, future ?? now);
                        if (current.GetCertificate(ProtectionKeyUsageArgs.None) == null)
                        {
                            throw new InvalidOperationException("Failed to create a new certificate key in " + StoragePath + ", key not available after load test.");
                        }
                    }
                }
                finally
                {
                    // Released in finally, so a failed creation does not block later callers.
                    writeLock.Release();
                }
            }
            return current;
        }

        private void CheckLoadedCertificateKey(ProtectionKey loadedKey)
        {
            X509Certificate2 cert = loadedKey.GetCertificate(ProtectionKeyUsageArgs.None);
            if (cert == null)
            {
                throw new InvalidOperationException("GetCertificate returned null for " + loadedKey.InternalStorageId);
            }
            if (cert.GetRSAPrivateKey() == null)
            {
                throw new InvalidOperationException("GetCertificate returned a certificate without a private key of type RSA for " + loadedKey.InternalStorageId);
            }
        }

        /// <summary>
        /// Finds the key current at now, the earliest time any matching key changes readiness, and
        /// the key current at that time. The delegates capture key, so certificate material is
        /// fetched on each call. When no key is ready, the id is null and each delegate returns
        /// null.
        /// </summary>
        private ProtectionKeyCurrentCertificate GetCurrentCertificateKey(ProtectionKeyPurposeId purpose, DateTime now)
        {
            IEnumerable<ProtectionKey> matchingKeys = GetMatchingKeys(purpose, ProtectionKeyTypes.Certificate);
            ProtectionKey key = GetCurrentKey(now, matchingKeys);
            // Min over nullable values skips nulls and gives null when all are null or there are
            // no keys. In that case the next change falls back to DateTime.MaxValue.Date.
            DateTime next = GetNextChange(now, matchingKeys);
            ProtectionKey nextKey = GetCurrentKey(next, matchingKeys);
            return new ProtectionKeyCurrentCertificate(
                key?.Id,
                (ProtectionKeyUsageArgs usage) => key?.GetCertificate(usage),
                (ProtectionKeyUsageArgs usage) => key?.GetPrivateSecurityKey(usage),
                (ProtectionKeyUsageArgs usage) => key?.GetSigningCredentials(usage),
                next,
                nextKey?.Id);
        }

        public ProtectionKeyCurrentSymmetric GetCurrentSymmetricKey(ProtectionKeyPurposeId purpose, bool autoCreate = false, DateTime? future = null)
        {
            DateTime now = DateTime.UtcNow;
            ProtectionKeyCurrentSymmetric current = GetCurrentSymmetricKey(purpose, future ?? now);
            if (autoCreate && current.SymmetricKey == null)
            {
                try
                {
                    writeLock.Wait();
                    current = GetCurrentSymmetricKey(purpose, future ?? now);
                    if (current.SymmetricKey == null)
                    {
                        ProtectionKey newKey = keyBuilder.CreateSymmetricKey(GetNewKeyId(), DefaultSymmetricKeyType, purpose, created: now);
                        string fileName = WriteKeyFile(newKey, CheckLoadedSymmetricKey);
                        ReadKeys(fileName);
                        current = GetCurrentSymmetricKey(purpose, future ?? now);
                        if (current.SymmetricKey == null)
                        {
                            throw new InvalidOperationException("Failed to create a new symmetric key in " + StoragePath + ", key not available after load test.");
                        }
                    }
                }
                finally
                {
                    writeLock.Release();
                }
            }
            return current;
        }

        private void CheckLoadedSymmetricKey(ProtectionKey loadedKey)
        {
            if (loadedKey.GetSymmetricKey() == null)
            {
                throw new InvalidOperationException("GetSymmetricKey returned null for " + loadedKey.InternalStorageId);
            }
        }

        private ProtectionKeyCurrentSymmetric GetCurrentSymmetricKey(ProtectionKeyPurposeId purpose, DateTime now)
        {
            IEnumerable<ProtectionKey> matchingKeys = GetMatchingKeys(purpose, ProtectionKeyTypes.Symmetric);
            ProtectionKey key = GetCurrentKey(now, matchingKeys);
            DateTime next = GetNextChange(now, matchingKeys);
            ProtectionKey nextKey = GetCurrentKey(next, matchingKeys);
            // Unlike the certificate variant, the symmetric key is taken eagerly, so SymmetricKey
            // being null marks "no current key".
            return new ProtectionKeyCurrentSymmetric(key?.Id, key?.GetSymmetricKey(), next, nextKey?.Id);
        }

        /// <summary>
        /// Looks up the key by id only, with no purpose filter, so any symmetric key in the store
        /// can be resolved. A missing id throws or returns null according to throwIfMissing. A
        /// wrong type always throws. Each time check is optional and allows ClockSkewSeconds of
        /// slack.
        /// </summary>
        public SymmetricCryptoKey ResolveSymmetricUnprotectKey(string keyId, bool checkNotBefore, bool checkNotAfter, bool checkRevoked, bool throwIfMissing)
        {
            if (keyId == null)
            {
                throw new ArgumentNullException(nameof(keyId));
            }

            ProtectionKey key;
            if (!keySet.TryGetValue(keyId, out key))
            {
                if (throwIfMissing)
                {
                    throw new InvalidOperationException("Key " + keyId + " does not exists. " + GetDebugInfo());
                }
                return null;
            }
            if (!ProtectionKeyTypes.Symmetric.Any(i => i == key.Type))
            {
                throw new InvalidOperationException($"Key {keyId} of type {key.Type} is not a symmetric key");
            }

            DateTime now = DateTime.UtcNow;

            if (checkNotBefore)
            {
                // MinValue is exempt because subtracting 90 seconds from it would throw
                // ArgumentOutOfRangeException. With NotBefore at 12:00:00, the key is accepted
                // from 11:58:30.
                if (now < (key.NotBefore == DateTime.MinValue ? key.NotBefore : key.NotBefore.AddSeconds(-ClockSkewSeconds)))
                {
                    throw new InvalidOperationException($"Key {keyId} must not be used before {key.NotBefore}");
                }
            }
            if (checkRevoked)
            {
                // Adding 90 seconds to the open bound DateTime.MaxValue.Date stays in range, so
                // unbounded keys pass without a special case.
                if (key.RevokedAfter.AddSeconds(ClockSkewSeconds) < now)
                {
                    throw new InvalidOperationException($"Key {keyId} was revoked at {key.RevokedAfter}");
                }
            }
            if (checkNotAfter)
            {
                if (key.NotAfter.AddSeconds(ClockSkewSeconds) < now)
                {
                    throw new InvalidOperationException($"Key {keyId} expired at {key.NotAfter}");
                }
            }

            return key.GetSymmetricKey();
        }

        private string GetDebugInfo()
        {
            return $"Using directory store at {StoragePath} with {keySet?.Count} keys loaded: {string.Join(", ", keySet?.Keys)}";
        }

        /// <summary>
        /// Unlike autoCreate, this always creates a key, with the caller's Created and NotBefore,
        /// and takes no writeLock. The returned instance comes from the reloaded set, so it is the
        /// file-backed key.
        /// </summary>
        public ProtectionKey AddSymmetricKey(ProtectionKeyPurposeId purpose, DateTime created, DateTime? notBefore = default)
        {
            // A Guid in "N" format is 32 hex digits, the same form GetNewKeyId produces.
            string id = Guid.NewGuid().ToString("N").ToLowerInvariant();
            ProtectionKey newKey = keyBuilder.CreateSymmetricKey(id, ProtectionKeyTypeId.Aes256, purpose, created, notBefore: notBefore);
            string fileName = WriteKeyFile(newKey, CheckLoadedSymmetricKey);
            ReadKeys(fileName);
            if (!keySet.TryGetValue(newKey.Id, out ProtectionKey keyNew))
            {
                throw new InvalidOperationException("Failed to get the new key after read test.");
            }
            return keyNew;
        }

        public ProtectionKey AddCertificateKey(ProtectionKeyPurposeId purpose, DateTime created, DateTime? notBefore = default)
        {
            ProtectionKey newKey = keyBuilder.CreateCertificateKey(GetNewKeyId(), ProtectionKeyTypeId.CertRsaSha256Pkcs1, purpose, GetCertificateCommonName(), created: created, notBefore: notBefore);
            string fileName = WriteKeyFile(newKey, CheckLoadedCertificateKey);
            ReadKeys(fileName);
            if (!keySet.TryGetValue(newKey.Id, out ProtectionKey keyNew))
            {
                throw new InvalidOperationException("Failed to get the new key after read test.");
            }
            return keyNew;
        }

        /// <summary>
        /// Validity lives only in the file name, so changing NotAfter renames the file and leaves
        /// its content untouched. The reload with renameTo rethrows if the renamed file fails to
        /// load.
        /// </summary>
        public void ChangeKey(string keyId, DateTime? notAfter = null)
        {
            if (keyId == null)
            {
                throw new ArgumentNullException(nameof(keyId));
            }

            if (!keySet.TryGetValue(keyId, out ProtectionKey key))
            {
                throw new HumanErrorException("Key " + keyId + " does not exists");
            }

            string renameTo = Path.Combine(StoragePath, GetKeyFileName(key.Change(notAfter: notAfter)));
            File.Move(key.InternalStorageId, renameTo);

            ReadKeys(renameTo);
        }

        private static ProtectionKey GetCurrentKey(DateTime now, IEnumerable<ProtectionKey> matchingKeys)
        {
            // Among keys ready at now, the one with the latest Created wins. OrderBy is stable, so
            // equal Created values resolve to the one enumerated last.
            return matchingKeys.OrderBy(i => i.Created).LastOrDefault(i => i.IsReadyToProtect(now));
        }

        /// <summary>
        /// keySet is read once, when this is called. The lazy Where then enumerates that dictionary
        /// instance, so the repeated enumerations in the lookups all see the same key set even if a
        /// reload swaps keySet meanwhile.
        /// </summary>
        private IEnumerable<ProtectionKey> GetMatchingKeys(ProtectionKeyPurposeId purpose, params ProtectionKeyTypeId[] keyTypes)
        {
            return keySet.Values.Where(i => i.Purpose == purpose && keyTypes.Any(keyType => i.Type == keyType));
        }

        private static DateTime GetNextChange(DateTime now, IEnumerable<ProtectionKey> matchingKeys)
        {
            return matchingKeys.Min(i => i.IsReadyToProtectNextChange(now)) ?? DateTime.MaxValue.Date;
        }

        private static string GetNewKeyId()
        {
            return Guid.NewGuid().ToString("N").ToLowerInvariant();
        }

        private string GetCertificateCommonName()
        {
            // Used as the common name for new certificate keys. It is null when the environment
            // has no instance id.
            return hostEnvironment.ApplicationInstanceId?.ToLowerInvariant();
        }
    }
}
