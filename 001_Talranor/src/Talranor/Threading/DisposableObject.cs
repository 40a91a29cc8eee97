/*
 * Tracks the dispose state of an owning object in two steps. BeginDispose marks it as disposing
 * and records the time and whether a garbage collector started it; EndDispose later marks it as
 * disposed. Owners call CheckDisposing or CheckDisposed before doing work: these throw
 * ObjectTimeOutException when the collector flag is set, otherwise ObjectDisposedException. When
 * built thread-safe, both dispose steps lock on this instance, while the check methods read the
 * flags without a lock.
 */
using System;

namespace Talranor.Threading
{
    public class DisposableObject
    {
        private string name;
        private bool threadSafe;

        private bool disposing = false;
        private bool disposed = false;
        private bool disposedByGarbageCollector = false;

        private long disposedAt;
        /// <summary>
        /// Creation time in UTC ticks; together with disposedAt it gives the lifetime reported in
        /// the timeout message.
        /// </summary>
        private long created = DateTime.UtcNow.Ticks;

        public DisposableObject(Type ownerType, bool threadSafe)
        {
            name = ownerType.Name;
            this.threadSafe = threadSafe;
        }

        /// <summary>
        /// Throws as soon as BeginDispose has run, even before EndDispose.
        /// </summary>
        public void CheckDisposing()
        {
            if (disposing)
            {
                // Ticks are 100 ns, so dividing by 10,000,000 gives whole seconds: a gap of
                // 25,000,000 ticks reports 2 seconds.
                if (disposedByGarbageCollector)
                    throw new ObjectTimeOutException("Timeout: The use of the current " + name + " object has timed out and the object has been automatically disposed by a garbage collector after " + ((disposedAt - created) / 10000000L).ToString() + " seconds.",null);
                else
                    throw new ObjectDisposedException("Object " + name + " has been disposed.");
            }
        }

        public bool IsDisposing
        {
            get { return disposing; }
        }

        public bool IsDisposed
        {
            get { return disposed; }
        }
        
        /// <summary>
        /// Unlike CheckDisposing, this passes until EndDispose has run.
        /// </summary>
        internal void CheckDisposed()
        {
            if (disposed)
            {
                if (disposedByGarbageCollector)
                    throw new ObjectTimeOutException("Timeout: The use of the current " + name + " object has timed out and the object has been automatically disposed by a garbage collector after " + ((disposedAt - created) / 10000000L).ToString() + " seconds.", null);
                else
                    throw new ObjectDisposedException(null, "Object " + name + " has been disposed.");
            }
        }

        public bool BeginDispose() { return this.BeginDispose(false); }

        /// <summary>
        /// Returns true only for the first call; later calls return false and keep the first call's
        /// time and collector flag.
        /// </summary>
        public bool BeginDispose(bool disposedByGarbageCollector)
        {
            if (threadSafe)
            {
                lock (this)
                    return BeginDisposeCore(disposedByGarbageCollector);
            }
            else
                return BeginDisposeCore(disposedByGarbageCollector);
        }

        private bool BeginDisposeCore(bool disposedByGarbageCollector)
        {
            if (disposing)
            {
                return false;
            }
            else
            {
                disposing = true;
                disposedAt = DateTime.UtcNow.Ticks;
                this.disposedByGarbageCollector = disposedByGarbageCollector;
                return true;
            }
        }

        /// <summary>
        /// Needs a prior BeginDispose and may run only once, otherwise it throws
        /// InvalidOperationException; both branches apply the same checks, one of them under the
        /// lock.
        /// </summary>
        public void EndDispose()
        {
            if (threadSafe)
            {
                lock (this)
                {
                    if (!disposing)
                        throw new InvalidOperationException("BeginDispose must be called before EndDispose.");
                    if (disposed)
                        throw new InvalidOperationException("EndDispose must not be called more than once.");

                    disposed = true;
                }
            }
            else
            {
                if (!disposing)
                    throw new InvalidOperationException("BeginDispose must be called before EndDispose.");
                if (disposed)
                    throw new InvalidOperationException("EndDispose must not be called more than once.");

                disposed = true;
            }
        }
    }
}
