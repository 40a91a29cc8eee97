/*
 * Runs queued work on background threads grouped by priority. The static constructor creates one
 * queue per WorkPriority and starts a fixed number of threads for each. Enqueue wraps a worker or
 * delegate and its state in a WorkItem and adds it to that priority's queue. Each WorkerThread
 * loops calling Dequeue for its own priority, which falls back to scanning every queue in creation
 * order, so an idle thread takes work of other priorities before sleeping 100 ms. Each queue locks
 * on itself, while the dictionary, array and thread list are written only during static
 * construction.
 */
#region using

using System;
using System.Collections.Generic;
using System.Timers;
using Talranor.Collections;
using Talranor.Hosting;
using System.Threading;

#endregion

namespace Talranor.Threading
{
    public static class WorkerPool
    {
        static Dictionary<WorkPriority, WorkerPoolQueue> workQueues;
        /// <summary>
        /// Holds the queues in creation order, from VeryHigh at index 0 to Lowest at index 5, so
        /// Dequeue() can scan them by index.
        /// </summary>
        static WorkerPoolQueue[] workQueueArray;
        static List<WorkerThread> workerThreads;
        /// <summary>
        /// Divisor applied to a priority's numeric value to get its thread count.
        /// </summary>
        static int divider;

        static WorkerPool()
        {
            workerThreads = new List<WorkerThread>();
            divider = 10;

            workQueues = new Dictionary<WorkPriority, WorkerPoolQueue>();
            workQueueArray = new WorkerPoolQueue[6];

            // The order of these calls sets the scan order used by Dequeue(), and the threads for
            // each priority start as its queue is created.
            CreateQueue(WorkPriority.VeryHigh);
            CreateQueue(WorkPriority.High);
            CreateQueue(WorkPriority.Medium);
            CreateQueue(WorkPriority.BelowMedium);
            CreateQueue(WorkPriority.Low);
            CreateQueue(WorkPriority.Lowest);
        }

        static void CreateQueue(WorkPriority workPriority)
        {
            WorkerPoolQueue workerPoolQueue = new WorkerPoolQueue(workPriority);

            // workQueues.Count is read before Add, so it is the next free array index: 0 for the
            // first queue and 5 for the sixth.
            workQueueArray[workQueues.Count] = workerPoolQueue;
            workQueues.Add(workPriority, workerPoolQueue);

            for (int i = GetNumberOfThreads(workPriority), c = 0; c < i; c++)
                workerThreads.Add(new WorkerThread(workPriority));
        }

        static int GetNumberOfThreads(WorkPriority workPriority)
        {
            // Divides the numeric value by 10 and clamps the result to 1..10: a value of 35 gives
            // 3 threads, 5 gives 1 and 250 gives 10.
            return Math.Max(Math.Min((int) workPriority/divider, 10), 1);
        }

        internal static WorkItem Dequeue(WorkPriority priority)
        {
            WorkerPoolQueue queue = workQueues[priority];
            WorkItem worker = queue.Dequeue();

            // When its own queue is empty, the thread scans all queues starting with the first
            // created, so this call can return work of another priority, or null.
            if (worker == null)
                return Dequeue();

            return worker;
        }

        internal static WorkItem Dequeue()
        {
            for (int c = 0; c < workQueues.Count; c++)
            {
                WorkerPoolQueue workQueue = workQueueArray[c];
                WorkItem worker = workQueue.Dequeue();

                if (worker != null)
                    return worker;
            }

            return null;
        }

        public static void Enqueue(WorkPriority priority, IWorker worker, object state)
        {
            // Throws KeyNotFoundException for a priority without a queue; a new WorkItem is built
            // on each call.
            workQueues[priority].Enqueue(new WorkItem(worker, state));
        }

        public static void Enqueue(WorkPriority priority, WorkHandler work, object state)
        {
            workQueues[priority].Enqueue(new WorkItem(new WorkHandlerProxy(work), state));
        }
    }

    internal class WorkerPoolQueue
    {
        WorkPriority workPriority;
        Queue<WorkItem> workers = new Queue<WorkItem>();
        /// <summary>
        /// Kept in step with workers under the same lock, so Enqueue skips an item already
        /// contained here and Dequeue removes it again.
        /// </summary>
        KeyDictionary<WorkItem> workersByWorker = new KeyDictionary<WorkItem>();

        public WorkerPoolQueue(WorkPriority workPriority)
        {
            this.workPriority = workPriority;
        }

        internal WorkItem Dequeue()
        {
            // The queue and the lookup change together, so one lock on this instance guards both.
            lock (this)
            {
                if (workers.Count == 0)
                    return null;

                WorkItem workItem = workers.Dequeue();

                workersByWorker.Remove(workItem);

                return workItem;
            }
        }

        internal void Enqueue(WorkItem worker)
        {
            lock (this)
            {
                if (!workersByWorker.Contains(worker))
                {
                    workers.Enqueue(worker);
                    workersByWorker.Add(worker);
                }
            }
        }
    }

    internal class WorkerThread
    {
        WorkPriority priority;
        System.Threading.Thread thread;

        public WorkerThread(WorkPriority priority)
        {
            this.priority = priority;
            thread = new System.Threading.Thread(new ThreadStart(Run));
            thread.Name = "Worker thread on " + priority.ToString();
            // Background threads do not keep the process alive; the thread starts at the end of
            // this constructor, before the constructor returns.
            thread.IsBackground = true;

            thread.Start();
        }

        void Run()
        {
            while (true)
            {
                try
                {
                    WorkItem worker = WorkerPool.Dequeue(priority);

                    // Sleeps 100 ms when no queue has work, so new work can wait up to about that
                    // long before a thread picks it up.
                    if (worker == null)
                        Thread.Sleep(100);
                    else
                        worker.Worker.DoWork(worker.State);
                }
                catch (ThreadAbortException)
                {
                    // Ending the loop on abort is the only way out of Run.
                    break;
                }
                catch (Exception exception)
                {
                    // Exceptions from a work item are logged and swallowed, and any failure while
                    // logging is ignored as well, so one failing item does not stop the thread.
                    try
                    {
                        Debugging.WriteLine(exception, null, null, null);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adapts a WorkHandler delegate to IWorker so delegate work can share the WorkItem queues.
    /// </summary>
    public class WorkHandlerProxy : IWorker
    {
        WorkHandler work;

        public WorkHandlerProxy(WorkHandler work)
        {
            this.work = work;
        }

        #region IWorker Members

        public void DoWork(object state)
        {
            work(state);
        }

        #endregion
    }

    /// <summary>
    /// Pairs a worker with the state passed to its DoWork; both are fixed at construction.
    /// </summary>
    internal class WorkItem
    {
        IWorker worker;
        object state;

        public WorkItem(IWorker worker, object state)
        {
            this.worker = worker;
            this.state = state;
        }

        public IWorker Worker
        {
            get { return worker; }
        }

        public object State
        {
            get { return state; }
        }
    }
}
