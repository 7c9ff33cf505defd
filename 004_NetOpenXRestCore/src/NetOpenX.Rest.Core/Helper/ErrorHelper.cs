/*
 * Collects caught exceptions in a shared static list and later picks out the ones that match a
 * fixed set of unwanted-exception rules. AddErrortoList stamps each exception with the local time
 * and appends it under lockMe. GetCatchedUnWantedExceptionList copies the list under the same
 * lock, tests each record against fUnWantedExceptionCheckList, and returns only the matches, each
 * tagged with the rule it hit. The ErrorCode enum and its Describe extension supply numeric result
 * codes, many of which are aliases of one value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NetOpenX.Rest.Core.Helper
{
    public static class ErrorHelper
    {
        /// <summary>
        /// Backing list for ErrorList, created on first read; no method in this class removes
        /// entries, so records accumulate for the life of the process.
        /// </summary>
        private static List<UnWantedException> fErrorList;
        private static object lockMe = new object();

        public static List<UnWantedException> ErrorList
        {
            get
            {
                if (fErrorList == null)
                {
                    lock (lockMe)
                    {
                        fErrorList = new List<UnWantedException>();
                    }
                }
                return fErrorList;
            }
        }

        /// <summary>
        /// Codes 101 to 168 are distinct; AddedToTransactionList is 50, and every name after the
        /// comment below is an alias of it.
        /// </summary>
        public enum ErrorCode
        {
            EmptyData = 101,
            Exception = 102,
            NotImplemented = 103,
            AddedToTransactionList = 50,
            ActionNotSpecified = 104,
            ActionNotSupported_103 = 105,
            ApiCallError = 106,
            ApiInnerException = 107,
            BusinessRelated_102 = 108,
            COM_OBJ_EXCEPTION = 109,
            CanNotDelete = 110,
            CanNotInsert = 111,
            CommomException = 112,
            ConnectionDorlevelErrorOnGetData = 113,
            CustomResultMessage = 114,
            DatabaseOpertion = 115,
            DbError = 116,
            DevError = 117,
            DorlevelError = 118,
            DorlevelObjectNotValid = 119,
            EC102 = 120,
            ERR102 = 121,
            ERR103 = 122,
            EntitySaveError = 123,
            Error = 124,
            Error_DesktopBullshit = 125,
            ExceptionOccurWhenExecuteFunction = 126,
            ExecuteFunctionError = 127,
            Execution_Error = 128,
            FETCH_FAILED = 129,
            FatalError = 130,
            GenelHataKodu = 131,
            GeneralException = 132,
            GenericExceptionMessage = 133,
            GetFailed_InternalError = 134,
            GetOperationFailed = 135,
            HttpRequestErr = 136,
            INSERT_FAILED = 137,
            Interal_Server_Error = 138,
            METHODNOTIMPLEMENTED = 139,
            METHOD_NOT_ALLOWED = 140,
            NOT_CREATED = 141,
            NotImplementedMethod = 142,
            NotSupported = 143,
            OPERATIONFAILED = 144,
            OperationDenied = 145,
            OperationFail = 146,
            OperationFailed_102 = 147,
            OperationNotFound = 148,
            Operation_Unsuccessfull = 149,
            ParameterError = 150,
            PostFailed_InternalError = 151,
            ProcessError = 152,
            RestMethodNotValid = 153,
            SERVER_ERROR = 154,
            SdkError = 155,
            ServerError = 156,
            ServiceGeneralError = 157,
            UNDEFINED_ERROR = 158,
            UNEXPECTED_ERROR = 159,
            UPDATE_FAILED = 160,
            UnExpectedError = 161,
            UndefinedCustomError = 162,
            UndefinedError = 163,
            UnknownError = 164,
            ValidationException = 165,
            ValueListCouldNotBuildCreatedAndReturned = 166,
            WExceptionOccured = 167,
            unknownErrorOccured = 168,
            // işlem (transaction) listesine eklendi: controller'ların aynı dal için kullandığı adlar
            BulkDataInsertInProccess = AddedToTransactionList,
            DeferredProcessing = AddedToTransactionList,
            OK = AddedToTransactionList,
            PROPER_TRANSACTION_USE = AddedToTransactionList,
            Success = AddedToTransactionList,
            transaction = AddedToTransactionList,
            TransactionBegin = AddedToTransactionList,
            TransactionBeginSuccess = AddedToTransactionList,
            TransactionQueued = AddedToTransactionList,
            TransactionSuccess = AddedToTransactionList,
            TransactionTrue = AddedToTransactionList,
            UnderTransaction = AddedToTransactionList,
        }

        public static void AddErrortoList(Exception ex)
        {
            // CatchedDate is local time, not UTC; UnWantedExceptionType stays null until
            // GetCatchedUnWantedExceptionList matches the record.
            UnWantedException newEx = new UnWantedException() { CatchedException=ex, CatchedDate = DateTime.Now };
            lock (lockMe)
            {
                ErrorList.Add(newEx);
            }
        }
        public static List<UnWantedException> GetCatchedUnWantedExceptionList()
        {
            List<UnWantedException> retList = new List<UnWantedException>();

            List<UnWantedException> snapshot;
            lock (lockMe)
            {
                // The copy is taken under the lock so the matching loop below can run while other
                // threads keep adding.
                snapshot = ErrorList.ToList();
            }

            foreach (UnWantedException tmpError in snapshot)
            {
                // Takes the first rule in list order whose ExceptionType equals the record's
                // runtime type or whose Message occurs in the exception chain; the three shown
                // rules set only Message, so for them only the text test can succeed.
                UnWantedExceptionType tmpCatched = fUnWantedExceptionCheckList.FirstOrDefault(y => (y.ExceptionType != null && y.ExceptionType == tmpError.GetType()) || AnyContainsMessageOnStack(tmpError.CatchedException, y.Message));
                if (tmpCatched != null)
                {
                    // Tags the stored record itself, so the entry in ErrorList keeps the rule
                    // after this call; unmatched records are left out of the result but stay in
                    // ErrorList.
                    tmpError.UnWantedExceptionType = tmpCatched;
                    retList.Add(tmpError);
                }
            }

            return retList;
        }

        /// <summary>
        /// Case-insensitive substring test that walks down the InnerException chain, outermost
        /// first. For example, an outer "Operation failed" wrapping an inner "Not enough memory
        /// resources" returns true for "Not enough memory" on the second level. message must not be
        /// null, because it is upper-cased without a check.
        /// </summary>
        private static bool AnyContainsMessageOnStack(Exception catchedException, string message)
        {
            if (catchedException.Message.ToUpper().Contains(message.ToUpper()))
            {
                return true;
            }
            if (catchedException.InnerException != null)
            {
                return AnyContainsMessageOnStack(catchedException.InnerException, message);
            }
            return false;
        }

        /// <summary>
        /// Cae code hataları
        /// </summary>
        /// <param name="code"></param>
        public static string Describe(this ErrorHelper.ErrorCode code)
        {
            // Only three values have their own text, and every other code, Exception included,
            // falls to the default; because the aliases equal AddedToTransactionList, Success or
            // TransactionQueued also describe as "Added Transaction List."
            switch (code)
            {
                case ErrorHelper.ErrorCode.EmptyData:
                    return "Data is empty.";

                case ErrorHelper.ErrorCode.NotImplemented:
                    return "Not Implemented.";

                case ErrorHelper.ErrorCode.AddedToTransactionList:
                    return "Added Transaction List.";

                default:
                    return "UnDefined Error.";
            }
        }

        /// <summary>
        /// List order decides which rule tags a record when several rules match its messages.
        /// </summary>
        private static List<UnWantedExceptionType> fUnWantedExceptionCheckList = new List<UnWantedExceptionType>
        {
            new UnWantedExceptionType() { Message = "Not enough storage" },
            new UnWantedExceptionType() { Message = "Not enough memory" },
            new UnWantedExceptionType() { Message = "Catastrophic failure"},
        };
    }
}
