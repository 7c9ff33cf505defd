using System;
using System.IO;
using EFatura.Enums;

namespace EFatura.Utility
{
    /// <summary>
    /// Appends to efatura.log in the temp folder (never to the console: EFaturaConsole's callers read its output).
    /// </summary>
    public class NetLogger
    {
        /// <summary>
        /// Because it is static, all instances share it. It serializes writes within this process
        /// only, not between processes using the same file.
        /// </summary>
        private static readonly object Kilit = new object();

        public void Log(string message, LogType logType)
        {
            lock (Kilit)
            {
                File.AppendAllText(Path.Combine(Path.GetTempPath(), "efatura.log"),
                    $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{logType}] {message}{Environment.NewLine}");
            }
        }
    }
}
