/*
 * Serves the planning-record REST endpoints by mapping each request onto the NetOpenX
 * PlanlamaKayitlari object or, for listing, onto a database select. Every request has its record
 * kind chosen from which keys are filled: CARI_KOD alone, STOK_KODU alone, or both. Single-record
 * reads, deletes and writes build the kernel object for that kind, look the record up by CARI_KOD,
 * STOK_KODU, YAPKOD and BASTAR, then act on it and release the object in a finally block. Writes
 * rebuild the semicolon-joined Id from the posted data and read the record back through
 * GetInternalById, so the response carries the stored record.
 */
using NetOpenX.Rest.Core.Helper;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Linq;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Model;

namespace NetOpenX.Rest.Dorlevel
{
    public class PlanlamaKayitlariBll : BaseBll<PlanningRecord>, IBaseBll<PlanningRecord>
    {
        public PlanlamaKayitlariBll(TaskParams prms) : base(prms) { }

        #region GenelMetotlar

        /// <summary>
        /// Deletes one record: the key fields come from GetParam, the record is loaded with them,
        /// and then it is removed. Any failure, including a missing key that makes the kind lookup
        /// throw, comes back as a GetOperationFailed result.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            PlanlamaKayitlari nesne = null;
            PlanningRecord dto = new PlanningRecord();

            try
            {
                PlanningRecordParam param = GetParam();
                nesne = Auth.NKernel.yeniPlanlamaKayitlari(Auth.NSirket, GetStokPlanlamaKayitTip(param));

                if (nesne.isAssigned())
                {
                    nesne.PlanlamaKayitGetir(param.CARI_KOD, param.STOK_KODU, param.YAPKOD, param.BASTAR);
                    nesne.kayitSil();
                }
                else { throw new Exception("Plan kaydını bulma aşamasında hata oluştu"); }

                return new TResult<string>() { Data = "", IsSuccessful = true };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.GetOperationFailed, ex);
            }
            finally
            {
                DisposeComObject(nesne);
            }
        }
        /// <summary>
        /// Lists records of every kind the user may view. Each of the three view rights is probed
        /// separately, and a throw from CheckUserAuths counts only as lacking that right. The
        /// request fails only when all three are missing.
        /// </summary>
        public TSelectData<PlanningRecord> GetInternal()
        {
            List<PlanningRecord> list = new List<PlanningRecord>();
            Conn db = null;
            try
            {
                bool stokGorme = true, alisGorme = true, satisGorme = true;

                try
                {
                    CheckUserAuths(4, 325, TNXHakTipi.haGoruntuleme);
                }
                catch { stokGorme = false; }
                try
                {
                    CheckUserAuths(5, 79, TNXHakTipi.haGoruntuleme);
                }
                catch { alisGorme = false; }
                try
                {
                    CheckUserAuths(4, 295, TNXHakTipi.haGoruntuleme);
                }
                catch { satisGorme = false; }

                if (!stokGorme && !alisGorme && !satisGorme)
                {
                    throw new Exception("İlgili işlem için yetkini bulunmamaktadır.");
                }

                db = GetConnection();

                // The select and count queries are generated from the PlanningRecord type. The
                // count is read first with the same parameters as the row query.
                Query.GenerateSelectQuery(typeof(PlanningRecord), "", true);

                int lastCount = 0;
                // lastCount comes from the count query before the per-kind right filter below. It
                // is the total handed back with the page.
                lastCount = Convert.ToInt32(db.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);

                var table = db.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();

                PlanningRecord dto = null;
                foreach (System.Data.DataRow row in table.Rows)
                {
                    dto = new PlanningRecord();
                    dto.ToJson(row);

                    // Each row's kind is derived from its own CARI_KOD and Stok_Kodu, so a row
                    // with neither throws here and the whole listing returns an error.
                    TStokPlanlamaKayitTip tip = GetStokPlanlamaKayitTip(dto);

                    // A row is kept only when the user holds the right matching its kind:
                    // stokGorme for tsStokKaydi, alisGorme for tsCariStok, satisGorme for
                    // tsCariStok2.
                    if ((stokGorme && tip == TStokPlanlamaKayitTip.tsStokKaydi) || (alisGorme && tip == TStokPlanlamaKayitTip.tsCariStok) || (satisGorme && tip == TStokPlanlamaKayitTip.tsCariStok2))
                    {
                        list.Add(dto);
                    }
                }

                return new TSelectData<PlanningRecord>(list, Query.qpm, lastCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<PlanningRecord>(ErrorHelper.ErrorCode.GetOperationFailed, ex);
            }
            finally
            {
                if (db.isAssigned())
                {
                    db.Dispose();
                }
            }
        }
        /// <summary>
        /// Loads one record through the kernel object using the key from GetParam and copies it
        /// into the DTO. The write methods also call this to read back what they stored.
        /// </summary>
        public TResult<PlanningRecord> GetInternalById()
        {
            PlanlamaKayitlari nesne = null;
            PlanningRecord dto = new PlanningRecord();
            try
            {
                PlanningRecordParam param = GetParam();
                nesne = Auth.NKernel.yeniPlanlamaKayitlari(Auth.NSirket, GetStokPlanlamaKayitTip(param));

                if (nesne.isAssigned())
                {
                    nesne.PlanlamaKayitGetir(param.CARI_KOD, param.STOK_KODU, param.YAPKOD, param.BASTAR);
                    dto.ToJson(nesne);
                }
                else { throw new Exception("Plan kaydını bulma aşamasında hata oluştu"); }

                return new TResult<PlanningRecord>(dto, Query.qpm);

            }
            catch (Exception ex)
            {
                return new TResult<PlanningRecord>(ErrorHelper.ErrorCode.GetOperationFailed, ex);
            }
            finally
            {
                DisposeComObject(nesne);
            }
        }
        /// <summary>
        /// Creates a record from the posted Data, with the kind chosen from Data's CARI_KOD and
        /// Stok_Kodu.
        /// </summary>
        public TResult<PlanningRecord> PostInternal()
        {
            PlanlamaKayitlari nesne = null;
            try
            {
                nesne = Auth.NKernel.yeniPlanlamaKayitlari(Auth.NSirket, GetStokPlanlamaKayitTip(Data));

                if (nesne.isAssigned())
                {
                    Data.ToCom(ref nesne);
                    nesne.kayitYeni();
                    // The Id is joined in the order CARI_KOD;Stok_Kodu;YapKod;BASTAR so that
                    // GetInternalById can find the record just written. The nested call opens and
                    // disposes its own kernel object.
                    Id = Data.CARI_KOD + ";" + Data.Stok_Kodu + ";" + Data.YapKod + ";" + Data.BASTAR;
                    return GetInternalById();
                }
                else { throw new Exception("Plan kaydını oluşturma aşamasında hata oluştu"); }
            }
            catch (Exception ex)
            {
                return new TResult<PlanningRecord>(ErrorHelper.ErrorCode.GetOperationFailed, ex);
            }
            finally
            {
                DisposeComObject(nesne);
            }
        }
        /// <summary>
        /// Works as an upsert. The existence check uses the same four-part Id, and if that lookup
        /// fails for any reason the data is posted as a new record instead.
        /// </summary>
        public TResult<PlanningRecord> PutInternal()
        {
            Id = Data.CARI_KOD + ";" + Data.Stok_Kodu + ";" + Data.YapKod + ";" + Data.BASTAR;
            if (GetInternalById().IsSuccessful)
            {
                PlanlamaKayitlari nesne = null;
                try
                {
                    nesne = Auth.NKernel.yeniPlanlamaKayitlari(Auth.NSirket, GetStokPlanlamaKayitTip(Data));

                    if (nesne.isAssigned())
                    {
                        Data.ToCom(ref nesne);
                        nesne.kayitDuzelt();
                        Id = Data.CARI_KOD + ";" + Data.Stok_Kodu + ";" + Data.YapKod + ";" + Data.BASTAR;
                        return GetInternalById();
                    }
                    else { throw new Exception("Plan kaydını oluşturma aşamasında hata oluştu"); }
                }
                catch (Exception ex)
                {
                    return new TResult<PlanningRecord>(ErrorHelper.ErrorCode.GetOperationFailed, ex);
                }
                finally
                {
                    DisposeComObject(nesne);
                }
            }
            else
            {
                return PostInternal();
            }
        }
        /// <summary>
        /// Partial updates are not offered and always return OperationNotFound.
        /// </summary>
        public TResult<PlanningRecord> PatchInternal()
        {

            return new TResult<PlanningRecord>(ErrorHelper.ErrorCode.OperationNotFound);

        }
        /// <summary>
        /// Builds the lookup key from the "dto" request parameter. A typed parameter object is
        /// copied field by field; only the fields its type has are set. Any other value, or none,
        /// falls back to splitting Id on semicolons.
        /// </summary>
        private PlanningRecordParam GetParam()
        {
            PlanningRecordParam parameter = new PlanningRecordParam();
            dynamic dynData = Params.Get("dto");

            // A plain string dto stands in for the Id when none is set. It then takes the final
            // else branch, because a string matches none of the parameter types.
            if ((Id == null) && dynData.GetType() == typeof(string))
            {
                Id = (string)dynData;
            }

            if (dynData != null)
            {
                if (dynData.GetType() == typeof(PlanningRecordParam))
                {
                    parameter = (PlanningRecordParam)dynData;
                }
                else if (dynData.GetType() == typeof(ItemPlanningRecordParam))
                {
                    parameter.STOK_KODU = ((ItemPlanningRecordParam)dynData).STOK_KODU;
                    parameter.YAPKOD = ((ItemPlanningRecordParam)dynData).YAPKOD;
                    parameter.BASTAR = ((ItemPlanningRecordParam)dynData).BASTAR;
                }
                else if (dynData.GetType() == typeof(CurAccPlanningRecordParam))
                {
                    parameter.CARI_KOD = ((CurAccPlanningRecordParam)dynData).CARI_KOD;
                    parameter.BASTAR = ((CurAccPlanningRecordParam)dynData).BASTAR;
                }
                else if (dynData.GetType() == typeof(CustomerSupplierItemPlanningRecordParam))
                {
                    parameter.CARI_KOD = ((CustomerSupplierItemPlanningRecordParam)dynData).CARI_KOD;
                    parameter.STOK_KODU = ((CustomerSupplierItemPlanningRecordParam)dynData).STOK_KODU;
                    parameter.YAPKOD = ((CustomerSupplierItemPlanningRecordParam)dynData).YAPKOD;
                    parameter.BASTAR = ((CustomerSupplierItemPlanningRecordParam)dynData).BASTAR;
                }
                else
                {
                    parameter.SetParam(Id.Split(';'));
                }
            }
            else
            {
                parameter.SetParam(Id.Split(';'));
            }
            return parameter;
        }
        /// <summary>
        /// Picks the record kind from the key. Both codes filled gives tsCariStok2, only CARI_KOD
        /// gives tsCariStok, and only STOK_KODU gives tsStokKaydi. Null and empty strings count as
        /// missing, and with neither code present it throws.
        /// </summary>
        private TStokPlanlamaKayitTip GetStokPlanlamaKayitTip(PlanningRecordParam parameter)
        {
            if (parameter.CARI_KOD != null && parameter.CARI_KOD != "")
            {
                if (parameter.STOK_KODU != null && parameter.STOK_KODU != "")
                {
                    return TStokPlanlamaKayitTip.tsCariStok2;
                }
                else
                {
                    return TStokPlanlamaKayitTip.tsCariStok;
                }
            }
            else if (parameter.STOK_KODU != null && parameter.STOK_KODU != "")
            {
                return TStokPlanlamaKayitTip.tsStokKaydi;
            }
            else
            {
                throw new Exception("Plan kayıtları için parametrede CARI_KOD veya STOK_KODU alanlarından en az birinin girilmesi gerekmektedir.");
            }
        }
        /// <summary>
        /// Same rule as the overload above, but read from a record's CARI_KOD and Stok_Kodu. Write
        /// paths use it on the posted Data, and listing uses it on each row.
        /// </summary>
        private TStokPlanlamaKayitTip GetStokPlanlamaKayitTip(PlanningRecord parameter)
        {
            if (parameter.CARI_KOD != null && parameter.CARI_KOD != "")
            {
                if (parameter.Stok_Kodu != null && parameter.Stok_Kodu != "")
                {
                    return TStokPlanlamaKayitTip.tsCariStok2;
                }
                else
                {
                    return TStokPlanlamaKayitTip.tsCariStok;
                }
            }
            else if (parameter.Stok_Kodu != null && parameter.Stok_Kodu != "")
            {
                return TStokPlanlamaKayitTip.tsStokKaydi;
            }
            else
            {
                throw new Exception("Plan kayıtları için parametrede CARI_KOD veya STOK_KODU alanlarından en az birinin girilmesi gerekmektedir.");
            }
        }
        #endregion

        #region ÖzelMetotlar
        /// <summary>
        /// Accepts an item-only Id without the leading CARI_KOD part and prepends an empty one. For
        /// example, "S1" becomes ";S1" and after padding ";S1;;", leaving CARI_KOD empty so the
        /// kind resolves to tsStokKaydi.
        /// </summary>
        public TResult<PlanningRecord> GetInternalItemPlanningRecordById()
        {
            Id = Params.Get("dto");
            if (Id != null)
            {
                Id = ";" + Id;
                IdValidation();
            }
            return GetInternalById();
        }
        /// <summary>
        /// Accepts "CARI_KOD;BASTAR" and places BASTAR in the fourth position with empty stock and
        /// YAPKOD parts. For example, "C1;2020" becomes "C1;;;2020", and "C1" alone becomes
        /// "C1;;;".
        /// </summary>
        public TResult<PlanningRecord> GetInternalCurAccPlanningRecordById()
        {
            Id = Params.Get("dto");
            if (Id != null && Id.Split(';').Count() > 0)
            {
                string yeniId = Id.Split(';')[0] + ";;;";
                if (Id.Split(';').Count() > 1)
                {
                    yeniId += Id.Split(';')[1];
                }
                Id = yeniId;
                IdValidation();
            }
            return GetInternalById();
        }
        /// <summary>
        /// Takes the full four-part Id as given and only pads missing trailing parts.
        /// </summary>
        public TResult<PlanningRecord> GetInternalCustomerSupplierItemPlanningRecordById()
        {
            Id = Params.Get("dto");
            IdValidation();
            return GetInternalById();
        }
        /// <summary>
        /// Appends separators until splitting yields at least four parts, so fixed positions can be
        /// read. For example, "C1;S1" grows to "C1;S1;;". Longer Ids are left unchanged.
        /// </summary>
        private void IdValidation()
        {
            while (Id.Split(';').Count() < 4)
            {
                Id = Id + ";";
            }
        }
        #endregion
    }
}
