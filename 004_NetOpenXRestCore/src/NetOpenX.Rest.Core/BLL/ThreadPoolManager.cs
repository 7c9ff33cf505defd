/*
 * Runs queued work on one shared SmartThreadPool, built once per process from the thread counts in
 * ServiceParamManager, so those settings must be loaded before Self is first read. Ordinary work
 * goes into a cached work-items group per login key. Transaction work gets a fresh
 * single-concurrency group on every call. DisposeUserThread and DisposeAllThread wait for a group
 * to go idle, cancel it and drop it from the cache.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using Amib.Threading;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Core.BLL
{
    public class ThreadPoolManager
	{
		#region "Constructor"
		private static object lockMe = new object();
		private static object lockPool = new object();

		/// <summary>
		/// Maps JLogin.Key to that login's work-items group; QueueWorkItem adds entries and the
		/// Dispose methods remove them.
		/// </summary>
		private ConcurrentDictionary<string, IWorkItemsGroup> _threadPoolCache;
		private static ThreadPoolManager tpm = null;
		private SmartThreadPool smartThreadPool;
		
		public static ThreadPoolManager Self
		{
            get
            {
                if (tpm.isNotAssigned())
                {
                    lock (lockMe)
                    {
                        if (tpm.isNotAssigned())
                        {
                            tpm = new ThreadPoolManager();
                        }
                    }
                }

                return tpm;
            }
		}

		public SmartThreadPool GetSmartThreadPool => this.smartThreadPool;

		public ThreadPoolManager()
		{
            try
            {
                _threadPoolCache = new ConcurrentDictionary<string, IWorkItemsGroup>();

                STPStartInfo stpStartInfo = new STPStartInfo();

                // Workers are STA background threads, sized between the configured minimum and
                // maximum counts.
                stpStartInfo.ApartmentState = ApartmentState.STA;
                stpStartInfo.StartSTAThreads = true;
                stpStartInfo.MaxStackSize = 1048576;
                stpStartInfo.MinWorkerThreads = ServiceParamManager.Self.Param.MinThreadCount;
                stpStartInfo.MaxWorkerThreads = ServiceParamManager.Self.Param.MaxThreadCount;

                stpStartInfo.AreThreadsBackground = true;
                stpStartInfo.IdleTimeout = 120000;
                stpStartInfo.DisposeOfStateObjects = false;

                smartThreadPool = new SmartThreadPool(stpStartInfo);
            }
            catch (Exception exc)
            {
                LogMe.Add(exc, "ThreadPoolManager > ");
                throw exc;
            }
		}

		#endregion "Constructor"

		#region "Methods"

		public IWorkItemResult QueueWorkItem(Func<object, object> workItemOperation, object workItemParameter, JLogin login , bool isTransactionOp = false)
		{
            try
            {
                IWorkItemsGroup workItemGroup = null;
                if (!isTransactionOp)
                {
                    // The lock makes lookup and creation one step, so two first calls for the same
                    // login cannot each create a group.
                    lock (lockPool)
                    {
                        if (_threadPoolCache.ContainsKey(login.Key))
                        {
                            _threadPoolCache.TryGetValue(login.Key, out workItemGroup);
                        }

                        if (workItemGroup.isNotAssigned())
                        {
                            // A new group may run up to MaxThreadCount items at once and starts
                            // unsuspended, so work begins as soon as it is queued.
                            workItemGroup = smartThreadPool.CreateWorkItemsGroup(ServiceParamManager.Self.Param.MaxThreadCount, new WIGStartInfo { StartSuspended = false });
                            _threadPoolCache.AddOrUpdate(login.Key, workItemGroup, (key, value) => workItemGroup);
                        }
                    }
                }
                else
                {
                    // Transaction work gets its own uncached group of concurrency 1, so it never
                    // shares a group with the login's ordinary work.
                    workItemGroup = smartThreadPool.CreateWorkItemsGroup(1, new WIGStartInfo { StartSuspended = false });
                }

                // Each item carries the timeout from Constant.TimeoutForThreadsAsMilliSeconds and
                // keeps its parameter object undisposed. The returned IWorkItemResult lets the
                // caller wait for the result.
                return workItemGroup.QueueWorkItem(new WorkItemInfo { Timeout = Constant.TimeoutForThreadsAsMilliSeconds, DisposeOfStateObjects = false }, new WorkItemCallback(workItemOperation), workItemParameter);
            }
            catch (Exception exc)
            {
                LogMe.Add(exc, $"ThreadPoolManager > QueueWorkItem > ");
                throw exc;
            }
		}

        /// <summary>
        /// Returns false only when waiting, cancelling or removal throws; a login with no group
        /// counts as success.
        /// </summary>
        public bool DisposeUserThread(JLogin _login)
        {
            if (_threadPoolCache.ContainsKey(_login.Key))
            {
                try
                {
                     IWorkItemsGroup workItemGroup = _threadPoolCache[_login.Key];
                     
                    if (workItemGroup.IsIdle)
                    {
                        workItemGroup.Cancel(true);
                    }
                    else
                    {
                        // A busy group gets up to 30000 ms to finish before it is cancelled
                        // anyway.
                        workItemGroup.WaitForIdle(30000);
                        workItemGroup.Cancel(true);
                    }

                    IWorkItemsGroup remgroup = null;
                    _threadPoolCache.TryRemove(_login.Key, out remgroup);
                }
                catch (Exception exc)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Does the same wait-then-cancel for every cached group, but without a try/catch, so an
        /// exception stops the loop and reaches the caller.
        /// </summary>
        public void DisposeAllThread()
		{
			foreach(var key in _threadPoolCache.Keys)
			{
				IWorkItemsGroup workItemGroup = _threadPoolCache[key];
				if (workItemGroup.IsIdle)
				{
					workItemGroup.Cancel(true);
				}
				else
				{
					workItemGroup.WaitForIdle(30000);
					workItemGroup.Cancel(true);
				}
				IWorkItemsGroup remgroup = null;
				_threadPoolCache.TryRemove(key,out remgroup);
			}
		}

		#endregion "Methods"
	}
}
