/*
 * Ties a file id and an opaque state object to four optional callbacks for voting and committing.
 * Each callback receives the transaction itself, so it can read FileId and State. A missing sync
 * callback is a no-op. This class does not enforce any order between vote and commit.
 */
using System;
using System.Threading.Tasks;
namespace Talranor.Files
{
    public class FileSaveTransaction
    {
        private Func<FileSaveTransaction, Task> voteCommitAsync;
        private Action<FileSaveTransaction> voteCommit;
        private Func<FileSaveTransaction, Task> commitAsync;
        private Action<FileSaveTransaction> commit;

        /// <summary>
        /// Any of the four callbacks may be null, and state is passed on as given.
        /// </summary>
        public FileSaveTransaction(long fileId, object state, Func<FileSaveTransaction, Task> voteCommitAsync, Action<FileSaveTransaction> voteCommit, Func<FileSaveTransaction, Task> commitAsync, Action<FileSaveTransaction> commit)
        {
            this.FileId = fileId;
            this.voteCommitAsync = voteCommitAsync;
            this.voteCommit = voteCommit;
            this.commitAsync = commitAsync;
            this.commit = commit;
            this.State = state;
        }

        public Task VoteCommitAsync()
        {
            // Returns a finished task when no async vote callback was given.
            return this.voteCommitAsync?.Invoke(this) ?? Task.CompletedTask;
        }

        /// <summary>
        /// Does nothing when no sync vote callback was supplied.
        /// </summary>
        public void VoteCommit()
        {
            this.voteCommit?.Invoke(this);
        }

        public Task CommitAsync()
        {
            // Same as the vote: a missing async commit callback yields a finished task.
            return this.commitAsync?.Invoke(this) ?? Task.CompletedTask;
        }

        public void Commit()
        {
            this.commit?.Invoke(this);
        }

        /// <summary>
        /// FileId and State are get-only and are fixed by the constructor.
        /// </summary>
        public long FileId { get; }
        public object State { get; }
        
    }
}
