using System;
using System.Collections.Generic;
using System.Linq;

namespace NetOpenX.Rest.Core.Helper
{
    public static class ErrorHelper
    {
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

        public enum ErrorCode
        {
            EmptyData = 101,
            Exception = 102,
            NotImplemented = 103,
            AddedToTransactionList = 50
        }

        public static void AddErrortoList(Exception ex)
        {
            UnWantedException newEx = new UnWantedException() { CatchedException=ex, CatchedDate = DateTime.Now };
            ErrorList.Add(newEx);
        }
        public static List<UnWantedException> GetCatchedUnWantedExceptionList()
        {
            List<UnWantedException> retList = new List<UnWantedException>();

            foreach (UnWantedException tmpError in ErrorList)
            {
                UnWantedExceptionType tmpCatched = fUnWantedExceptionCheckList.FirstOrDefault(y => (y.ExceptionType != null && y.ExceptionType == tmpError.GetType()) || AnyContainsMessageOnStack(tmpError.CatchedException, y.Message));
                if (tmpCatched != null)
                {
                    tmpError.UnWantedExceptionType = tmpCatched;
                    retList.Add(tmpError);
                }
            }

            return retList;
        }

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

        private static List<UnWantedExceptionType> fUnWantedExceptionCheckList = new List<UnWantedExceptionType>
        {
            new UnWantedExceptionType() { Message = "Not enough storage" },
            new UnWantedExceptionType() { Message = "Not enough memory" },
            new UnWantedExceptionType() { Message = "Catastrophic failure"},
        };
    }
}
