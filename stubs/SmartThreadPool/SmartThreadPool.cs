// Stand-in replacement for the SmartThreadPool library (Amib.Threading), which no package registry here serves: only the members NetOpenX.Rest calls.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    public delegate object WorkItemCallback(object state);

    public interface IWorkItemResult<TResult>
    {
        // Waits up to millisecondsTimeout (negative = forever). Throws TimeoutException when the wait or the
        // work item's own timeout runs out, OperationCanceledException when the item was cancelled, and an
        // Exception whose InnerException is the callback's exception when the callback threw.
        TResult GetResult(int millisecondsTimeout);

        TResult GetResult(int millisecondsTimeout, bool exitContext);
    }

    public interface IWorkItemResult : IWorkItemResult<object>
    {
    }

    public interface IWorkItemsGroup
    {
        bool IsIdle { get; }

        IWorkItemResult QueueWorkItem(WorkItemInfo workItemInfo, WorkItemCallback callback, object state);

        // Drops the items that have not started yet; running items are left to finish (threads are not aborted).
        void Cancel(bool abortExecution);

        bool WaitForIdle(int millisecondsTimeout);
    }

    public class STPStartInfo
    {
        public ApartmentState ApartmentState { get; set; } = ApartmentState.MTA;

        public bool StartSTAThreads { get; set; }

        // 0 = the runtime's default stack size.
        public int MaxStackSize { get; set; }

        public int MinWorkerThreads { get; set; } = 0;

        public int MaxWorkerThreads { get; set; } = 25;

        public bool AreThreadsBackground { get; set; } = true;

        // Milliseconds an idle thread above MinWorkerThreads waits for work before it leaves.
        public int IdleTimeout { get; set; } = 60000;

        // Kept for the callers; every item is queued with a WorkItemInfo, whose own flag decides.
        public bool DisposeOfStateObjects { get; set; }
    }

    public class WIGStartInfo
    {
        // Only false is supported: there is no Start member to resume a suspended group.
        public bool StartSuspended { get; set; }
    }

    public class WorkItemInfo
    {
        // Milliseconds from queueing after which an unfinished item is reported as timed out; 0 or less = none.
        public int Timeout { get; set; }

        // Dispose the state object (if IDisposable) once the callback has run.
        public bool DisposeOfStateObjects { get; set; }
    }

    public class SmartThreadPool
    {
        private readonly object _lock = new object();
        private readonly Queue<WorkItem> _queue = new Queue<WorkItem>();
        private readonly ApartmentState _apartmentState;
        private readonly bool _background;
        private readonly int _stackSize;
        private readonly int _minThreads;
        private readonly int _maxThreads;
        private readonly int _idleTimeout;
        private int _threadCount;
        private int _idleCount;
        private int _threadNumber;

        public SmartThreadPool(STPStartInfo stpStartInfo)
        {
            if (stpStartInfo == null)
            {
                throw new ArgumentNullException(nameof(stpStartInfo));
            }

            _apartmentState = stpStartInfo.StartSTAThreads ? ApartmentState.STA : stpStartInfo.ApartmentState;
            _background = stpStartInfo.AreThreadsBackground;
            _stackSize = Math.Max(0, stpStartInfo.MaxStackSize);
            _maxThreads = Math.Max(1, stpStartInfo.MaxWorkerThreads);
            _minThreads = Math.Min(Math.Max(0, stpStartInfo.MinWorkerThreads), _maxThreads);
            _idleTimeout = stpStartInfo.IdleTimeout;

            lock (_lock)
            {
                while (_threadCount < _minThreads)
                {
                    StartThreadLocked();
                }
            }
        }

        public IWorkItemsGroup CreateWorkItemsGroup(int concurrency, WIGStartInfo wigStartInfo)
        {
            if (concurrency < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(concurrency), "Concurrency must be at least 1.");
            }

            if (wigStartInfo != null && wigStartInfo.StartSuspended)
            {
                throw new NotSupportedException("Suspended work-items groups are not supported.");
            }

            return new WorkItemsGroup(this, concurrency);
        }

        // Called by a group for an item it allows to run now; the item waits here for a free thread.
        internal void Enqueue(WorkItem workItem)
        {
            lock (_lock)
            {
                _queue.Enqueue(workItem);
                if (_idleCount < _queue.Count && _threadCount < _maxThreads)
                {
                    StartThreadLocked();
                }

                Monitor.Pulse(_lock);
            }
        }

        private void StartThreadLocked()
        {
            Thread thread = new Thread(WorkerLoop, _stackSize);
            thread.SetApartmentState(_apartmentState);
            thread.IsBackground = _background;
            thread.Name = "SmartThreadPool worker #" + (++_threadNumber);
            _threadCount++;
            thread.Start();
        }

        private void WorkerLoop()
        {
            while (true)
            {
                WorkItem workItem;
                lock (_lock)
                {
                    while (_queue.Count == 0)
                    {
                        _idleCount++;
                        bool signalled = Monitor.Wait(_lock, _idleTimeout);
                        _idleCount--;
                        if (!signalled && _queue.Count == 0 && _threadCount > _minThreads)
                        {
                            _threadCount--;
                            return;
                        }
                    }

                    workItem = _queue.Dequeue();
                }

                workItem.Execute();
            }
        }
    }
}
