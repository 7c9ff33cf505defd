/*
 * Log categories and a log state; ERROR is an alias sharing Error's value.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;


namespace NetOpenX.Rest.Core.Helper
{
    public enum LogType { Error, Info, Trace, ERROR = Error, LogAndWindowsEvent, TxtAndWindowsEvent, Dorlevel, AdimIslem }
    public enum LogState { AdimIslem }
}
