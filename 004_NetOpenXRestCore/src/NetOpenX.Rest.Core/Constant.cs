/*
 * Supplies date formats and the token and thread timeouts read from the service parameters. A
 * setting of zero or less stands for a long fixed fallback.
 */
using NetOpenX.Rest.Core.BLL;
using System;

namespace NetOpenX.Rest.Core
{
    public static class Constant
    {
        public const double InfinityDay = 90;
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        public const string DateFormat = "yyyy-MM-dd";
        public const int InfinityDayForThreads = 1;
        /// <summary>
        /// A setting of 0 or less becomes 90 days in minutes: 90 * 24 * 60 = 129600.
        /// </summary>
        public static double AccessTokenTimeOutMinutes => Convert.ToDouble(ServiceParamManager.Self.Param.AccessTokenTimeOut <= 0 ? InfinityDay * 24 * 60 : ServiceParamManager.Self.Param.AccessTokenTimeOut);

        public static double RefreshTokenTimeOutMinutes => Convert.ToDouble(ServiceParamManager.Self.Param.RefreshTokenTimeOut <= 0 ? InfinityDay * 24 * 60 : ServiceParamManager.Self.Param.RefreshTokenTimeOut);
        /// <summary>
        /// Takes the larger of the two timeouts. For example, access 60 and refresh 1440 gives
        /// 1440.
        /// </summary>
        public static double TokenTimeOutMinutes =>
     AccessTokenTimeOutMinutes > RefreshTokenTimeOutMinutes ? AccessTokenTimeOutMinutes : RefreshTokenTimeOutMinutes;

        /// <summary>
        /// The setting is in minutes and becomes seconds, so 5 gives 300. A setting of 0 or less
        /// falls back to one day, 86400 seconds, or 86400000 in milliseconds.
        /// </summary>
        public static int TimeoutForThreadsAsSeconds => ServiceParamManager.Self.Param.TimeoutForThreads > 0 ? ServiceParamManager.Self.Param.TimeoutForThreads * 60 : InfinityDayForThreads * 24 * 60 * 60;
        public static int TimeoutForThreadsAsMilliSeconds =>
            TimeoutForThreadsAsSeconds * 1000;
    }
}
