// Stand-in for the Files server's WCF service (not the real server): serves the save calls that
// FileServices makes (begin, chunks, end, vote and commit) against a FilesStore; the other
// operations throw NotSupportedException.
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Talranor.Files;

namespace Talranor.Stubs.FilesServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FilesService : IFilesService
    {
        private readonly FilesStore store;
        private readonly int chunkSize;

        public FilesService(FilesStore store, int chunkSize)
        {
            this.store = store;
            this.chunkSize = chunkSize;
        }

        public SaveFileBeginResponse SaveFileBeginSync(SaveFileBeginRequest request)
        {
            var dependencies = (request.FileDependecies ?? new SaveFileBeginRequestDependency[0])
                .Where(d => d.DependencyType != null)
                .Select(d => new FileDependencyInfo(d.DependencyType, d.ExternalReferenceId, d.DisplayName, d.ExpiresUtc));
            long id = store.Begin(request.FileType, request.FileSource, request.FileSize, dependencies);
            return new SaveFileBeginResponse { TransferHandle = new SaveFileTransferHandle { StreamId = id }, ChunkSize = chunkSize };
        }

        public SaveFileChunkResponse SaveFileChunkSync(SaveFileChunkRequest request)
        {
            if (request.ChunkLength > chunkSize)
                throw new ArgumentException("A chunk may hold at most " + chunkSize + " bytes.");
            store.WriteChunk(request.TransferHandle.StreamId, request.ChunkIndex, request.ChunkData, request.ChunkLength);
            return new SaveFileChunkResponse();
        }

        public SaveFileEndResponse SaveFileEndSync(SaveFileEndRequest request)
        {
            store.End(request.TransferHandle.StreamId);
            return new SaveFileEndResponse { FileId = request.TransferHandle.StreamId };
        }

        public SaveFileVoteCommitResponse SaveFileVoteCommitSync(SaveFileVoteCommitRequest request)
        {
            store.VoteCommit(request.TransferHandle.StreamId);
            return new SaveFileVoteCommitResponse();
        }

        public SaveFileCommitResponse SaveFileCommitSync(SaveFileCommitRequest request)
        {
            store.Commit(request.TransferHandle.StreamId);
            return new SaveFileCommitResponse();
        }

        public Task<SaveFileBeginResponse> SaveFileBeginAsync(SaveFileBeginRequest request) => Task.FromResult(SaveFileBeginSync(request));
        public Task<SaveFileChunkResponse> SaveFileChunkAsync(SaveFileChunkRequest request) => Task.FromResult(SaveFileChunkSync(request));
        public Task<SaveFileEndResponse> SaveFileEndAsync(SaveFileEndRequest request) => Task.FromResult(SaveFileEndSync(request));
        public Task<SaveFileVoteCommitResponse> SaveFileVoteCommitAsync(SaveFileVoteCommitRequest request) => Task.FromResult(SaveFileVoteCommitSync(request));
        public Task<SaveFileCommitResponse> SaveFileCommitAsync(SaveFileCommitRequest request) => Task.FromResult(SaveFileCommitSync(request));

        public Task<FileStatisticsResponse> GetStatisticsAsync() => throw new NotSupportedException();
        public Task<FileConfigGetResponse> GetConfigAsync(FileConfigGetRequest request) => throw new NotSupportedException();
        public Task<FileDependencyTypeListResponse> ListFileDependencyTypeAsync(FileDependencyTypeListRequest request) => throw new NotSupportedException();
        public Task<FileDependencyTypeGetResponse> GetFileDependencyTypeAsync(FileDependencyTypeGetRequest request) => throw new NotSupportedException();
        public Task<FileDependencyTypeSaveResponse> SaveFileDependencyTypeAsync(FileDependencyTypeSaveRequest request) => throw new NotSupportedException();
        public Task<FileDependencyTypeAccessListSaveResponse> SaveFileDependencyTypeAccessListAsync(FileDependencyTypeAccessListSaveRequest request) => throw new NotSupportedException();
        public Task<FileDependencyGetResponse> GetFileDependencyAsync(FileDependencyGetRequest request) => throw new NotSupportedException();
        public FileGetResponse GetFileSync(FileGetRequest request) => throw new NotSupportedException();
        public Task<FileGetResponse> GetFileAsync(FileGetRequest request) => throw new NotSupportedException();
        public Task<FileDependencyRemoveResponse> RemoveFileDependencyAsync(FileDependencyRemoveRequest request) => throw new NotSupportedException();
        public Task RemoveFileAsync(FileRemoveRequest request) => throw new NotSupportedException();
    }
}
