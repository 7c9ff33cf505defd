/*
 * Writes messages to an NLog logger at Info, Error or Trace level, but only when the matching flag
 * on ServiceParamManager.Self.Param is on. Exceptions are logged through the Error path.
 */
using System;
using NetOpenX.Rest.Core.BLL;
using NLog;

namespace NetOpenX.Rest.Core.Helper
{
    public static class LogMe
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public static void Add(string message, LogType _type = LogType.Info)
        {
            // A LogType value other than these three cases writes nothing. The flags are read on
            // every call, so a change to them applies to the next message.
            switch (_type)
            {
                case LogType.Info:
                    if (ServiceParamManager.Self.Param.LogInfo)
                        logger.Info(message);
                    break;
                case LogType.Error:
                    if (ServiceParamManager.Self.Param.LogErrors)
                        logger.Error(message);
                    break;
                case LogType.Trace:
                    if (ServiceParamManager.Self.Param.LogTrace)
                        logger.Trace(message);
                    break;
            }
        }

        public static void Add(Exception ex, string additionalMessage = "")
        {
            // With the default empty prefix the line starts with " > ". Only Message and Source
            // are written, and nothing is written when LogErrors is off.
            Add($"{additionalMessage} > {ex.Message} | {ex.Source}", LogType.Error);
        }
    }
}
