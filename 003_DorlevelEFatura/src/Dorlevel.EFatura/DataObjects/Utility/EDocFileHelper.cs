/*
 * Collects the paths of temporary files in one lazily created, process-wide instance and deletes
 * them when the process exits. Callers reach the instance through Instance and register each path
 * with AddTempFile. The constructor hooks DeleteTempFiles to ProcessExit, so the registered files
 * are removed once the process ends.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Dorlevel.EFatura.DataObjects.Utility
{
    /// <summary>
    /// Keeps the temporary files of e-document work and deletes them when the process ends.
    /// </summary>
    public class EDocFileHelper
    {
        private static readonly Lazy<EDocFileHelper> fInstance = new Lazy<EDocFileHelper>(() => new EDocFileHelper());
        private readonly List<string> fTempFiles = new List<string>();

        private EDocFileHelper()
        {
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => DeleteTempFiles();
        }

        public static EDocFileHelper Instance => fInstance.Value;

        public void AddTempFile(string aPath)
        {
            // Locking the list itself keeps adds from several threads and the exit-time deletion
            // from interleaving.
            lock (fTempFiles)
            {
                fTempFiles.Add(aPath);
            }
        }

        private void DeleteTempFiles()
        {
            lock (fTempFiles)
            {
                foreach (string path in fTempFiles)
                {
                    try
                    {
                        // File.Delete does not fail on a missing file; an IOException, such as one
                        // for a file still open, is swallowed so that the remaining paths are
                        // still tried.
                        File.Delete(path);
                    }
                    catch (IOException)
                    {
                    }
                }
                fTempFiles.Clear();
            }
        }
    }
}
