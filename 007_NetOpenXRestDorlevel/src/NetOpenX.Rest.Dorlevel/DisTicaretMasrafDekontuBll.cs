/*
 * Serves foreign-trade expense statements for listing, fetching by key, creating, replacing and
 * deleting, with all reads and writes going through the NetOpenX COM kernel. Listing runs a SQL
 * query for the matching header rows and a total count, then re-reads each statement through a
 * kernel expense-statement object so its lines and distribution documents come from the kernel.
 * Create, update and fetch share GetForeignTradeExpenseStatementInternal and an Id of the form
 * "type;number;flag": PostInternal saves, builds that Id and returns GetInternalById's re-read
 * result. COM objects are released in finally blocks.
 */
using Microsoft.CSharp.RuntimeBinder;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Works on the Data, Params, Id, Query and Auth members inherited from BaseBll; each operation
    /// catches its exceptions and returns them as an error result instead of throwing.
    /// </summary>
    public class DisTicaretMasrafDekontuBll : BaseBll<ForeignTradeExpenseStatement>, IBaseBll<ForeignTradeExpenseStatement>
    {
        public DisTicaretMasrafDekontuBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// The optional type filter comes from the "dto" parameter. Each SQL row supplies only the
        /// number and type, and the returned statement is read fresh from the kernel, with
        /// distribution documents only when the query's expand level is full.
        /// </summary>
        public TSelectData<ForeignTradeExpenseStatement> GetInternal()
        {
            Conn conn = null;
            try
            {
                // A missing dto yields null, which means statements of every type are listed.
                var tip = (JTDisTicTip?)Params.Get("dto");
                // With no filter, the enum's default value is checked here, and each row's own
                // type is checked again inside the loop.
                CheckUserAuthsDisTic(tip ?? default);
                var addedList = new List<ForeignTradeExpenseStatement>();
                conn = GetConnection();
                // The condition is a fixed literal per type and is an empty string when no type is
                // given.
                Query.qpm.FilterAppendCondition(GetTipWhereConditions(tip));

                Query.GenerateSelectQuery(typeof(ForeignTradeExpenseStatement), "");
                // The count query uses the same parameters as the page query, so the total
                // reflects the filter and not just the returned rows.
                int count = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                DataTable dtCariHareket = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy().Reset();
                Disticaret disticaret = null;
                try
                {
                    // One kernel object serves every row, while each row gets its own statement
                    // object that is released at the end of that iteration.
                    disticaret = Auth.NKernel.yeniDisTicaret(Auth.NSirket);
                    foreach (DataRow dtCariHareket_Row in dtCariHareket.Rows)
                    {
                        var item = new ForeignTradeExpenseStatement();
                        // This item is only used for its DekontNo and DisTicTip and is then
                        // discarded.
                        item.ToJson(dtCariHareket_Row);

                        DisTicMasrafDekont masrafDekontNox = null;
                        try
                        {
                            var satirTip = tip ?? item.DisTicTip;
                            // When a filter was given, authorization was already checked once
                            // above, so it is skipped per row.
                            if (!tip.HasValue) CheckUserAuthsDisTic(satirTip);
                            masrafDekontNox = disticaret.YeniMasrafDekont(satirTip);
                            // A row with a null DekontNo throws on Value, and the outer catch then
                            // turns the whole listing into an error result.
                            addedList.Add(GetForeignTradeExpenseStatementInternal(masrafDekontNox, satirTip,
                                item.DekontNo.Value, Query.qpm.IsExpandLevelFull));
                        }
                        finally
                        {
                            DisposeComObject(masrafDekontNox);
                        }
                    }
                }
                finally
                {
                    DisposeComObject(disticaret);
                }

                return new TSelectData<ForeignTradeExpenseStatement>(addedList, Query.qpm, count);
            }
            catch (Exception ex)
            {
                // An exception from the query, the checks or any kernel call makes the listing
                // return no rows at all, only this error.
                return new TSelectData<ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.ValueListCouldNotBuildCreatedAndReturned, ex);
            }
            finally
            {
                // The connection is disposed only if GetConnection got far enough to assign it.
                if (UtiliyExtentions.isAssigned(conn)) conn.Dispose();
            }
        }

        /// <summary>
        /// The key comes from a typed dto when present, otherwise from the Id split on ';', such as
        /// the three parts PostInternal writes: type, number and the distribution flag.
        /// </summary>
        public TResult<ForeignTradeExpenseStatement> GetInternalById()
        {
            var param = new ForeignTradeExpenseStatementParam();
            var dto = Params.Get("dto");
            // The exact type comparison means a dto of any other type, including a derived one,
            // falls back to parsing Id.
            if (dto != null && dto.GetType() == typeof(ForeignTradeExpenseStatementParam)) param = dto;
            else
                param.SetParam(Id.Split(';'));

            Disticaret disticaret = null;
            DisTicMasrafDekont masrafDekontNox = null;
            try
            {
                disticaret = Auth.NKernel.yeniDisTicaret(Auth.NSirket);
                masrafDekontNox = disticaret.YeniMasrafDekont(param.DisTicTip);
                return new TResult<ForeignTradeExpenseStatement>(GetForeignTradeExpenseStatementInternal(masrafDekontNox, param.DisTicTip, param.DekontNo, param.MasrafDagitimDetayDahil));
            }
            catch (Exception ex)
            {
                return new TResult<ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.ValueListCouldNotBuildCreatedAndReturned, ex);
            }
            finally
            {
                DisposeComObject(masrafDekontNox);
                DisposeComObject(disticaret);
            }
        }

        /// <summary>
        /// Loads statement dekontNo into the given kernel object, maps the header, then maps each
        /// line by index from 0 to MasrafKalemAdedi - 1. Distribution documents are read only when
        /// requested and the line has both EXPORTREFNO and MasrafDagitim assigned.
        /// </summary>
        ForeignTradeExpenseStatement GetForeignTradeExpenseStatementInternal(DisTicMasrafDekont masrafDekontNox, JTDisTicTip disTicTip, int dekontNo, bool masrafDagitimDahil)
        {
            masrafDekontNox.DekontOku(dekontNo);

            var item = new ForeignTradeExpenseStatement();
            // The type is taken from the caller rather than read back from the kernel object.
            item.DisTicTip = disTicTip;
            item.ToJson(masrafDekontNox);

            item.MasrafKalems = new List<ForeignTradeExpenseStatementItem>();
            for (int i = 0; i < masrafDekontNox.MasrafKalemAdedi; i++)
            {
                DisTicMasrafDekontKalem masrafKalem = null;
                try
                {
                    masrafKalem = masrafDekontNox.get_MasrafKalem(i);
                    var subItem = new ForeignTradeExpenseStatementItem();
                    // Every line gets a non-null distribution object, which stays empty when
                    // documents are not loaded.
                    subItem.MasrafDagitim = new ForeignTradeStatementDistribution();
                    if (masrafDagitimDahil && UtiliyExtentions.isAssigned(masrafKalem.EXPORTREFNO) && UtiliyExtentions.isAssigned(masrafKalem.MasrafDagitim))
                    {
                        DisTicDekMasrafDagitim masDagitimNox = null;
                        try
                        {
                            masDagitimNox = masrafKalem.MasrafDagitim;
                            // BelgeleriGetir is called before MasrafDagitimBelgeAdedi is read, so
                            // the loop below sees the loaded documents.
                            masDagitimNox.BelgeleriGetir();

                            subItem.ToJson(masrafKalem);

                            subItem.MasrafDagitim.MasrafDagitimBelges = new List<ForeignTradeStatementDistributionDocument>();
                            for (int j = 0; j < masDagitimNox.MasrafDagitimBelgeAdedi; j++)
                            {
                                DisTicDekMasrafDagitimBelge masDagitimBelgeNox = null;
                                try
                                {
                                    masDagitimBelgeNox = masDagitimNox.get_MasrafDagitimBelge(j);
                                    var subSubItem = new ForeignTradeStatementDistributionDocument();
                                    subSubItem.ToJson(masDagitimBelgeNox);

                                    subItem.MasrafDagitim.MasrafDagitimBelges.Add(subSubItem);
                                }
                                finally
                                {
                                    DisposeComObject(masDagitimBelgeNox);
                                }
                            }
                        }
                        finally
                        {
                            DisposeComObject(masDagitimNox);
                        }
                    }
                    else
                        subItem.ToJson(masrafKalem);

                    item.MasrafKalems.Add(subItem);
                }
                finally
                {
                    DisposeComObject(masrafKalem);
                }
            }
            return item;
        }

        /// <summary>
        /// Builds a statement from Data and saves it. A null or zero DekontNo gets a new number
        /// from the kernel; a given number is first read into a separate object so the old record
        /// can be deleted just before the new one is saved. If that read throws, the statement is
        /// saved as new under the given number.
        /// </summary>
        public TResult<ForeignTradeExpenseStatement> PostInternal()
        {
            Disticaret disticaret = null;
            DisTicMasrafDekont disTicMasDekontNox = null;
            DisTicMasrafDekont eskiDekontNox = null;
            try
            {
                var masrafDagitimBelgeEklendi = false;
                disticaret = Auth.NKernel.yeniDisTicaret(Auth.NSirket);
                disTicMasDekontNox = disticaret.YeniMasrafDekont(Data.DisTicTip);
                // For example DekontNo 0 is replaced by the kernel's next number, written back
                // into Data before the header is copied.
                if (UtiliyExtentions.isNotAssigned(Data.DekontNo) || Data.DekontNo == 0)
                    Data.DekontNo = disTicMasDekontNox.YeniDekontNo();
                else
                {
                    try
                    {
                        eskiDekontNox = disticaret.YeniMasrafDekont(Data.DisTicTip);
                        eskiDekontNox.DekontOku(Data.DekontNo.Value);

                    }
                    catch (Exception)
                    {
                        // A failed read leaves eskiDekontNox null, so the later delete is skipped.
                        DisposeComObject(eskiDekontNox);
                        eskiDekontNox = null;
                    }
                }

                // The header is copied only after DekontNo has been settled above.
                Data.ToCom(ref disTicMasDekontNox);
                
                foreach (var item in Data.MasrafKalems)
                {
                    DisTicMasrafDekontKalem masKalemNox = null;
                    try
                    {
                        masKalemNox = disTicMasDekontNox.YeniMasraf();
                        item.ToCom(ref masKalemNox);
                        // Distribution is written only for the summarized type, and the flag set
                        // here becomes the third Id part so the final re-read includes the
                        // documents.
                        if (Data.DisTicTip == JTDisTicTip.DISTICARET_OZETLENEN_SARTNAME && UtiliyExtentions.isAssigned(item.MasrafDagitim))
                        {
                            masrafDagitimBelgeEklendi = true;
                            DisTicDekMasrafDagitim masDagitimNox = null;
                            try
                            {
                                masDagitimNox = masKalemNox.MasrafDagitim;
                                // The kernel's documents are loaded first; incoming documents are
                                // matched to them by BelgeNo and KalemSira, so unmatched kernel
                                // documents keep their values and unmatched incoming ones are
                                // ignored.
                                masDagitimNox.BelgeleriGetir();

                                item.MasrafDagitim.ToCom(ref masDagitimNox);

                                for (int j = 0; j < masDagitimNox.MasrafDagitimBelgeAdedi; j++)
                                {
                                    DisTicDekMasrafDagitimBelge masDagitimBelgeNox = null;
                                    try
                                    {
                                        masDagitimBelgeNox = masDagitimNox.get_MasrafDagitimBelge(j);
                                        var subitem = item.MasrafDagitim.MasrafDagitimBelges.FirstOrDefault(x => x.BelgeNo == masDagitimBelgeNox.BelgeNo && x.KalemSira == masDagitimBelgeNox.KalemSira);
                                        if (UtiliyExtentions.isAssigned(subitem))
                                            subitem.ToCom(ref masDagitimBelgeNox);
                                    }
                                    finally
                                    {
                                        DisposeComObject(masDagitimBelgeNox);
                                    }
                                }
                                // Recalculates the distribution after all matched document values
                                // have been written.
                                masDagitimNox.DagitimHesapla();
                            }
                            finally
                            {
                                DisposeComObject(masDagitimNox);
                            }
                        }
                    }
                    finally
                    {
                        DisposeComObject(masKalemNox);
                    }
                }

                // The old record is deleted only after every line was built without error; an
                // exception earlier leaves it untouched.
                if (eskiDekontNox != null)
                    eskiDekontNox.kayitSil();
                disTicMasDekontNox.kayitYeni();

                // Enum and bool interpolate as names, e.g. "DISTICARET_OZEL_SARTNAME;42;False",
                // which GetInternalById splits back apart.
                Id = $"{Data.DisTicTip};{disTicMasDekontNox.DekontNo};{masrafDagitimBelgeEklendi}";

                // The result reflects what the kernel stored, not the posted Data.
                return GetInternalById();
            }
            catch (Exception e)
            {
                return new TResult<ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.ValueListCouldNotBuildCreatedAndReturned, e);
            }
            finally
            {
                DisposeComObject(eskiDekontNox);
                DisposeComObject(disticaret);
                DisposeComObject(disTicMasDekontNox);
            }
        }

        /// <summary>
        /// The key from the dto or Id overrides Data's type and number, so PostInternal deletes the
        /// stored record and saves Data under the same number, or creates it if that read fails.
        /// </summary>
        public TResult<ForeignTradeExpenseStatement> PutInternal()
        {
            var param = new ForeignTradeExpenseStatementParam();
            var dto = Params.Get("dto");
            if (dto != null && dto.GetType() == typeof(ForeignTradeExpenseStatementParam)) param = dto;
            else
                param.SetParam(Id.Split(';'));

            Data.DisTicTip = param.DisTicTip;
            Data.DekontNo = param.DekontNo;

            return PostInternal();
        }

        /// <summary>
        /// Reads the statement by key and deletes it, returning an empty string on success; a read
        /// or delete failure becomes an error result.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            var param = new ForeignTradeExpenseStatementParam();
            var dto = Params.Get("dto");
            if (dto != null && dto.GetType() == typeof(ForeignTradeExpenseStatementParam)) param = dto;
            else
                param.SetParam(Id.Split(';'));

            Disticaret disticaret = null;
            DisTicMasrafDekont masrafDekontNox = null;
            try
            {
                disticaret = Auth.NKernel.yeniDisTicaret(Auth.NSirket);
                masrafDekontNox = disticaret.YeniMasrafDekont(param.DisTicTip);
                masrafDekontNox.DekontOku(param.DekontNo);
                masrafDekontNox.kayitSil();

                return new TResult<string>() { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ValueListCouldNotBuildCreatedAndReturned, ex);
            }
            finally
            {
                DisposeComObject(disticaret);
                DisposeComObject(masrafDekontNox);
            }
        }

        /// <summary>
        /// Only the two listed types trigger a check; any other value passes without one.
        /// </summary>
        private void CheckUserAuthsDisTic(JTDisTicTip tip)
        {
            switch (tip)
            {
                case JTDisTicTip.DISTICARET_OZEL_SARTNAME: CheckUserAuths(48, 11); break;
                case JTDisTicTip.DISTICARET_OZETLENEN_SARTNAME:
                    CheckUserAuths(48, 32);break;
            }
        }

        /// <summary>
        /// Null or any type other than the two listed gives an empty string.
        /// </summary>
        private string GetTipWhereConditions(JTDisTicTip? tip)
        {
            string result = "";
            if (tip.HasValue)
            {
                switch (tip.GetValueOrDefault())
                {
                    case JTDisTicTip.DISTICARET_OZEL_SARTNAME:
                        result = "DIS_TIC_TIPI=0";
                        break;
                    case JTDisTicTip.DISTICARET_OZETLENEN_SARTNAME:
                        result = "DIS_TIC_TIPI=1";
                        break;
                }
            }
            return result;
        }
    }
}
