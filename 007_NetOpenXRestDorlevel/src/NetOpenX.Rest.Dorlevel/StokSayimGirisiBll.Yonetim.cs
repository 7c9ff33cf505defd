/*
 * Exposes NetOpenX stock counting entries as ItemCounting records: it reads one entry or every
 * entry of a counting code, creates an entry with its series lines, and deletes an entry. Each
 * operation opens a StokSayimGirisiAna from the kernel and company in Auth, loads the entries of
 * one counting code and walks them by index, matching an entry by IncKeyNo. GetParam takes the
 * counting code and IncKeyNo either from an ItemCountingParam DTO or by splitting Id on ';', so
 * PostInternal must write Id before it calls GetInternalById. Exceptions become EntitySaveError
 * results, and COM objects are released in finally blocks.
 */
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;

namespace NetOpenX.Rest.Dorlevel
{
    public class StokSayimGirisiBll : BaseBll<ItemCounting>, IBaseBll<ItemCounting>
    {
        public StokSayimGirisiBll(NetOpenX.Rest.Core.Models.TaskParams prms) : base(prms)
        {

        }

        /// <summary>
        /// Deletes the first entry whose IncKeyNo text equals the requested one; success is
        /// returned whether or not a match was found, and also when the main object is not
        /// assigned.
        /// </summary>
        public TResult<String> DeleteInternal()
        {
            NetOpenX50.StokSayimGirisiAna op = null;
            try
            {
                var param = GetParam();
                op = Auth.NKernel.yeniStokSayimGirisiAna(Auth.NSirket);
                if (op.isAssigned())
                {
                    op.SayimGirisleriniYukle(param.CountingCode);
                    for (int i = 0; i < op.SayimGirisCount; i++)
                    {
                        NetOpenX50.StokSayimGirisi sayimGirisi = op.SayimGirisiGetir(i);
                        // IncKeyNo is compared as text, so the number 15 matches the parameter
                        // "15" but not "015".
                        if (sayimGirisi.IncKeyNo.ToString() == param.Inckeyno)
                        {
                            sayimGirisi.Sil();
                            break;
                        }
                    }

                }
                var d = new TResult<String>
                {
                    Data = "",
                    IsSuccessful = true
                };
                return d;
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.EntitySaveError, e);
            }
            finally
            {
                DisposeComObject(op);
            }
        }

        public TSelectData<ItemCounting> GetInternal()
        {
            return new TSelectData<ItemCounting>(ErrorCode.NotImplementedMethod);
        }

        public TResult<ItemCounting> GetInternalById()
        {

            NetOpenX50.StokSayimGirisiAna op = null;
            // The series list is created up front so that matched series can be added to it
            // directly.
            ItemCounting returnData = new ItemCounting
            {
                ItemCountingSeriesList = new List<ItemCountingSeries>()
            };
            try
            {

                var param = GetParam();
                op = Auth.NKernel.yeniStokSayimGirisiAna(Auth.NSirket);

                if (op.isAssigned())
                {
                    op.SayimGirisleriniYukle(param.CountingCode);

                    for (int i = 0; i < op.SayimGirisCount; i++)
                    {
                        NetOpenX50.StokSayimGirisi sayimGirisi = op.SayimGirisiGetir(i);
                        if (sayimGirisi.IncKeyNo.ToString() == param.Inckeyno)
                        {
                            // ToJson copies the fields of the matched COM entry onto returnData;
                            // its series are copied one by one below.
                            returnData.ToJson(sayimGirisi);

                            for (int j = 0; j < sayimGirisi.SeriCount; j++)
                            {
                                NetOpenX50.StokSayimSeri seri = sayimGirisi.SeriGetir(j);
                                var tempSeri = new ItemCountingSeries();
                                tempSeri.ToJson(seri);
                                returnData.ItemCountingSeriesList.Add(tempSeri);
                            }
                            break;
                        }
                    }

                }
                // An IncKeyNo above zero is taken as proof that an entry was matched and copied;
                // otherwise the "Kayıt bulunamadı" exception is thrown and returned as an
                // EntitySaveError result.
                if (returnData.IncKeyNo > 0)
                    return new TResult<ItemCounting>(returnData);
                else
                    throw new Exception("Kayıt bulunamadı");
            }
            catch (Exception e)
            {
                return new TResult<ItemCounting>(ErrorCode.EntitySaveError, e);
            }
            finally
            {
                DisposeComObject(op);
            }
        }

        public TResult<ItemCounting> PatchInternal()
        {
            return new TResult<ItemCounting>(ErrorCode.NotImplementedMethod);
        }

        public TResult<ItemCounting> PostInternal()
        {

            NetOpenX50.StokSayimGirisiAna op = null;
            NetOpenX50.StokSayimGirisi sayimGirisi = null;

            try
            {

                op = Auth.NKernel.yeniStokSayimGirisiAna(Auth.NSirket);
                // A new, unsaved entry is created, and Data.ToCom then fills its fields from the
                // request model.
                sayimGirisi = op.YeniSayimGirisi();

                Data.ToCom(ref sayimGirisi);

                if (Data.ItemCountingSeriesList != null)
                {
                    foreach (var item in Data.ItemCountingSeriesList)
                    {

                        // A null quantity is passed as 0, and a missing expiry date is passed as
                        // DateTime.MinValue converted to an OLE Automation date.
                        sayimGirisi.SeriEkle(item.Seri1, item.Seri2, item.Aciklama1, item.Aciklama2, item.Miktar ?? 0, item.Miktar2 ?? 0, item.Seri3, item.Seri4, item.ACIKLAMA3, item.Aciklama4, item.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());
                    }

                }
                // When Kaydet returns false, the exception below turns the failure into an
                // EntitySaveError result.
                if (sayimGirisi.Kaydet())
                {
                    // With counting code "S001" and IncKeyNo 42, Id becomes "S001;42". GetParam
                    // splits this value to reload the saved entry, so the Id must be assigned
                    // before GetInternalById is called.
                    Id = string.Concat(sayimGirisi.SayimKodu, ";", sayimGirisi.IncKeyNo.ToString());
                    return GetInternalById();
                }
                else
                {
                    throw new Exception("Stok sayım girişi kaydı başarısız");
                }
            }
            catch (Exception e)
            {
                return new TResult<ItemCounting>(ErrorCode.EntitySaveError, e);
            }
            finally
            {
                // The entry is released before the main object that created it.
                DisposeComObject(sayimGirisi);
                DisposeComObject(op);
            }
        }

        public TResult<ItemCounting> PutInternal()
        {
            return new TResult<ItemCounting>(ErrorCode.NotImplementedMethod);
        }

        /// <summary>
        /// Here "dto" is read as a plain counting code; every entry of that code is returned with
        /// its series lines, or an empty list when no entries exist or the main object is not
        /// assigned.
        /// </summary>
        public TResult<List<ItemCounting>> GetItemCountingRecords()
        {
            NetOpenX50.StokSayimGirisiAna op = null;
            try
            {
                var itemCountings = new List<ItemCounting>();
                string countingCode = Params.Get("dto");
                op = Auth.NKernel.yeniStokSayimGirisiAna(Auth.NSirket);


                if (op.isAssigned())
                {
                    op.SayimGirisleriniYukle(countingCode);
                    for (int i = 0; i < op.SayimGirisCount; i++)
                    {
                        NetOpenX50.StokSayimGirisi sayimGirisi = op.SayimGirisiGetir(i);
                        var returnData = new ItemCounting
                        {
                            ItemCountingSeriesList = new List<ItemCountingSeries>()
                        };

                        returnData.ToJson(sayimGirisi);

                        for (int j = 0; j < sayimGirisi.SeriCount; j++)
                        {
                            NetOpenX50.StokSayimSeri seri = sayimGirisi.SeriGetir(j);
                            var tempSeri = new ItemCountingSeries();
                            tempSeri.ToJson(seri);
                            returnData.ItemCountingSeriesList.Add(tempSeri);
                        }
                        itemCountings.Add(returnData);
                    }
                }


                return new TResult<List<ItemCounting>>(itemCountings);
            }
            catch (Exception e)
            {
                return new TResult<List<ItemCounting>>(ErrorCode.EntitySaveError, e);
            }
            finally
            {
                DisposeComObject(op);
            }


        }

        /// <summary>
        /// ID'de direk düzenleme yapmak için hali hazırdaki ıd'de bulunan sayım kodu ve inckeyno bilgilerini parseledik
        /// ve yapacağımız transaction'a göre yapıyoruz. 
        /// </summary>
        /// <returns></returns>
        private ItemCountingParam GetParam()
        {
            // This object is returned as is only when neither branch below replaces or fills it.
            var returnData = new ItemCountingParam();   // ad hoc sayım.
            dynamic dto = Params.Get("dto");

            // Only an object whose runtime type is exactly ItemCountingParam is used directly;
            // null or any other type falls back to the Id.
            if ((dto != null && dto.GetType() == typeof(ItemCountingParam)))   // Ad hoc
            {
                returnData = dto;
            }
            else   // with Counting Code and IncKeyno
            {
                // SetParam receives the parts of Id split on ';', for example ["S001", "42"].
                returnData.SetParam(Id.Split(';'));
            }

            return returnData;
        }
    }
}
