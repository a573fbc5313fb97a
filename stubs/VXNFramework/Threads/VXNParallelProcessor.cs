// Stand-in for VXNFramework's parallel processor: our own queue drained by a fixed number of
// background threads, raising Processing for each item and Completed once at the end.
using System;
using System.Collections.Generic;
using System.Threading;
using VXNFramework.Logging;

namespace VXNFramework.Threads
{
    public class VXNParallelProcessor<T>
    {
        /// <summary>Event data of Processing: the item to work on.</summary>
        public class ProcessEventArg : EventArgs
        {
            public T item;
        }

        private readonly Queue<T> queue;
        private readonly int threadCount;
        private readonly object sync = new object();
        private int runningWorkers;
        private bool started;
        private volatile bool aborted;

        /// <summary>
        /// Raised on a worker thread as each item starts; the handler does the item's work
        /// synchronously. An exception from a handler is logged with VXNLog.Fatal and the worker goes on.
        /// </summary>
        public event EventHandler<ProcessEventArg> Processing;

        /// <summary>
        /// Raised exactly once, on a worker thread, when every started item has finished (all items
        /// ran, or Abort was called).
        /// </summary>
        public event EventHandler Completed;

        /// <summary>Copies items into the work queue. threadCount below 1 means 1.</summary>
        public VXNParallelProcessor(IEnumerable<T> items, int threadCount)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }
            this.queue = new Queue<T>(items);
            this.threadCount = Math.Max(1, threadCount);
        }

        /// <summary>True once Abort has been called.</summary>
        public bool IsAborted
        {
            get
            {
                return aborted;
            }
        }

        /// <summary>
        /// Starts the background worker threads and returns at once. Can be called only once.
        /// </summary>
        public void Start()
        {
            lock (sync)
            {
                if (started)
                {
                    throw new InvalidOperationException("VXNParallelProcessor has already been started.");
                }
                started = true;
                runningWorkers = threadCount;
            }
            for (int i = 0; i < threadCount; i++)
            {
                Thread worker = new Thread(Work);
                worker.IsBackground = true;
                worker.Name = "VXNParallelProcessor worker " + (i + 1);
                worker.Start();
            }
        }

        /// <summary>Items not yet started are not started; items already running finish.</summary>
        public void Abort()
        {
            aborted = true;
        }

        private void Work()
        {
            try
            {
                while (true)
                {
                    T item;
                    lock (sync)
                    {
                        if (aborted || queue.Count == 0)
                        {
                            break;
                        }
                        item = queue.Dequeue();
                    }
                    EventHandler<ProcessEventArg> handler = Processing;
                    if (handler == null)
                    {
                        continue;
                    }
                    ProcessEventArg args = new ProcessEventArg();
                    args.item = item;
                    try
                    {
                        handler(this, args);
                    }
                    catch (Exception ex)
                    {
                        VXNLog.Fatal(ex, "VXNParallelProcessor: Processing handler failed");
                    }
                }
            }
            finally
            {
                bool last;
                lock (sync)
                {
                    runningWorkers--;
                    last = runningWorkers == 0;
                }
                if (last)
                {
                    RaiseCompleted();
                }
            }
        }

        private void RaiseCompleted()
        {
            EventHandler handler = Completed;
            if (handler == null)
            {
                return;
            }
            try
            {
                handler(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                VXNLog.Fatal(ex, "VXNParallelProcessor: Completed handler failed");
            }
        }
    }
}
