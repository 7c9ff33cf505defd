/*
 * Serves item records through two paths: a SQL path and a write path. Reads build SQL through the
 * shared Query manager and a Conn, map each STSABIT row into ItemsPrimInfo, then run one extra
 * single-row query per item for ItemsSuppInfo. When the request's custom params, filter or sort
 * mention the balance, the base table is swapped for a derived table that adds a summed balance
 * column. Writes go through a NetOpenX50.Stok object from Auth.NKernel: the item is found by a
 * filtered kayitOku, filled from Data by FillCom or FillComUpdated, then saved, and the saved
 * sections are copied back into Data. Caught exceptions come back as DorlevelObjectNotValid
 * results rather than being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Config.Enums;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Each operation takes its input from the inherited Query, Id and Data members and reports
    /// failure through the returned result object.
    /// </summary>
    public class StokBll : BaseBll<Items>, IBaseBll<Items>
    {
        /// <summary>
        /// ReadRight is passed to every CheckUserAuths call in this class, and FilteredRead to
        /// every filtered kayitOku lookup by stock code.
        /// </summary>
        private const NetOpenX50.TNXHakTipi ReadRight = (NetOpenX50.TNXHakTipi)3;
        private const NetOpenX50.TOkumaTipi FilteredRead = (NetOpenX50.TOkumaTipi)4;

        public StokBll(Core.Models.TaskParams prms) : base(prms)
        {
        }


        #region CRUD
        public TSelectData<Items> GetInternal()
        {
            List<Items> list = new List<Items>();
            Conn c = null;
            try
            {
                // The check runs before any connection is opened; if it throws, the catch turns
                // that into an error result.
                CheckUserAuths(4, (int)LogicalNames.Stok, ReadRight);
                // Decided once per request; the same flag later chooses whether ToJson2 runs for
                // each row.
                bool getbalance = GetItemBalanceParam();
                c = GetConnection();

                if (getbalance)
                {
                    // The derived table keeps every STSABIT column and adds the dates from
                    // STSABITEK. It also adds CLC_TYPE, which is 2 for codes starting with HIZ and
                    // 1 otherwise, and CLC_STOKBAKIYESI, the sum of TOP_GIRIS_MIK - TOP_CIKIS_MIK
                    // over STOKPH rows with DEPO_KODU > 0. For example, movements of (10 in, 3
                    // out) and (5 in, 0 out) give 12. The table is aliased STSABIT so the outer
                    // query can refer to it by the base table name.
                    this.Query.GenerateSelectQuery(typeof(ItemsPrimInfo), "(SELECT STSABIT.*,EK.KAYITTARIHI,EK.DUZELTMETARIHI,CASE WHEN STSABIT.STOK_KODU LIKE 'HIZ%' THEN 2 ELSE 1 END CLC_TYPE," + this.Auth.DbType.DBNullValue("B.CLC_STOKBAKIYESI", 0) + " CLC_STOKBAKIYESI FROM STSABIT LEFT JOIN STSABITEK EK ON (EK.STOK_KODU=STSABIT.STOK_KODU) LEFT JOIN (SELECT STOK_KODU, " + this.Auth.DbType.DBNullValue("SUM(TOP_GIRIS_MIK - TOP_CIKIS_MIK)", 0) + " CLC_STOKBAKIYESI FROM STOKPH WHERE DEPO_KODU > 0 GROUP BY STOK_KODU) B ON (STSABIT.STOK_KODU = B.STOK_KODU)) STSABIT", false);
                }
                else
                {
                    this.Query.GenerateSelectQuery(typeof(ItemsPrimInfo), "", true);
                }
                int count = 0;

                // The count and the page rows are read by two separate queries that share the same
                // parameters. If the count comes back with no row, Rows[0] throws and the catch
                // reports an error result.
                DataTable dt = c.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters);
                count = Convert.ToInt32(dt.Rows[0][0]);

                DataTable dtr = c.ReadDataAsDT(this.Query.LastQuery, Query.LastParameters);
                // The per-item supplementary queries are generated on this copy instead of on
                // Query.
                QueryManager qpm = this.Query.Copy();
                Items t = null;
                foreach (DataRow row in dtr.Rows)
                {
                    t = new Items();
                    t.StokTemelBilgi = new ItemsPrimInfo();
                    t.StokTemelBilgi.ToJson(row);
                    // Runs only on the balance path, because only those rows come from the derived
                    // table carrying CLC_TYPE and CLC_STOKBAKIYESI.
                    if (getbalance)
                    {
                        t.StokTemelBilgi.ToJson2(row);
                    }
                    // Resets the copy's field list before each lookup, so the supplementary query
                    // is generated with an empty field list rather than the one requested for the
                    // listing.
                    qpm.qpm.Fields = new List<string>();
                    // One query per listed item, keyed by the stock code just mapped, so a page of
                    // 50 items runs 50 extra queries. An item with no supplementary row keeps an
                    // empty ItemsSuppInfo rather than null.
                    using (DataTable dt2 = c.ReadDataAsDT(qpm.GenerateSingleQuery(typeof(ItemsSuppInfo), t.StokTemelBilgi.Stok_Kodu), qpm.LastParameters))
                    {
                        t.StokEkBilgi = new ItemsSuppInfo();
                        if (dt2.Rows.Count > 0)
                        {
                            t.StokEkBilgi.ToJson(dt2.Rows[0]);
                        }
                    }
                    list.Add(t);
                }
                // count comes from the separate count query, not from list.Count.
                return new TSelectData<Items>(list, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<Items>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
            }
            finally
            {
                // Runs on every path, including when an exception was thrown before GetConnection
                // assigned c.
                if (c.isAssigned())
                {
                    c.Dispose();
                    c = null;
                }
            }

        }

        /// <summary>
        /// Get single item record
        /// </summary>
        /// <returns></returns>
        public TResult<Items> GetInternalById()
        {

            Conn c = null;
            try
            {
                Items t = null;
                CheckUserAuths(4, (int)LogicalNames.Stok, ReadRight);
                bool getbalance = GetItemBalanceParam();
                c = GetConnection();
                if (getbalance)
                {
                    // Restricts the outer query to the requested code and ANDs it onto any filter
                    // the caller gave. For example, filter "STOK_ADI LIKE 'A%'" with Id A1 becomes
                    // "STOK_ADI LIKE 'A%' AND STOK_KODU='A1'". This changes Query.qpm.Filter
                    // itself.
                    Query.qpm.Filter = Query.qpm.Filter.isAssigned() ? Query.qpm.Filter + " AND STOK_KODU='" + SqlSafeId() + "'" : " STOK_KODU='" + SqlSafeId() + "'";
                    // Uses the same derived table as the listing, but the STOKPH subquery is also
                    // limited to this code, so only this item's movements are summed.
                    Query.GenerateSelectQuery(typeof(ItemsPrimInfo), "(SELECT STSABIT.*,EK.KAYITTARIHI,EK.DUZELTMETARIHI,CASE WHEN STSABIT.STOK_KODU LIKE 'HIZ%' THEN 2 ELSE 1 END CLC_TYPE," + this.Auth.DbType.DBNullValue("B.CLC_STOKBAKIYESI", 0) + " CLC_STOKBAKIYESI FROM STSABIT LEFT JOIN STSABITEK EK ON (EK.STOK_KODU=STSABIT.STOK_KODU) LEFT JOIN (SELECT STOK_KODU, " + this.Auth.DbType.DBNullValue("SUM(TOP_GIRIS_MIK - TOP_CIKIS_MIK)", 0) + " CLC_STOKBAKIYESI FROM STOKPH WHERE STOK_KODU='" + SqlSafeId() + "' AND DEPO_KODU > 0 GROUP BY STOK_KODU) B ON (STSABIT.STOK_KODU = B.STOK_KODU)) STSABIT", false);
                }
                else
                {
                    Query.GenerateSingleQuery(typeof(ItemsPrimInfo), Id);
                }
                DataTable dt = c.ReadDataAsDT(this.Query.LastQuery, Query.LastParameters);

                // When no row matches, t stays null and the result is built around a null item
                // instead of an error code.
                if (dt.Rows.Count > 0)
                {
                    // The mapping mirrors GetInternal: primary info, then the balance columns when
                    // present, then one supplementary lookup by stock code.
                    QueryManager qpm = this.Query.Copy();
                    DataRow row = dt.Rows[0];
                    t = new Items();
                    t.StokTemelBilgi = new ItemsPrimInfo();
                    t.StokTemelBilgi.ToJson(row);
                    if (getbalance)
                    {
                        t.StokTemelBilgi.ToJson2(row);
                    }
                    qpm.qpm.Fields = new List<string>();

                    using (DataTable dt2 = c.ReadDataAsDT(qpm.GenerateSingleQuery(typeof(ItemsSuppInfo), t.StokTemelBilgi.Stok_Kodu), qpm.LastParameters))
                    {
                        t.StokEkBilgi = new ItemsSuppInfo();
                        if (dt2.Rows.Count > 0)
                        {
                            t.StokEkBilgi.ToJson(dt2.Rows[0]);
                        }
                    }
                }
                return new TResult<Items>(t, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Items>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
            }
            finally
            {
                if (c.isAssigned())
                {
                    c.Dispose();
                    c = null;
                }
            }

        }
        /// <summary>
        /// Create item record
        /// </summary>
        /// <returns></returns>
        public TResult<Items> PostInternal()
        {
            int savedSubeKodu;
            NetOpenX50.Stok t = null;
            NetOpenX50.StokTemelBilgi tmlBlg = null;
            NetOpenX50.StokEkBilgi ekBlg = null;
            try
            {
                // The last references held in t, tmlBlg and ekBlg are released in the finally,
                // whether or not the insert succeeds.
                t = this.Auth.NKernel.yeniStok(Auth.NSirket);
                if (base.UseTrans)
                {
                    t.TransactSupport = false;
                }
                tmlBlg = t.TemelBilgi();
                ekBlg = t.EkBilgi();
                // FillCom copies Data into the three COM sections. It may also add to Data an
                // ItemsSuppInfo that carries the primary stock code.
                FillCom(ref t, ref tmlBlg, ref ekBlg);
                // The company's IntSubeKodu is switched to the item's Sube_Kodu only for the
                // insert and put back in the inner finally, so a failing kayitYeni still leaves it
                // as it was. For example, with company value 0 and item branch 3, the insert runs
                // with 3 and then 0 is restored.
                savedSubeKodu = t.Sirket.IntSubeKodu;
                t.Sirket.IntSubeKodu = tmlBlg.Sube_Kodu;
                try
                {
                    t.kayitYeni();
                }
                finally
                {
                    t.Sirket.IntSubeKodu = savedSubeKodu;
                }

                // The sections are fetched again after the save, so Data, which is the response
                // payload, reflects them as they stand after kayitYeni.
                tmlBlg = t.TemelBilgi();
                ekBlg = t.EkBilgi();
                Data.StokTemelBilgi.ToJson(tmlBlg);
                Data.StokEkBilgi.ToJson(ekBlg);

                return new TResult<Items>(Data, this.Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Items>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
            }
            finally
            {
                // Runs on every path, including when creation failed and some of these references
                // are still null.
                DisposeComObject(ekBlg);
                DisposeComObject(tmlBlg);
                DisposeComObject(t);
            }
        }

        /// <summary>
        /// Update item record
        /// </summary>
        /// <returns></returns>
        public TResult<Items> PutInternal()
        {
            NetOpenX50.Stok t = null;
            NetOpenX50.StokTemelBilgi tmlBlg = null;
            NetOpenX50.StokEkBilgi ekBlg = null;
            try
            {
                t = this.Auth.NKernel.yeniStok(Auth.NSirket);
                if (base.UseTrans)
                {
                    t.TransactSupport = false;
                }

                // The item must be found with an exact STSABIT.STOK_KODU filter built from the
                // quote-doubled Id. If the filtered read returns false, an error result is
                // returned and nothing is changed.
                if (t.kayitOku(FilteredRead, string.Format("STSABIT.STOK_KODU='{0}'", SqlSafeId())))
                {
                    t.kayitOku(0, "");
                    tmlBlg = t.TemelBilgi();
                    ekBlg = t.EkBilgi();
                    // FillComUpdated writes Data onto the loaded record through the ToComUpdated
                    // mappings, and kayitDuzelt then saves it. The sections are fetched again
                    // afterwards so Data returns the stored values.
                    FillComUpdated(ref t, ref tmlBlg, ref ekBlg);
                    t.kayitDuzelt();

                    tmlBlg = t.TemelBilgi();
                    ekBlg = t.EkBilgi();
                    Data.StokEkBilgi.ToJson(ekBlg);
                    Data.StokTemelBilgi.ToJson(tmlBlg);
                }
                else
                {
                    return new TResult<Items>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid);
                }
                return new TResult<Items>(Data);
            }
            catch (Exception ex)
            {
                return new TResult<Items>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
            }
            finally
            {
                DisposeComObject(ekBlg);
                DisposeComObject(tmlBlg);
                DisposeComObject(t);
            }
        }
        /// <summary>
        /// Patch item record
        /// ==========================NOT IMPLEMENTED==============================
        /// </summary>
        /// <returns></returns>
        public TResult<Items> PatchInternal()
        {

            // Always answers NotImplemented without touching the database or the COM layer.
            return new TResult<Items>(Core.Helper.ErrorHelper.ErrorCode.NotImplemented);
        }
        /// <summary>
        /// Delete item
        /// </summary>
        /// <returns></returns>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.Stok t = null;
            try
            {
                t = Auth.NKernel.yeniStok(Auth.NSirket);
                if (base.UseTrans)
                {
                    t.TransactSupport = false;
                }
                // The item is found the same way as in PutInternal. A missing code returns an
                // error result and nothing is deleted; success returns an empty string as Data.
                if (t.kayitOku(FilteredRead, string.Format("STSABIT.STOK_KODU='{0}'", SqlSafeId())))
                {
                    t.kayitOku(0, "");
                    t.kayitSil();
                }
                else
                {
                    return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid);
                }
                return new TResult<string>() { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
            }
            finally
            {
                DisposeComObject(t);
            }
        }
        #endregion



        /// <summary>
        /// Stok temel bilgileri QPM'sine göre getirir.
        /// </summary>
        /// <returns></returns>
        public TSelectData<ItemsPrimInfo> GetItemPrimInfo()
        {
            List<ItemsPrimInfo> list = new List<ItemsPrimInfo>();
            Conn c = null;
            try
            {
                // Only primary info is read here, always through the plain query and never through
                // the balance derived table.
                c = GetConnection();
                this.Query.GenerateSelectQuery(typeof(ItemsPrimInfo), "", true);
                int count = 0;

                // The count and page queries are sent as one batch separated by ';' and come back
                // as two tables: table 0 holds the count and table 1 the rows. If only one table
                // comes back, the list stays empty but the count is still reported.
                using (DataSet ds = c.ReadDataAsDS(Query.LastCountQuery + ";" + Query.LastQuery, Query.LastParameters))
                {
                    count = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    if (ds.Tables.Count > 1)
                    {
                        DataTable dtr = ds.Tables[1];
                        QueryManager qpm = this.Query.Copy();
                        ItemsPrimInfo t = null;
                        foreach (DataRow row in dtr.Rows)
                        {
                            t = new ItemsPrimInfo();
                            t.ToJson(row);
                            list.Add(t);
                        }
                    }
                }

                return new TSelectData<ItemsPrimInfo>(list, this.Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<ItemsPrimInfo>(Core.Helper.ErrorHelper.ErrorCode.DorlevelObjectNotValid, ex);
            }
            finally
            {
                if (c.isAssigned())
                {
                    c.Dispose();
                    c = null;
                }
            }
        }


        /// <summary>
        /// Writes the stock-level fields first, then the primary section. When primary info is
        /// present, the supplementary info is made to carry the same stock code: a missing
        /// ItemsSuppInfo is created with only that code, and an existing one without a code
        /// receives it. For example, primary Stok_Kodu A1 with no supplementary data yields
        /// ItemsSuppInfo { Stok_Kodu = A1 }, which is then written to stokEkBlg. This changes Data
        /// itself, which PostInternal later returns.
        /// </summary>
        private void FillCom(ref NetOpenX50.Stok stok, ref NetOpenX50.StokTemelBilgi stokTmlBlg, ref NetOpenX50.StokEkBilgi stokEkBlg)
        {
            Data.ToCom(ref stok);
            if (Data.StokTemelBilgi.isAssigned())
            {
                Data.StokTemelBilgi.ToCom(ref stokTmlBlg);
                if (Data.StokEkBilgi.isAssigned())
                {
                    if (Data.StokEkBilgi.Stok_Kodu.isNotAssigned())
                    {
                        Data.StokEkBilgi.Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu;
                    }
                }
                else
                {
                    Data.StokEkBilgi = new ItemsSuppInfo { Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu };
                }
            }
            // Supplementary info is written whenever it is present. If primary info is absent, its
            // code stays as supplied.
            if (Data.StokEkBilgi.isAssigned())
            {
                Data.StokEkBilgi.ToCom(ref stokEkBlg);
            }
        }


        /// <summary>
        /// Applies the same defaulting of the supplementary stock code as FillCom, but writes every
        /// section through the ToComUpdated mappings onto an already loaded record.
        /// </summary>
        private void FillComUpdated(ref NetOpenX50.Stok stok, ref NetOpenX50.StokTemelBilgi stokTmlBlg, ref NetOpenX50.StokEkBilgi stokEkBlg)
        {

            Data.ToComUpdated(ref stok);
            if (Data.StokTemelBilgi.isAssigned())
            {
                Data.StokTemelBilgi.ToComUpdated(ref stokTmlBlg);
                if (Data.StokEkBilgi.isAssigned())
                {
                    if (Data.StokEkBilgi.Stok_Kodu.isNotAssigned())
                    {
                        Data.StokEkBilgi.Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu;
                    }
                }
                else
                {
                    Data.StokEkBilgi = new ItemsSuppInfo { Stok_Kodu = Data.StokTemelBilgi.Stok_Kodu };
                }
            }
            if (Data.StokEkBilgi.isAssigned())
            {
                Data.StokEkBilgi.ToComUpdated(ref stokEkBlg);
            }
        }



        /// <summary>
        /// Returns true when any custom param contains GETITEMBALANCE, or when the filter or any
        /// sort column mentions STOKBAKIYESI, all compared in upper case. For example, filter
        /// "clc_stokbakiyesi &gt; 0" selects the derived table in which CLC_STOKBAKIYESI is
        /// computed. A CustomParam, Filter or Sort that isAssigned rejects is skipped.
        /// </summary>
        private bool GetItemBalanceParam()
        {
            return (this.Query.qpm.CustomParam.isAssigned() && this.Query.qpm.CustomParam.Any(x => x.ToUpper().Contains("GETITEMBALANCE"))) ||
                (this.Query.qpm.Filter.isAssigned() && (this.Query.qpm.Filter.ToUpper().Contains("CLC_STOKBAKIYESI") || this.Query.qpm.Filter.ToUpper().Contains("STOKBAKIYESI"))) ||
                (this.Query.qpm.Sort.isAssigned() && this.Query.qpm.Sort.Any(x => x.Column.ToUpper().Contains("CLC_STOKBAKIYESI") || x.Column.ToUpper().Contains("STOKBAKIYESI")));
        }

        /// <summary>
        /// Doubles single quotes so Id can be placed inside a quoted SQL literal; for example, O'K
        /// becomes O''K. A null Id gives an empty string.
        /// </summary>
        private string SqlSafeId()
        {
            return Convert.ToString((object)Id).Replace("'", "''");
        }

    }
}
