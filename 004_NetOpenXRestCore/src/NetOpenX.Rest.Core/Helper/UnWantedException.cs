/*
 * Records for ErrorHelper: UnWantedExceptionType is a matching rule by runtime type or message
 * text, and UnWantedException is one caught exception with its time and matched rule.
 */
using System;

namespace NetOpenX.Rest.Core.Helper
{
    public class UnWantedExceptionType
    {
        public Type ExceptionType { get; set; }
        public string Message { get; set; }

        
    }
    public class UnWantedException
    {
        public DateTime CatchedDate { get; set; }
        public Exception CatchedException { get; set; }
        public UnWantedExceptionType UnWantedExceptionType { get; set; }
    }
}
