/*
 * WCF service contract for the file store, covering statistics, configuration, dependency types
 * and their access lists, file dependencies, file reads, a multi-step save and file removal. Each
 * operation takes at most one request object and returns a typed response, a Task of one, or, for
 * removal, a bare Task. The save is split into begin, chunk, end, vote-commit and commit
 * operations. These operations and GetFile each come in a blocking Sync form and a Task-based
 * Async form. Because WCF drops the Async suffix from Task-returning method names, each pair
 * becomes two separately named operations, such as GetFileSync and GetFile, rather than two client
 * views of one operation.
 */
using System.ServiceModel;
using Talranor.Services;
using System.Threading.Tasks;

namespace Talranor.Files
{
    /// <summary>Service contract for Files</summary>
    [ServiceContract(
        Namespace="http://schemas.vendor.example/x1/platforms/files/ws/1"
        , Name="Files"
    )]
    [ClientExceptionBehavior]
    public interface IFilesService
    {
        /// <summary>Gets file statistics</summary>
        [OperationContract]
        Task<FileStatisticsResponse> GetStatisticsAsync();

        /// <summary>Gets files configuration</summary>
        [OperationContract]
        Task<FileConfigGetResponse> GetConfigAsync(FileConfigGetRequest request);

        /// <summary>Gets file dependency type list</summary>
        [OperationContract]
        Task<FileDependencyTypeListResponse> ListFileDependencyTypeAsync(FileDependencyTypeListRequest request);

        /// <summary>
        /// Takes one FileDependencyTypeGetRequest and yields a FileDependencyTypeGetResponse. Like
        /// the other dependency-type operations it exists only in Task-based form, so a blocking
        /// caller must wait on the returned task. WCF publishes it under the name
        /// GetFileDependencyType.
        /// </summary>
        [OperationContract]
        Task<FileDependencyTypeGetResponse> GetFileDependencyTypeAsync(FileDependencyTypeGetRequest request);

        /// <summary>Saves file dependency type</summary>
        [OperationContract]
        Task<FileDependencyTypeSaveResponse> SaveFileDependencyTypeAsync(FileDependencyTypeSaveRequest request);

        /// <summary>Saves file dependency type access list</summary>
        [OperationContract]
        Task<FileDependencyTypeAccessListSaveResponse> SaveFileDependencyTypeAccessListAsync(FileDependencyTypeAccessListSaveRequest request);

        /// <summary>Gets file dependencies</summary>
        [OperationContract]
        Task<FileDependencyGetResponse> GetFileDependencyAsync(FileDependencyGetRequest request);

        /// <summary>Get file</summary>
        [OperationContract]
        FileGetResponse GetFileSync(FileGetRequest request);

        /// <summary>Get file</summary>
        [OperationContract]
        Task<FileGetResponse> GetFileAsync(FileGetRequest request);

        /// <summary>Begins file save</summary>
        [OperationContract]
        SaveFileBeginResponse SaveFileBeginSync(SaveFileBeginRequest request);

        /// <summary>Begins file save</summary>
        [OperationContract]
        Task<SaveFileBeginResponse> SaveFileBeginAsync(SaveFileBeginRequest request);

        /// <summary>Saves file chunk</summary>
        [OperationContract]
        SaveFileChunkResponse SaveFileChunkSync(SaveFileChunkRequest request);

        /// <summary>Saves file chunk</summary>
        [OperationContract]
        Task<SaveFileChunkResponse> SaveFileChunkAsync(SaveFileChunkRequest request);

        /// <summary>Saves file end</summary>
        [OperationContract]
        SaveFileEndResponse SaveFileEndSync(SaveFileEndRequest request);

        /// <summary>Saves file end</summary>
        [OperationContract]
        Task<SaveFileEndResponse> SaveFileEndAsync(SaveFileEndRequest request);

        /// <summary>Saves file vote commit</summary>
        [OperationContract]
        SaveFileVoteCommitResponse SaveFileVoteCommitSync(SaveFileVoteCommitRequest request);

        /// <summary>Saves file vote commit</summary>
        [OperationContract]
        Task<SaveFileVoteCommitResponse> SaveFileVoteCommitAsync(SaveFileVoteCommitRequest request);

        /// <summary>Saves file commit</summary>
        [OperationContract]
        SaveFileCommitResponse SaveFileCommitSync(SaveFileCommitRequest request);

        /// <summary>Saves file commit</summary>
        [OperationContract]
        Task<SaveFileCommitResponse> SaveFileCommitAsync(SaveFileCommitRequest request);

        /// <summary>Removes file dependency</summary>
        [OperationContract]
        Task<FileDependencyRemoveResponse> RemoveFileDependencyAsync(FileDependencyRemoveRequest request);

        /// <summary>Removes file</summary>
        [OperationContract]
        Task RemoveFileAsync(FileRemoveRequest request);
    }
}
