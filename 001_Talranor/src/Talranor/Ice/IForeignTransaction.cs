/*
 * Defines a disposable transaction that can be committed or rolled back, and that accepts handlers
 * registered per subscription type.
 */
using System;
using Talranor.Transactions;

namespace Talranor.Ice
{
    /// <summary>
    /// Takes the same subscription type and state object that Subscribe accepts, plus the
    /// transaction itself.
    /// </summary>
    public delegate void ForeignTransactionHandler(TransactionSubscription type, IForeignTransaction transaction, object state);

    public interface IForeignTransaction : IDisposable
    {
        void Commit();
        void Rollback();
        void Subscribe(TransactionSubscription type, ForeignTransactionHandler handler, object state);
    }
}
