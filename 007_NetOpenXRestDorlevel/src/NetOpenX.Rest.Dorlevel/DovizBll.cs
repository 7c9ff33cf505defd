/*
 * Serves list, single-record, create, update, delete and a refresh call for ForExs records, each
 * returning its outcome as a result object instead of throwing. Reads go through SQL that Query
 * builds from the ForExs type and are mapped row by row. Writes go through a Doviz object made by
 * Auth.NKernel for Auth.NSirket, filled from Data and released in a finally block. Update and
 * delete first locate the record by the numeric Id. Patch is refused.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using ForExs = NetOpenX.Rest.Model.NetOpenX.ForExs;

namespace NetOpenX.Rest.Dorlevel
{
    public class DovizBll : BaseBll<ForExs>, IBaseBll<ForExs>
    {
        public DovizBll(TaskParams prms) : base(prms) { }

        /// <summary>
        /// Runs the count query and then the page query, both built by the one GenerateSelectQuery
        /// call, so the total can reach past the returned page. Example: a count of 250 with a page
        /// of 20 returns 20 models and totalCount 250.
        /// </summary>
        public TSelectData<ForExs> GetInternal()
        {
            var dataList = new List<ForExs>();
            // Starts as null so that the finally block can tell whether GetConnection succeeded
            // before it disposes.
            Conn dbConn = null;
            try
            {
                CheckUserAuths(18, 1, TNXHakTipi.hrk_Goruntuleme);
                dbConn = GetConnection();
                Query.GenerateSelectQuery(typeof(ForExs));
                // The total is read from the first cell of the count result's first row.
                var totalCount = Convert.ToInt32(dbConn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters)
                    .Rows[0][0]);
                var dt = dbConn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                if (dt.HasItems())
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        var model = new ForExs();
                        model.ToJson(row);
                        dataList.Add(model);
                    }

                return new TSelectData<ForExs>(dataList, Query.qpm, totalCount);
            }
            catch (Exception ex)
            {
                // Any failure, including the permission check, becomes a SERVER_ERROR result with
                // the exception attached.
                return new TSelectData<ForExs>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                if (dbConn.isAssigned())
                    dbConn.Dispose();
            }
        }

        /// <summary>
        /// Maps only the first row returned by the single-record query; with no row, the result
        /// carries null data.
        /// </summary>
        public TResult<ForExs> GetInternalById()
        {
            Conn dbConn = null;
            try
            {
                dbConn = GetConnection();
                var sql = Query.GenerateSingleQuery(typeof(ForExs), Id);
                ForExs bc = null;
                using (var dt = dbConn.ReadDataAsDT(sql, Query.LastParameters))
                {
                    if (dt.HasItems())
                    {
                        bc = new ForExs();
                        bc.ToJson(dt.Rows[0]);
                    }
                }

                return new TResult<ForExs>(bc, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ForExs>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                if (dbConn.isAssigned())
                    dbConn.Dispose();
            }
        }

        /// <summary>
        /// Creates a new record: fills a fresh Doviz object from Data, saves it, then copies the
        /// object back into Data so that the response shows the values it holds after the save.
        /// </summary>
        public TResult<ForExs> PostInternal()
        {
            Doviz odoviz = null;
            try
            {
                odoviz = Auth.NKernel.yeniDoviz(Auth.NSirket) as Doviz;
                // When UseTrans is set, the object's own transaction support is turned off.
                if (UseTrans) odoviz.TransactSupport = false;
                Data.ToCom(ref odoviz);
                odoviz.kayitYeni();

                Data.ToJson(odoviz);
                return new TResult<ForExs>(Data, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ForExs>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                // Runs on success and on error alike, so the Doviz object is released either way.
                DisposeComObject(odoviz);
            }
        }

        /// <summary>
        /// Updates the record whose SIRA equals Id. Example: Id "42" builds the filter
        /// DORLEVEL..KUR.SIRA=42. A non-numeric Id, or a filter that matches nothing, ends in
        /// "Record not found.".
        /// </summary>
        public TResult<ForExs> PutInternal()
        {
            Doviz odoviz = null;
            try
            {
                odoviz = Auth.NKernel.yeniDoviz(Auth.NSirket) as Doviz;
                if (UseTrans) odoviz.TransactSupport = false;
                if (int.TryParse(Id, out var sira) && odoviz.kayitOku(TOkumaTipi.oku_Sira, $"DORLEVEL..KUR.SIRA={sira}"))
                {
                    odoviz.kayitOku();
                    // The changes are applied after the record has been read, so that kayitDuzelt
                    // saves the loaded record.
                    Data.ToComUpdated(ref odoviz);
                    odoviz.kayitDuzelt();
                    Data.ToJson(odoviz);
                }
                else
                    throw new Exception("Record not found.");

                return new TResult<ForExs>(Data);
            }
            catch (Exception ex)
            {
                return new TResult<ForExs>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                DisposeComObject(odoviz);
            }
        }

        public TResult<ForExs> PatchInternal()
        {
            return new TResult<ForExs>(Core.Helper.ErrorHelper.ErrorCode.METHOD_NOT_ALLOWED, null);
        }

        /// <summary>
        /// Uses the same lookup as the update. A successful delete returns empty data with
        /// IsSuccessful set.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            Doviz odoviz = null;
            try
            {
                odoviz = Auth.NKernel.yeniDoviz(Auth.NSirket) as Doviz;
                if (UseTrans) odoviz.TransactSupport = false;
                if (!int.TryParse(Id, out var sira) || !odoviz.kayitOku(TOkumaTipi.oku_Sira, $"DORLEVEL..KUR.SIRA={sira}"))
                    throw new Exception("Record not found.");
                odoviz.kayitOku();
                odoviz.kayitSil();
                return new TResult<string>
                    {Data = "", IsSuccessful = true};
            }
            catch (Exception ex)
            {
                return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                DisposeComObject(odoviz);
            }
        }

        /// <summary>
        /// Hands a date taken from the "dto" parameter to DovizKurGuncelle.
        /// </summary>
        public TResult<string> RefreshExRates()
        {
            DateTime dtKurTarih = default;
            // The return value is ignored. If "dto" is missing or not in yyyy-MM-dd form,
            // dtKurTarih stays at DateTime's default value and that value is passed on.
            DateTime.TryParseExact(Params.Get("dto"), "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None,
                out dtKurTarih);
            Doviz odoviz = null;
            try
            {
                odoviz = Auth.NKernel.yeniDoviz(Auth.NSirket);
                if (UseTrans) odoviz.TransactSupport = false;
                odoviz.DovizKurGuncelle(dtKurTarih);
                return new TResult<string>
                    {Data = "", IsSuccessful = true};
            }
            catch (Exception ex)
            {
                return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.SERVER_ERROR, ex);
            }
            finally
            {
                DisposeComObject(odoviz);
            }
        }
    }
}
