/*
 * Checks that ThreadPoolManager.Self runs queued work on an STA thread and hands back either the
 * work's result or its exception through IWorkItemResult.GetResult.
 */
using System.Threading;
using Amib.Threading;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.OAuth;
using Xunit;

namespace NetOpenX.Rest.Tests.Core
{
    public class ThreadPoolTests
    {
        /// <summary>
        /// The pool settings live on the shared ServiceParamManager.Self and are set once, before
        /// any test queues work.
        /// </summary>
        static ThreadPoolTests()
        {
            // as the service's settings file sets them
            ServiceParamManager.Self.Param.MinThreadCount = 1;
            ServiceParamManager.Self.Param.MaxThreadCount = 4;
        }

        [Fact]
        public void QueueWorkItem_RunsOnStaThreadAndReturnsResult()
        {
            var login = new JLogin { DbName = "DEMO", DorlevelUser = "NETSIS", BranchCode = 0 };
            // The work gets "fatura" as its argument and returns it joined to the thread's
            // apartment state, so "fatura:STA" proves both the argument and the thread kind.
            IWorkItemResult<object> work = ThreadPoolManager.Self.QueueWorkItem(
                p => $"{p}:{Thread.CurrentThread.GetApartmentState()}", "fatura", login);

            Assert.Equal("fatura:STA", work.GetResult(10000));
        }

        [Fact]
        public void QueueWorkItem_PassesTheWorkErrorToTheCaller()
        {
            var login = new JLogin { DbName = "DEMO", DorlevelUser = "NETSIS", BranchCode = 0 };
            IWorkItemResult<object> work = ThreadPoolManager.Self.QueueWorkItem(
                p => throw new System.InvalidOperationException("ERP kilitli"), null, login);

            // GetResult waits up to 10000 milliseconds; ThrowsAny accepts a wrapping exception
            // type as long as the message still carries the work's text.
            var ex = Assert.ThrowsAny<System.Exception>(() => work.GetResult(10000));
            Assert.Contains("ERP kilitli", ex.Message);
        }
    }
}
