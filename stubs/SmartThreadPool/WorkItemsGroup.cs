// Stand-in replacement for the SmartThreadPool library (Amib.Threading), which no package registry here serves: only the members NetOpenX.Rest calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Amib.Threading
{
    // Holds its items in queue order and hands at most `concurrency` of them at a time to the pool.
    internal sealed class WorkItemsGroup : IWorkItemsGroup
    {
        private readonly object _lock = new object();
        private readonly SmartThreadPool _pool;
        private readonly int _concurrency;
        private readonly Queue<WorkItem> _pending = new Queue<WorkItem>();
        private readonly HashSet<WorkItem> _inPool = new HashSet<WorkItem>();

        internal WorkItemsGroup(SmartThreadPool pool, int concurrency)
        {
            _pool = pool;
            _concurrency = concurrency;
        }

        public bool IsIdle
        {
            get
            {
                lock (_lock)
                {
                    return _pending.Count == 0 && _inPool.Count == 0;
                }
            }
        }

        public IWorkItemResult QueueWorkItem(WorkItemInfo workItemInfo, WorkItemCallback callback, object state)
        {
            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }

            WorkItemInfo info = workItemInfo ?? new WorkItemInfo();
            WorkItem workItem = new WorkItem(this, callback, state, info.Timeout, info.DisposeOfStateObjects);
            lock (_lock)
            {
                _pending.Enqueue(workItem);
                DispatchLocked();
            }

            return workItem;
        }

        /// <summary>
        /// abortExecution is ignored, whereas in SmartThreadPool Cancel(true) also aborts the
        /// threads of items already running.
        /// </summary>
        public void Cancel(bool abortExecution)
        {
            lock (_lock)
            {
                while (_pending.Count > 0)
                {
                    _pending.Dequeue().TryCancel();
                }

                // Items already handed to the pool but not started are skipped when a thread reaches them.
                foreach (WorkItem workItem in _inPool)
                {
                    workItem.TryCancel();
                }

                Monitor.PulseAll(_lock);
            }
        }

        public bool WaitForIdle(int millisecondsTimeout)
        {
            long end = WorkItem.Clock.ElapsedMilliseconds + millisecondsTimeout;
            lock (_lock)
            {
                while (_pending.Count > 0 || _inPool.Count > 0)
                {
                    int wait = Timeout.Infinite;
                    if (millisecondsTimeout >= 0)
                    {
                        long left = end - WorkItem.Clock.ElapsedMilliseconds;
                        if (left <= 0)
                        {
                            return false;
                        }

                        wait = (int)left;
                    }

                    Monitor.Wait(_lock, wait);
                }

                return true;
            }
        }

        // Called on the worker thread once an item has run or been skipped.
        internal void OnItemDone(WorkItem workItem)
        {
            lock (_lock)
            {
                _inPool.Remove(workItem);
                DispatchLocked();
                Monitor.PulseAll(_lock);
            }
        }

        private void DispatchLocked()
        {
            while (_inPool.Count < _concurrency && _pending.Count > 0)
            {
                WorkItem workItem = _pending.Dequeue();
                _inPool.Add(workItem);
                _pool.Enqueue(workItem);
            }
        }
    }

    internal sealed class WorkItem : IWorkItemResult
    {
        internal static readonly Stopwatch Clock = Stopwatch.StartNew();

        private enum State { Queued, Running, Done, Failed, Cancelled, TimedOut }

        private readonly object _lock = new object();
        private readonly WorkItemsGroup _group;
        private readonly WorkItemCallback _callback;
        private readonly object _state;
        private readonly long _deadline;
        private readonly bool _disposeState;
        private State _status = State.Queued;
        private object _result;
        private Exception _exception;

        internal WorkItem(WorkItemsGroup group, WorkItemCallback callback, object state, int timeout, bool disposeState)
        {
            _group = group;
            _callback = callback;
            _state = state;
            _deadline = timeout > 0 ? Clock.ElapsedMilliseconds + timeout : long.MaxValue;
            _disposeState = disposeState;
        }

        public object GetResult(int millisecondsTimeout)
        {
            return GetResult(millisecondsTimeout, false);
        }

        public object GetResult(int millisecondsTimeout, bool exitContext)
        {
            long callerEnd = millisecondsTimeout >= 0 ? Clock.ElapsedMilliseconds + millisecondsTimeout : long.MaxValue;
            lock (_lock)
            {
                while (true)
                {
                    // SmartThreadPool reports these outcomes as WorkItemResultException,
                    // WorkItemCancelException and WorkItemTimeoutException; this stub throws a
                    // plain Exception carrying the callback's exception,
                    // OperationCanceledException and TimeoutException.
                    switch (_status)
                    {
                        case State.Done:
                            return _result;
                        case State.Failed:
                            throw new Exception("The work item threw: " + _exception.Message, _exception);
                        case State.Cancelled:
                            throw new OperationCanceledException("The work item was cancelled.");
                        case State.TimedOut:
                            throw new TimeoutException("The work item did not finish within its timeout.");
                    }

                    long now = Clock.ElapsedMilliseconds;
                    if (now >= _deadline)
                    {
                        _status = State.TimedOut;
                        continue;
                    }

                    if (now >= callerEnd)
                    {
                        throw new TimeoutException("The work item did not finish within " + millisecondsTimeout + " ms.");
                    }

                    long wait = Math.Min(_deadline, callerEnd) - now;
                    Monitor.Wait(_lock, wait > int.MaxValue ? Timeout.Infinite : (int)wait, exitContext);
                }
            }
        }

        internal void TryCancel()
        {
            lock (_lock)
            {
                if (_status == State.Queued)
                {
                    _status = State.Cancelled;
                    Monitor.PulseAll(_lock);
                }
            }
        }

        // Runs on a pool thread: skips cancelled or already timed-out items, otherwise runs the callback.
        internal void Execute()
        {
            bool run;
            lock (_lock)
            {
                if (_status == State.Queued && Clock.ElapsedMilliseconds >= _deadline)
                {
                    _status = State.TimedOut;
                    Monitor.PulseAll(_lock);
                }

                run = _status == State.Queued;
                if (run)
                {
                    _status = State.Running;
                }
            }

            if (run)
            {
                object result = null;
                Exception exception = null;
                try
                {
                    result = _callback(_state);
                }
                catch (Exception exc)
                {
                    exception = exc;
                }

                if (_disposeState && _state is IDisposable disposable)
                {
                    try
                    {
                        disposable.Dispose();
                    }
                    catch (Exception)
                    {
                    }
                }

                lock (_lock)
                {
                    // A waiter may have reported the item as timed out meanwhile; that answer stands.
                    if (_status == State.Running)
                    {
                        _result = result;
                        _exception = exception;
                        _status = exception == null ? State.Done : State.Failed;
                    }

                    Monitor.PulseAll(_lock);
                }
            }

            _group.OnItemDone(this);
        }
    }
}
