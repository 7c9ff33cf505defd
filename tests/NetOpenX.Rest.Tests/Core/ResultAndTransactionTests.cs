/*
 * Checks TResult's success rules and the queued transactions of TransactionManager.Self. A
 * transaction id is opened for a token and collects TransactionItems that name a class by its
 * assembly-qualified name and a method; Commit replays them in the order they were added. The
 * results come back in that order, or, when an item fails, only the failing item's result.
 * TransactionManager.Self is shared, so each test opens under its own token.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using Xunit;

namespace NetOpenX.Rest.Tests.Core
{
    public class ResultAndTransactionTests
    {
        [Fact]
        public void TResult_ErrorCodesGiveErrorResults()
        {
            // Null data counts as a failure with a fixed description.
            var empty = new TResult<string>(null);
            Assert.False(empty.IsSuccessful);
            Assert.Equal("Data is empty.", empty.ErrorDesc);

            var failed = new TResult<string>(ErrorHelper.ErrorCode.GeneralException, new InvalidOperationException("kayıt bulunamadı"));
            Assert.False(failed.IsSuccessful);
            // The description only has to start with the exception's message, and ErrorCode is the
            // enum's numeric value as text.
            Assert.StartsWith("kayıt bulunamadı", failed.ErrorDesc);
            Assert.Equal(((int)ErrorHelper.ErrorCode.GeneralException).ToString(), failed.ErrorCode);

            // These two codes count as successes even though they come through the error-code
            // constructor.
            Assert.True(new TResult<string>(ErrorHelper.ErrorCode.AddedToTransactionList).IsSuccessful);
            Assert.True(new TResult<string>(ErrorHelper.ErrorCode.TransactionQueued).IsSuccessful);
        }

        /// <summary>A business class as the transaction replays it: built from TaskParams, called by name.</summary>
        public class KayitBll
        {
            private readonly TaskParams param;
            public KayitBll(TaskParams param) { this.param = param; }
            /// <summary>
            /// Echoes the "dto" value of its item, so the commit results show which items ran and
            /// in what order.
            /// </summary>
            public TResult<string> PostInternal() => new TResult<string>((string)param.Get("dto"));
            public TResult<string> FailInternal() => new TResult<string>(ErrorHelper.ErrorCode.DorlevelError, new Exception("ERP hatası"));
        }

        private static TransactionItem Item(string function, string dto)
        {
            var param = new TaskParams();
            // Each item carries under "auth" an OAuthItem for the demo login that the test never
            // logs in, next to its "dto".
            param.Add("auth", new OAuthItem(LoginTests.Demo()));
            param.Add("dto", dto);
            return new TransactionItem { ClassName = typeof(KayitBll).AssemblyQualifiedName, FunctionName = function, Param = param };
        }

        [Fact]
        public void Transaction_CommitReplaysItemsByTypeName()
        {
            var id = TransactionManager.Self.Open("token-1");
            // Open returns an id of exactly six digits.
            Assert.Matches("^[0-9]{6}$", id);
            TransactionManager.Self.AddTransaction("token-1", id, Item("PostInternal", "birinci"));
            TransactionManager.Self.AddTransaction("token-1", id, Item("PostInternal", "ikinci"));

            var result = TransactionManager.Self.Commit("token-1", id);

            Assert.True(result.IsSuccessful);
            Assert.Equal(new List<string> { "birinci", "ikinci" }, result.Data.ConvertAll(o => ((TResult<string>)o).Data));
            // After Commit the id is no longer valid, and IsValid reports that by throwing.
            Assert.Throws<Exception>(() => TransactionManager.Self.IsValid("token-1", id));
        }

        [Fact]
        public void Transaction_FailingItemLeavesOnlyItsError()
        {
            var id = TransactionManager.Self.Open("token-2");
            TransactionManager.Self.AddTransaction("token-2", id, Item("PostInternal", "birinci"));
            TransactionManager.Self.AddTransaction("token-2", id, Item("FailInternal", "ikinci"));
            TransactionManager.Self.AddTransaction("token-2", id, Item("PostInternal", "üçüncü"));

            var result = TransactionManager.Self.Commit("token-2", id);

            Assert.False(result.IsSuccessful);
            // With the second item failing, the result holds a single entry: the failing item's
            // TResult, whose ErrorDesc is the exception message.
            var only = Assert.Single(result.Data);
            Assert.Equal("ERP hatası", ((TResult<string>)only).ErrorDesc);
        }

        [Fact]
        public void Transaction_UnknownIdOrOtherTokenIsRefused()
        {
            var id = TransactionManager.Self.Open("token-3");
            // An id belongs to the token that opened it: another token, or an id never opened,
            // makes the call throw.
            Assert.Throws<Exception>(() => TransactionManager.Self.AddTransaction("baska-token", id, Item("PostInternal", "x")));
            Assert.Throws<Exception>(() => TransactionManager.Self.Commit("token-3", "yok"));
            Assert.Throws<Exception>(() => TransactionManager.Self.RollBack("baska-token", id));
            // RollBack with the right token ends the transaction, so the id is invalid afterwards.
            TransactionManager.Self.RollBack("token-3", id);
            Assert.Throws<Exception>(() => TransactionManager.Self.IsValid("token-3", id));
        }
    }
}
