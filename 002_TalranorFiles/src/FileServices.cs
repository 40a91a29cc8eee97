/*
 * Uploads files to a remote files service in chunks, and reads files, images, metadata and
 * dependencies back over .NET Remoting, with an optional shared disk cache for reads. A save opens
 * a transfer with a begin call, sends the stream in pieces of the size the service returns, and
 * ends the transfer. The result is wrapped in a FileSaveTransaction whose vote and commit
 * callbacks either run at once or are tied to a session's commit phases. Cached reads look for a
 * file in publicFileCache first. On a miss they stream from the service and, for public files or
 * when cacheNonePublicFiles is set, copy into a uniquely named temp file that is then moved into
 * place. The static constructor sets up that cache and tempFileGuid, which ImageServices also uses
 * together with counter.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.Remoting;
using System.ServiceModel;
using Talranor.Caching;
using System.Threading;
using System.Threading.Tasks;
using Talranor.Services.Bindings;
using Talranor.Services.ServiceDirectory;
using Talranor.Services;
using Talranor.Sessions;
using Talranor.Transactions;
using Miroto.Services;

namespace Talranor.Files
    {
	/// <summary>
	/// Pairs the ReadInfo of a read with an open Stream and closes that stream when disposed.
	/// </summary>
	public class FileStreamHandle : IDisposable
        {
        private ReadInfo readInfo;
        private Stream stream;

        public FileStreamHandle(ReadInfo readInfo, Stream stream)
            {
            this.readInfo = readInfo;
            this.stream = stream;
            }

        public ReadInfo ReadInfo
            {
            get { return readInfo; }
            }

        public Stream Stream
            {
            get { return stream; }
            }

        /// <summary>
        /// Closing sets the field to null, so a second Dispose does nothing, and the Stream
        /// property returns null from then on.
        /// </summary>
        public void Dispose()
            {
            if (stream != null)
                {
                stream.Close();
                stream = null;
                }
            }

        }

    public static class FileServices
        {
        #region Caching

        /// <summary>
        /// Shared by both the direct-address connection and the directory connection, so a message
        /// carrying a whole chunk fits within the limits; send and receive may each take up to
        /// twenty minutes.
        /// </summary>
        static readonly StandardServiceBindingOptions LargePayloadBindingOptions = new StandardServiceBindingOptions {
            MaxReceivedMessageSize = 104857600,        // 100mb
            MaxBufferPoolSize =      104857600,        // 100MB
            MaxStringContentLength = 104857600,        // 100MB
            MaxArrayLength =         104857600,        // 100MB
            ReceiveTimeout =         TimeSpan.FromMinutes(20),
            SendTimeout =            TimeSpan.FromMinutes(20),
            };

        /// <summary>
        /// Stays null when there is no configuration or caching is off, and every cached read path
        /// checks it before touching the disk.
        /// </summary>
        internal static readonly FileCache publicFileCache;
        /// <summary>
        /// When true, files whose read info is not public are written into publicFileCache as well.
        /// </summary>
        internal static readonly bool cacheNonePublicFiles;

        /// <summary>
        /// Per-process prefix for temp file names; combined with counter it gives each download its
        /// own temp file, even when several processes share the cache folder.
        /// </summary>
        internal static readonly string tempFileGuid;

        /// <summary>
        /// Only changed through Interlocked.Increment, so concurrent downloads get distinct
        /// suffixes; the first temp name in a process ends in "1".
        /// </summary>
        internal static long counter;

        /// <summary>
        /// In-memory FileHandle store keyed by file id, filled only by GetFileInfoCached and only
        /// with public files.
        /// </summary>
        private static CacheStore fileinfoCache;
        
        /// <summary>
        /// Runs once, before any member is used; if GetConfig returns null or caching is disabled,
        /// publicFileCache stays null and every read goes straight to the service.
        /// </summary>
        static FileServices()
            {
			
			tempFileGuid = Guid.NewGuid().ToString();
			
			fileinfoCache = new CacheStore(true, 7200, false);

            RemotingHelper.Activate();
            FilesConfig config = FilesConfig.GetConfig();
            if (config != null && config.IsCacheEnabled)
                {
                // The cache lives in a subfolder named by a hash of the provider, so different
                // providers that share one CacheFolder keep separate entries.
                string publicFilesPath = System.IO.Path.Combine(config.CacheFolder, Talranor.Security.Cryptography.Hash(config.Provider)); 
                publicFileCache = new FileCache(publicFilesPath, config.CacheFolderSize);
                cacheNonePublicFiles = config.CacheNonePublicFiles;
                }
            }
        #endregion

        /// <summary>
        /// Used as the connection factory by every ServiceClientCache in this class, so the choice
        /// between a fixed address and a directory lookup is made on each connect.
        /// </summary>
        public static ServiceClient<IFilesService> Connect()
            {
            var config = FilesConfig.GetConfig(true);
            // A configured service address is reached over plain SOAP HTTP without asking the directory.
            if (config.ServiceAddress != null)
                return new ServiceClient<IFilesService>(new ChannelFactory<IFilesService>(StandardBindings.CreateDefaultHttpSoap11BindingWithoutProtection(LargePayloadBindingOptions), config.ServiceAddress).CreateChannel(),
                    new ServiceAddressInfo(config.ServiceAddress, StandardBindings.DefaultHttpSoap11BindingWithoutProtectionName, "BasicHttpBinding"), null);
            // Without a fixed address, the directory is queried for IFilesService within the
            // configured federation.
            return Connect(config.FederationGuid);
            }

        private static ServiceClient<IFilesService> Connect(string federationGuid)
            {
            return DirectoryServices.Connect<IFilesService>(new DirectoryQuery(typeof(IFilesService), federationGuid), true, LargePayloadBindingOptions); 
            }

        /// <summary>
        /// Only checks that a files configuration exists, not that the service can be reached.
        /// </summary>
        public static bool IsEnabled
            {
            get { return FilesConfig.GetConfig(false) != null; }
            }

        /// <summary>
        /// Builds a tcp remoting URL from Provider and hands back a proxy for IFiles; every search,
        /// metadata and cached read call goes through it.
        /// </summary>
        internal static IFiles ConnectLegacy()
            {
            var config = FilesConfig.GetConfig(true);

            string url;
            if (config.Provider.IndexOf(":") == -1)
                url = "tcp://" + config.Provider +":" + config.Port + "/files.rem";
            else
                url = "tcp://" + config.Provider + "/files.rem";

            return (IFiles)RemotingServices.Connect(typeof(IFiles), url);
            }

        /// <summary>
        /// A null fileDependencyType sends an empty dependency list, and externalId is then
        /// ignored; otherwise one dependency is sent that reuses displayName as its display name.
        /// </summary>
        public static FileSaveResult Save(SessionContext session, Stream source, string sourceFileType, string displayName, string fileDependencyType, string externalId)
            {
            return Save(session, source, sourceFileType, displayName, fileDependencyType == null ? new FileDependencyInfo[0] : new FileDependencyInfo[] { new FileDependencyInfo(fileDependencyType, externalId, displayName)});
            }

        /// <summary>
        /// The upload is complete before any commit decision is made; only the vote and commit are
        /// deferred.
        /// </summary>
        private static FileSaveResult Save(SessionContext session, Stream source, string sourceFileType, string sourceDisplayName, FileDependencyInfo[] dependencies, FileTransferStatusChanged updateStatus = null, object state = null)
            {
            var transaction = SaveCore(source, sourceDisplayName, sourceFileType, Translate(dependencies), updateStatus, state);

            // With no session the file is committed as soon as the upload ends.
            if (session == null)
                transaction.Commit();
            else
                {
                // With a session, the vote joins the session's before-commit phase and the commit
                // its after-commit phase, so the file is only committed once the session's own
                // work commits.
                session.Subscribe(TransactionSubscription.BeforeCommit, transaction.VoteCommit);
                session.Subscribe(TransactionSubscription.AfterCommit, transaction.Commit);
                }

            // The file id is returned at once, even when the commit still waits on the session.
            return new FileSaveResult(transaction.FileId);
            }

        /// <summary>
        /// Unlike Save, this always sends exactly one dependency, even when dependencyType is null.
        /// ExpiresUtc goes on that dependency, and fileLength, when given, replaces source.Length
        /// as the declared size.
        /// </summary>
        public static async Task<FileSaveResult> SaveAsync(SessionContext session, Stream source, string sourceFileType, string displayName, 
            string dependencyType, string dependencyExternalReferenceId, DateTime? ExpiresUtc = null, long? fileLength = null)
        {
            var transaction = await SaveCoreAsync(source, displayName, sourceFileType, 
                new SaveFileBeginRequestDependency[] {
                new SaveFileBeginRequestDependency()
                {
                    DependencyType = dependencyType,
                    DisplayName = displayName,
                    ExternalReferenceId = dependencyExternalReferenceId,
                    ExpiresUtc = ExpiresUtc
                }
                }, fileLength: fileLength); ;

            // The same rule as Save: commit now without a session, otherwise subscribe vote and
            // commit to the session's phases.
            if (session == null)
                await transaction.CommitAsync();
            else
            {
                session.Subscribe(TransactionSubscription.BeforeCommit, transaction.VoteCommit);
                session.Subscribe(TransactionSubscription.AfterCommit, transaction.Commit);
            }

            return new FileSaveResult(transaction.FileId);
        }



        #region Remote API Methods

        /// <summary>
        /// First of three manual upload steps (begin, chunks, end). The response carries the
        /// TransferHandle and ChunkSize the later calls must use.
        /// </summary>
        public static SaveFileBeginResponse CallSaveFileBeginSync(string sourceDisplayName, string externalId, string sourceFileType
            , long fileSize, string filedependencyType)
        {
            // Each manual step builds its own ServiceClientCache, so no connection carries over
            // between steps.
            var filesClient = new ServiceClientCache<IFilesService>(Connect);

             
            var fileDepenencies = new SaveFileBeginRequestDependency[] {
                            new SaveFileBeginRequestDependency() {
                                DisplayName = sourceDisplayName,
                                DependencyType = filedependencyType,
                                ExternalReferenceId = externalId
                            }
                        };

            // Strips a single leading dot, so ".pdf" is sent as "pdf".
            var correctedFileType = FixFileType(sourceFileType);
            var transfer = filesClient.Invoke<SaveFileBeginResponse>(client => client.Channel.SaveFileBeginSync(
                new SaveFileBeginRequest()
                {
                    FileSource = sourceDisplayName,
                    FileType = correctedFileType,
                    FileSize = fileSize,
                    FileDependecies = fileDepenencies
                }));

            return transfer;
        }

        /// <summary>
        /// Sends one chunk. In SaveCore the index starts at zero and rises by one per chunk, and
        /// readLength gives how many bytes at the start of chunkData are valid.
        /// </summary>
        public static void CallSaveFileChunkSync(SaveFileTransferHandle transferHandle,
            int chunkIndex, int readLength, byte[] chunkData)
        {
            var filesClient = new ServiceClientCache<IFilesService>(Connect);
            filesClient.Invoke<SaveFileChunkResponse>(client =>
                    client.Channel.SaveFileChunkSync(new SaveFileChunkRequest()
                    {
                        TransferHandle = transferHandle,
                        ChunkIndex = chunkIndex,
                        ChunkLength = readLength,
                        ChunkData = chunkData
                    }));
        }

        /// <summary>
        /// Ends the transfer and returns a transaction with null state that the caller must vote on
        /// and commit; its callbacks keep using this call's client cache.
        /// </summary>
        public static FileSaveTransaction CallSaveFileEndSync(SaveFileBeginResponse transfer)
        {
            var filesClient = new ServiceClientCache<IFilesService>(Connect);

            var commit = filesClient.Invoke<SaveFileEndResponse>(client =>
                                      client.Channel.SaveFileEndSync(new SaveFileEndRequest()
                                      {
                                          TransferHandle = transfer.TransferHandle
                                      }));

            return BuildSaveTransaction(commit.FileId, null, filesClient, transfer);
        }
        #endregion

        /// <summary>
        /// The stream must support Length and Seek. It is rewound before hashing and again
        /// afterwards, so the upload always starts at byte zero whatever the caller's position was.
        /// </summary>
        private static FileSaveTransaction SaveCore(Stream source, string sourceDisplayName, string sourceFileType, SaveFileBeginRequestDependency[] dependencies, FileTransferStatusChanged updateStatusHandler = null, object state = null)
            {

            long fileSize = source.Length;
            sourceFileType = FixFileType(sourceFileType);
            source.Seek(0, SeekOrigin.Begin);
            string fileHash = FileHash.Hash(source);
            source.Seek(0, SeekOrigin.Begin);


            var filesClient = new ServiceClientCache<IFilesService>(Connect);
            var transfer = filesClient.Invoke<SaveFileBeginResponse>(client => client.Channel.SaveFileBeginSync(new SaveFileBeginRequest() { FileSource = sourceDisplayName, FileType = sourceFileType, FileSize = fileSize, FileDependecies = dependencies }));

            int chunkIndex = 0;
            // One buffer sized from the service's ChunkSize is reused for every chunk. With a
            // ChunkSize of 65536 and a 150000-byte file, chunks 0, 1 and 2 carry 65536, 65536 and
            // 18928 bytes.
            var chunkData = new byte[transfer.ChunkSize];
            while (true)
                {
                int readLength = source.Read(chunkData, 0, chunkData.Length);
                // A zero read marks the end of the stream; an empty stream sends no chunks, but
                // still begins and ends the transfer.
                if (readLength == 0)
                    break;

                // The lambda captures the shared buffer, but Invoke returns before the next Read
                // overwrites it, so each chunk is sent intact.
                filesClient.Invoke<SaveFileChunkResponse>(client => client.Channel.SaveFileChunkSync(new SaveFileChunkRequest()
                                                                                                {
                                                                                                TransferHandle = transfer.TransferHandle,
                                                                                                ChunkIndex = chunkIndex,
                                                                                                ChunkLength = readLength,
                                                                                                ChunkData = chunkData
                                                                                                }));
                chunkIndex++;

                // Progress is reported after every chunk, with the stream position as bytes sent
                // and the declared size as the total.
                if (updateStatusHandler != null)
                    updateStatusHandler(state, source.Position, fileSize);
                }

            // Ending the transfer yields the new file id; the file still needs a vote and commit
            // through the returned transaction.
            var commit = filesClient.Invoke<SaveFileEndResponse>(client => client.Channel.SaveFileEndSync(new SaveFileEndRequest() { TransferHandle = transfer.TransferHandle }));

            return BuildSaveTransaction(commit.FileId, state, filesClient, transfer);
            }

        /// <summary>
        /// The same begin, chunk and end protocol as SaveCore, with the service calls awaited; a
        /// given fileLength becomes the declared size and the progress total in place of
        /// source.Length.
        /// </summary>
        private static async Task<FileSaveTransaction> SaveCoreAsync(Stream source, string sourceDisplayName, string sourceFileType, 
            SaveFileBeginRequestDependency[] dependencies, FileTransferStatusChanged updateStatusHandler = null, object state = null,
            DateTime? expires = null, long? fileLength = null)
        {
            long fileSize = fileLength != null ? fileLength.Value : source.Length;            
            sourceFileType = FixFileType(sourceFileType);
            source.Seek(0, SeekOrigin.Begin);
            var fileHash = FileHash.Hash(source);
            source.Seek(0, SeekOrigin.Begin);

            var filesClient = new ServiceClientCache<IFilesService>(Connect);
            var transfer = await filesClient.InvokeAsync<SaveFileBeginResponse>(client => client.Channel.SaveFileBeginAsync(
                new SaveFileBeginRequest()
                {
                    FileSource = sourceDisplayName,
                    FileType = sourceFileType,
                    FileSize = fileSize,
                    FileDependecies = dependencies
                }), true);

            int chunkIndex = 0;
            var chunkData = new byte[transfer.ChunkSize];

            while (true)
            {
                // Reading the source stays synchronous; only the service calls are awaited.
                int readLength = source.Read(chunkData, 0, chunkData.Length);
                if (readLength == 0)
                    break;

                // Each chunk is awaited before the next Read, which keeps the shared buffer from
                // being overwritten while it is still being sent.
                await filesClient.InvokeAsync<SaveFileChunkResponse>(client => client.Channel.SaveFileChunkAsync(
                    new SaveFileChunkRequest()
                    {
                        TransferHandle = transfer.TransferHandle,
                        ChunkIndex = chunkIndex,
                        ChunkLength = readLength,
                        ChunkData = chunkData
                    }), true);
                chunkIndex++;
                updateStatusHandler?.Invoke(state, source.Position, fileSize);
            }
            
            var commit = await filesClient.InvokeAsync<SaveFileEndResponse>(client => client.Channel.SaveFileEndAsync(
                new SaveFileEndRequest() { TransferHandle = transfer.TransferHandle }), true);

        return BuildSaveTransaction(commit.FileId, state, filesClient, transfer);
        }


        /// <summary>
        /// Passes four callbacks to FileSaveTransaction in this order: async vote, sync vote, async
        /// commit, sync commit. Each addresses the upload by its transfer handle, and the closures
        /// keep filesClient and transfer alive for as long as the transaction holds them.
        /// </summary>
        private static FileSaveTransaction BuildSaveTransaction(long fileId, object state, ServiceClientCache<IFilesService> filesClient, SaveFileBeginResponse transfer)
            {
            return new FileSaveTransaction(fileId, state,
            transaction => {
                return filesClient.InvokeAsync<SaveFileVoteCommitResponse>(client => client.Channel.SaveFileVoteCommitAsync(new SaveFileVoteCommitRequest() { TransferHandle = transfer.TransferHandle }), true);
            },
            transaction => {
                filesClient.Invoke<SaveFileVoteCommitResponse>(client => client.Channel.SaveFileVoteCommitSync(new SaveFileVoteCommitRequest() { TransferHandle = transfer.TransferHandle }));
            },
            transaction => {
                return filesClient.InvokeAsync<SaveFileCommitResponse>(client => client.Channel.SaveFileCommitAsync(new SaveFileCommitRequest() { TransferHandle = transfer.TransferHandle }), true);
            },
            transaction => {
                filesClient.Invoke<SaveFileCommitResponse>(client => client.Channel.SaveFileCommitSync(new SaveFileCommitRequest() { TransferHandle = transfer.TransferHandle }));
            });
            }

        /// <summary>
        /// A null input gives null; otherwise each item maps FileDependencyType, DisplayName and
        /// ExternalReference onto the request fields.
        /// </summary>
        private static SaveFileBeginRequestDependency[] Translate(FileDependencyInfo[] fileDependencies) 
            {
            return fileDependencies != null ? fileDependencies.Select(i => new SaveFileBeginRequestDependency() {DependencyType = i.FileDependencyType, DisplayName = i.DisplayName, ExternalReferenceId = i.ExternalReference}).ToArray() : null;
            }

        /// <summary>
        /// Removes at most one leading dot: ".jpg" and "jpg" both become "jpg". A null type throws
        /// on StartsWith.
        /// </summary>
        private static string FixFileType(string sourceFileType)
            {
            if (sourceFileType.StartsWith("."))
                sourceFileType = sourceFileType.Substring(1);
            return sourceFileType;
            }

        #region Old Code
        /// <summary>
        /// Determines whether a Dependency is allowed to be added. 
        /// In some instances it is necessary to impose restrictions on what
        /// dependencies can be added in the application code.
        /// This method allows you to check to see if that dependency can
        /// be added
        /// </summary>
        /// <returns>true if the dependency is allowed to be added</returns>
        public static bool GetAuthorizedToAddDependency(FileDependencyInfo[] fileDependencyInfo)
            {
            IFiles files = ConnectLegacy();
            return files.GetAuthorizedToAddDependency(fileDependencyInfo);
            }

        /// <summary>
        /// Called to add a dependency to an exisisting file.
        /// </summary>
        public static FileDependencyInfo[] AddFileDependency(long fileId, FileDependencyInfo[] fileDependencyInfo, bool returnDependencies)
            {
            IFiles files = ConnectLegacy();
            return files.AddFileDependency(fileId, fileDependencyInfo, returnDependencies);
            }

        /// <summary>
        /// Called to remove a dependency that a cause can have
        /// on a file to prevent it for removal. Does not delete the file.
        /// </summary>
        public static void RemoveFileDependency(long fileId, string externalReferenceId, string dependencyTypeSystemname)
            {
            IFiles files = ConnectLegacy();
            files.RemoveFileDependency(fileId, externalReferenceId, dependencyTypeSystemname);
            }

        /// <summary>
        /// Fetches information about a file
        /// </summary>
        public static FileHandle GetFileInfo(long fileId)
            {
            IFiles files = ConnectLegacy();
            return files.GetFileInfo(fileId);
            }

        /// <summary>
        /// Returns a strongly typed list of the dependencies on a file id
        /// </summary>
        public static FileDependencyInfo[] GetFileDependencies(long fileId, short? filedependencyType)
            {
            IFiles files = ConnectLegacy();
            return files.GetFileDependencies(fileId, filedependencyType);
            }




        /// <summary>
        /// Reads the entire file into memory. May throw an out of memory exception
        /// so make sure it only used on small files
        /// </summary>
        public static byte[] ReadAllBytesCached(long fileId)
            {
            // Reads straight from the service with no cache lookup, pulling 8192-byte blocks until
            // ReadBlock returns null.
            var files = ConnectLegacy();
            var info = files.BeginFileRead(fileId);
            if (info == null)
                throw new InvalidOperationException("readInfo == null");

            // The whole file is gathered in memory and copied out once by ToArray.
            MemoryStream memStream = new MemoryStream();
            using (FileReadStream readStream = new FileReadStream(files, info))
                {
                while (true)
                    {
                    byte[] block = readStream.ReadBlock(8192);
                    if (block == null)
                        break;
                    memStream.Write(block, 0, block.Length);
                    }
                }
            return memStream.ToArray();
            }


        /// <summary>
        /// Reads the entire image into memory. May throw an out of memory exception
        /// so make sure it only used on small files
        /// </summary>
        public static byte[] ReadAllImageBytesCached(long fileId, ImageTransformation imageTransformation, ImageEncoding encoding)
            {
            var files = ConnectLegacy();
            // The same block loop as ReadAllBytesCached, but over the server's transformed and
            // encoded image.
            var info = files.BeginFileImageRead(fileId, imageTransformation, encoding);
            if (info == null)
                throw new InvalidOperationException("readInfo == null");

            MemoryStream memStream = new MemoryStream();
            using (FileReadStream readStream = new FileReadStream(files, info))
                {
                while (true)
                    {
                    byte[] block = readStream.ReadBlock(8192);
                    if (block == null)
                        break;
                    memStream.Write(block, 0, block.Length);
                    }
                }
            return memStream.ToArray();
            }

        /// <summary>
        /// Opens a file to be read optionally using the cache.
        /// </summary>
        public static Stream OpenCached(long fileID)
            {
            // Both are kept outside the cache block so that a connection and BeginFileRead made
            // during a cache miss are reused by the streaming fallback below.
            ReadInfo info = null;
            IFiles files = null;

            if (publicFileCache != null)
                {
                // Padded to the three characters at least that FileCache keys need.
                string publicFilesKey = fileID.ToString("000");

                // File id 7 becomes key "007"; a file already at that path is opened read-only
                // with shared reading, so several readers can use it at once.
                string fileName = publicFileCache.GetFileName(publicFilesKey);
                if (File.Exists(fileName))
                    return new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

                files = ConnectLegacy();

                info = files.BeginFileRead(fileID);
                // A non-public file, when cacheNonePublicFiles is off, skips the disk and falls
                // through to the streaming path using the info already fetched.
                if (info.IsPublic || cacheNonePublicFiles)
                    {
                    // The temp name comes from the same cache, so the finished copy is moved
                    // within the cache's own storage.
                    string tempFileName = publicFileCache.GetFileName(tempFileGuid + Interlocked.Increment(ref counter));
                    try
                        {
                        using (Stream source = new FileReadStream(files, info))
                            {
                            byte[] buffer = new byte[info.TransferInfo.ChunkSize];
                            using (FileStream temp = new FileStream(tempFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                                {
                                
                                while (true)
                                    {
                                    int read = source.Read(buffer, 0, buffer.Length);
                                    if (read == 0)
                                        break;
                                    temp.Write(buffer, 0, read);
                                    }

                                temp.Flush();
                                temp.Close();
                                }
                            }
                        // be veery paranoid here!
                        try
                            {
                            // File.Move fails when the target already exists, which is the case
                            // when another reader finished the same file first.
                            File.Move(tempFileName, fileName);
                            return new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                            }
                        catch
                            {
                            // In that case the other reader's copy is used; any other failure is
                            // rethrown to the outer handler.
                            if (File.Exists(fileName))
                                return new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

                            throw;
                            }
                        }
                    catch
                        {
                        // Removes the partial or unmoved temp file before rethrowing; File.Delete
                        // does nothing when the temp file has already been moved.
                        File.Delete(tempFileName);
                        throw;
                        }
                    }
                }

            // Reached on a cache miss that was not cached, or when there is no cache; existing
            // connection and read info are reused.
            if (files == null)
                files = ConnectLegacy();

            if (info == null)
                info = files.BeginFileRead(fileID);
            
            if (info == null)
                throw new InvalidOperationException("Could not get readinfo about file " + fileID);
            
            FileReadStream ret = new FileReadStream(files, info);
            // Wrapped in a buffer of the service's chunk size, so small reads by the caller do not
            // each cost a remote call.
            return new BufferedStream(ret, info.TransferInfo.ChunkSize)
                {
                };
            }


        /// <summary>
        /// Fetches information about a file. Optionally uses the cache to fetch this information
        /// </summary>
        public static FileHandle GetFileInfoCached(long fileId)
            {
            // Lookup order is memory, then the disk entry named with "-fileinfo-v2", then the
            // service.
            FileHandle ret = (FileHandle)fileinfoCache.Get(fileId);
            if (ret != null)
                return ret;

            // Without a disk cache the service is asked directly and nothing is stored in memory
            // either.
            if (publicFileCache == null)
                {
                IFiles files = ConnectLegacy();
                return files.GetFileInfo(fileId);
                }

            string fileInfoName = publicFileCache.GetFileName(fileId.ToString() + "-fileinfo-v2");
            if (File.Exists(fileInfoName))
                {
                // A disk entry that FileHandle.Read cannot load is deleted and fetched again; a
                // good disk entry is returned without being added to the memory store.
                ret = FileHandle.Read(fileInfoName);
                if (ret != null)
                    return ret;

                File.Delete(fileInfoName);
                }

            IFiles files2 = ConnectLegacy();
            ret = files2.GetFileInfo(fileId);
            // Only public file info is kept, both on disk and in memory; private info is returned
            // but never stored.
            if (ret != null && ret.IsPublic)
                {
                ret.Save(fileInfoName);
                fileinfoCache.SetOrGet(fileId, ret);
                }
            return ret;
            }

        #endregion

        #region Search
        /// <summary>
        /// Recovers information from the database as to what exists regardless of
        /// the permissions that would have occurred in UI based search.
        /// </summary>
        public static FileSearchResult Search(string categorySystemName, string attributeTypeSystemName, string attributeValue, bool returnAttributeValues, bool returnPublicOnly)
            {
            IFiles files = ConnectLegacy();

            return files.Search(categorySystemName, attributeTypeSystemName, attributeValue, returnAttributeValues, returnPublicOnly);
            }

        /// <summary>
        /// Adds a standard attribute to a file
        /// </summary>
        public static void AddAttribute(long fileId, string attributeType, string attributeValue)
            {
            IFiles files = ConnectLegacy();
            files.AttributeAdd(fileId, attributeType, attributeValue);
            }

        /// <summary>
        /// Removes a standard attribute from a file. Will have no
        /// effect if a file or attribute does not exist. For safety
        /// you must set the attribute value to be removed. This is to prevent
        /// accidental deletion of metadata
        /// </summary>
        public static void RemoveAttribute(long fileId, string attributeType, string attributeValue)
            {
            IFiles files = ConnectLegacy();
            files.AttributeRemove(fileId, attributeType, attributeValue);
            }

        /// <summary>
        /// Assigns a category to a file. If one already exists it
        /// is removed. If the category does not exist it will be created.
        /// </summary>
        public static void AssignCategory(long[] fileId, string categorySystemName)
            {
            IFiles files = ConnectLegacy();
            files.AssignCategory(fileId, categorySystemName);
            }

        /// <summary>
        /// Assigns a category to a file. If one already exists it
        /// is removed. If the category does not exist it will be created.
        /// </summary>
        public static void AssignCategory(long fileId, string categorySystemName)
            {
            // Wraps the single id in a one-element array for the batch overload.
            AssignCategory(new long[] { fileId }, categorySystemName);
            }

        /// <summary>
        /// Can be used to change the public flag on a file
        /// </summary>
        public static void AssignFileProperties(long fileId, bool isPublic)
            {
            IFiles files = ConnectLegacy();

            // Sends a one-element batch; only the public flag is changed.
            files.AssignFileProperties(new long[] { fileId }, isPublic);
            }
        #endregion
        }
    }
