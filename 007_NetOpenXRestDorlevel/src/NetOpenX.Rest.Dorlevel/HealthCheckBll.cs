/*
 * Health check that first creates and frees a NetOpenX kernel on an STA thread, then inspects the
 * globally collected unwanted-exception list. Success lines build up in a StringBuilder that is
 * returned only when both checks pass. Either failure surfaces as a thrown exception. Because the
 * kernel check runs first, a kernel failure means the error list is never examined.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NetOpenX50;
using System.Runtime.InteropServices;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Dorlevel
{
    public class HealthCheckBll
    {
        /// <summary>
        /// Created once per instance and never cleared, so calling HealthCheck twice on one
        /// instance repeats the lines.
        /// </summary>
        private StringBuilder _HealthCheckResultMessage;

        public HealthCheckBll()
        {
            _HealthCheckResultMessage = new StringBuilder();
        }

        public string HealthCheck()
        {
            KernelCheck();

            GlobalErrorListCheck();

            return _HealthCheckResultMessage.ToString();
        }

        private void GlobalErrorListCheck()
        {
            List<UnWantedException> catchedExceptionList = ErrorHelper.GetCatchedUnWantedExceptionList();

            if (catchedExceptionList.Count == 0)
            {
                _HealthCheckResultMessage.AppendLine("Genel hatalar listesi kontrol edildi. Hata sayısı: 0");
            }

            else
            {
                StringBuilder catchedExceptions = new StringBuilder();
                foreach (UnWantedException unWantedException in catchedExceptionList)
                {
                    catchedExceptions.AppendLine("Genel hatalar listesinde \"" + unWantedException.UnWantedExceptionType.Message + "\" hatası tespit edilmiştir. Hata tarihi:" + unWantedException.CatchedDate.ToString());
                }

                // Any entry in the list fails the whole check: one exception carries the count and
                // one line per entry, with its message and capture time.
                throw new Exception(string.Format("{0} adet genel hata tespit edilmiştir. Genel hata detayları : ", catchedExceptionList.Count) + Environment.NewLine + catchedExceptions.ToString());
            }
        }

        private void KernelCheck()
        {
            // The worker thread stores its exception here, because an exception thrown on that
            // thread would not reach this method's caller.
            Exception threadException = null;

            var threadStart = new System.Threading.ThreadStart(() =>
            {
                Kernel kernel = null;
                try
                {
                    kernel = new KernelClass();

                    string kernelVersion = kernel.Version;

                    // This is written from the worker thread, and Join below ensures the line is
                    // in place before the caller continues.
                    _HealthCheckResultMessage.AppendLine("NetOpenX Kernel oluşturuldu. Versiyon: " + kernelVersion);
                }
                catch (Exception ex)
                {
                    threadException = ex;
                }
                finally
                {
                    try
                    {
                        if (kernel != null)
                        {
                            // The library is freed before ReleaseComObject drops the
                            // runtime-callable wrapper's reference, because the call needs a live
                            // object.
                            kernel.FreeDorlevelLibrary();

                            Marshal.ReleaseComObject(kernel);
                            kernel = null;
                        }
                    }
                    catch { }
                }
            });

            var thread = new System.Threading.Thread(threadStart);
            // The kernel is created on its own single-threaded-apartment thread, whatever the
            // apartment state of the calling thread.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();

            if (threadException != null)
            {
                // The worker's exception is wrapped and rethrown on the calling thread, with the
                // original kept as the inner exception.
                throw new Exception("NetOpenX Kernel oluşturma işleminde hata", threadException);
            }
        }
    }
}
