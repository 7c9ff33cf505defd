using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using System;

namespace NetOpenX.Rest.Dorlevel
{
    public class PublicBll 
    {

        public TResult<string> GetLicInfo(string KeyInfo)
        {
            string tmpData;
            Exception threadException = null; // Thread'den gelebilecek hatayı yakalamak için

            try
            {
                // Assigned because the compiler cannot see the thread's write before the return
                // reads it.
                tmpData = "";

                // NET 4'de hem Win32 objesi kullanmak hem de Rest API Versiyonu <5.6 altında calismak için Thread'i COM nesnenin olusturulmasından önce başlatmak gerekiyor.
                // Dorlevel COM sunucusu genel ortaklasma modeli kullaniyor olmasindan dolayi NET 4.0 için sadece COM sunucu olusturma kismi Thread üzerinden yaptiriliyor. 
                System.Threading.Thread thread = new System.Threading.Thread(() => {
                    // Exception handling in the separate thread
                    NetOpenX50.Kernel _kernel = null;
                    try
                    {
                        _kernel = new NetOpenX50.KernelClass();
                        tmpData = _kernel.GetLicInfo(KeyInfo);
                }
                    catch (Exception threadEx)
                    {
                        threadException = threadEx; // Store exception to be re-thrown in the main thread
                    }
                    finally
                    {
                        if (_kernel != null)
                        {
                            try
                            {
                                // Cleanup runs on the creating thread, and its errors are
                                // swallowed so they never replace the result or a stored
                                // exception.
                                _kernel.FreeDorlevelLibrary();
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(_kernel);
                            }
                            catch { }
                            _kernel = null;
                        }
                    }
                });

                // Set before Start, so the COM object is created and used on one STA thread; the
                // apartment cannot be changed once the thread runs.
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.Start();
                // After Join, tmpData and threadException hold their final values and can be read
                // here.
                thread.Join(); // Thread'in tamamlanmasını bekle

                // Eğer thread içinde bir hata oluştuysa, ana thread'de yakala
                if (threadException != null)
                {
                    // Rethrown so the catch below turns it into a NOT_CREATED result.
                    throw threadException;
                }

                return new TResult<string>
                {
                    IsSuccessful = true,
                    Data = tmpData
                };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.NOT_CREATED, e);
            }
        }

    }
}
