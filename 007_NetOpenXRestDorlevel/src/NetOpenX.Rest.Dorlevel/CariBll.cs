/*
 * Serves account (cari) records to a REST layer. Reads build SQL through the inherited Query
 * manager and run it on a connection from GetConnection; each account combines a primary-info row
 * with a supplementary-info row looked up by account code. Create and update copy the request's
 * Data onto the NetOpenX COM objects with FillCom or FillComUpdated, save them, and copy the saved
 * state back into Data for the response. Every public method catches exceptions and returns them
 * as a ServerError result instead of throwing. Connections and COM objects are released in finally
 * blocks.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Data, Id, Query, Params, Auth and UseTrans are used here but not declared in this class, so
    /// they come from BaseBll&lt;ARPs&gt;.
    /// </summary>
    public class CariBll : BaseBll<ARPs>, IBaseBll<ARPs>
    {

        public CariBll(Core.Models.TaskParams prms) : base(prms)
        {
        }


        /// <summary>
        /// Builds a paged list of full accounts. It runs one count query and one page query, then
        /// one more query per returned row for the supplementary info, so a page of 50 rows costs
        /// 52 queries.
        /// </summary>
        public TSelectData<ARPs> GetInternal()
        {
            List<ARPs> data = new List<ARPs>();
            Core.DB.Conn conn = null;
            try
            {
                // The rights check runs before a connection is opened. If it throws, the catch
                // turns it into a ServerError result while conn is still null, which is why the
                // finally block tests conn before disposing it.
                CheckUserAuths(5, 2, TNXHakTipi.nht_Tutar);
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(ARPsPrimInfo), "", true);
                int count = 0;
                // The total comes from the first cell of the count query and uses the same
                // LastParameters as the page query, so both apply the same filter.
                count = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                DataTable ls = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                // The per-row single queries are generated on this copy rather than on Query,
                // whose qpm is returned with the result.
                QueryManager lastQuery = Query.Copy();
                ARPs item = null;
                foreach (DataRow row in ls.Rows)
                {
                    item = new ARPs();
                    item.CariTemelBilgi = new ARPsPrimInfo();
                    item.CariTemelBilgi.ToJson(row);
                    // Fields is cleared before each single query so a field list from the list
                    // request is not applied to the ARPsSuppInfo query.
                    lastQuery.qpm.Fields = new List<string>();
                    using (DataTable arpso = conn.ReadDataAsDT(lastQuery.GenerateSingleQuery(typeof(ARPsSuppInfo), item.CariTemelBilgi.CARI_KOD), lastQuery.LastParameters))
                    {
                        // CariEkBilgi is always created, so an account without a supplementary row
                        // still returns an empty object rather than null.
                        item.CariEkBilgi = new ARPsSuppInfo();
                        if (arpso.Rows.Count > 0)
                        {
                            item.CariEkBilgi.ToJson(arpso.Rows[0]);
                        }
                    }
                    // A code of -1 marks the account as common. For example, ISLETME_KODU -1 gives
                    // true and ISLETME_KODU 3 gives false; these are the same -1 values
                    // PostInternal writes.
                    item.IsletmelerdeOrtak = item.CariTemelBilgi.ISLETME_KODU == -1;
                    item.SubelerdeOrtak = item.CariTemelBilgi.Sube_Kodu == -1;
                    data.Add(item);
                }
                return new TSelectData<ARPs>(data, Query.qpm, count);
            }
            catch (System.Exception ex)
            {
                return new TSelectData<ARPs>(ErrorCode.ServerError, ex);
            }
            finally
            {
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads one account by Id. When no primary row exists, data stays null and is still
        /// returned in a normal TResult rather than as an error.
        /// </summary>
        public Core.Models.DTO.TResult<ARPs> GetInternalById()
        {
            Core.DB.Conn conn = null;
            try
            {
                ARPs data = null;
                CheckUserAuths(5, 2, TNXHakTipi.nht_Tutar);
                conn = GetConnection();
                Query.GenerateSingleQuery(typeof(ARPsPrimInfo), Id);
                using (DataSet ds = conn.ReadDataAsDS(Query.LastQuery, Query.LastParameters))
                {
                    if (ds.Tables.Count > 0)
                    {
                        Core.BLL.QueryManager LastQuery = Query.Copy();
                        DataTable ls = ds.Tables[0];
                        if (ls.Rows.Count > 0)
                        {
                            DataRow row = ls.Rows[0];
                            data = new ARPs();
                            data.CariTemelBilgi = new ARPsPrimInfo();
                            data.CariTemelBilgi.ToJson(row);
                            data.CariEkBilgi = new ARPsSuppInfo();
                            LastQuery.qpm.Fields = new List<string>();
                            // The supplementary row is looked up by the same Id. The shared flags
                            // are set inside this block, which always runs once a primary row is
                            // found.
                            using (DataTable arpso = conn.ReadDataAsDT(LastQuery.GenerateSingleQuery(typeof(ARPsSuppInfo), Id), LastQuery.LastParameters))
                            {
                                if (arpso.Rows.Count > 0)
                                {
                                    data.CariEkBilgi.ToJson(arpso.Rows[0]);
                                }
                                data.IsletmelerdeOrtak = data.CariTemelBilgi.ISLETME_KODU == -1;
                                data.SubelerdeOrtak = data.CariTemelBilgi.Sube_Kodu == -1;
                            }
                        }
                    }
                }
                return new TResult<ARPs>(data, Query.qpm);
            }
            catch (System.Exception ex)
            {
                return new TResult<ARPs>(ErrorCode.ServerError, ex);
            }
            finally
            {
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Creates an account through the COM component. Steps: create the component, fill it from
        /// Data, save with kayitYeni, read the result back into Data, then apply the shared flags
        /// with direct SQL updates that need the saved row to exist.
        /// </summary>
        public Core.Models.DTO.TResult<ARPs> PostInternal()
        {
            Cari bilesen = null;
            CariTemelBilgi cariTmlBlg = null;
            CariEkBilgi cariEkBlg = null;
            try
            {
                bilesen = Auth.NKernel.yeniCari(Auth.NSirket);

                // When UseTrans is set, the component's own transaction support is switched off.
                if (UseTrans)
                {
                    bilesen.TransactSupport = false;
                }

                cariTmlBlg = bilesen.TemelBilgi();
                cariEkBlg = bilesen.EkBilgi();

                // FillCom throws when Data has no CariTemelBilgi, so nothing is saved in that
                // case.
                FillCom(ref bilesen, ref cariTmlBlg, ref cariEkBlg);
                bilesen.kayitYeni();

                // Both info objects are fetched again after kayitYeni, so the response carries
                // what the component holds after saving and not only what the request sent.
                cariTmlBlg = bilesen.TemelBilgi();
                cariEkBlg = bilesen.EkBilgi();

                Data.CariEkBilgi.ToJson(cariEkBlg);
                Data.CariTemelBilgi.ToJson(cariTmlBlg);

                // Only flags that are assigned and true set a code to -1; false or unassigned
                // flags never reset a code. Cases: both true updates SUBE_KODU and ISLETME_KODU;
                // only SubelerdeOrtak true (the other false or unassigned) updates SUBE_KODU; only
                // IsletmelerdeOrtak true updates ISLETME_KODU.
                if (Data.SubelerdeOrtak.isAssigned())
                {
                    if (Data.SubelerdeOrtak.Value && Data.IsletmelerdeOrtak.isAssigned())
                    {
                        if (Data.IsletmelerdeOrtak.Value)
                        {
                            // CARI_KOD is embedded through SqlText, which doubles single quotes.
                            // Data is changed to match so the response shows the -1 codes without
                            // re-reading the row.
                            Auth.NNetRS.Ac($"UPDATE TBLCASABIT SET SUBE_KODU=-1,ISLETME_KODU=-1 WHERE CARI_KOD='{SqlText(Data.CariTemelBilgi.CARI_KOD)}'");
                            Data.CariTemelBilgi.ISLETME_KODU = -1;
                            Data.CariTemelBilgi.Sube_Kodu = -1;
                        }
                        else
                        {
                            Auth.NNetRS.Ac($"UPDATE TBLCASABIT SET SUBE_KODU=-1 WHERE CARI_KOD='{SqlText(Data.CariTemelBilgi.CARI_KOD)}'");
                            Data.CariTemelBilgi.Sube_Kodu = -1;
                        }
                    }
                    else
                    {
                        if (Data.SubelerdeOrtak.Value)
                        {
                            Auth.NNetRS.Ac($"UPDATE TBLCASABIT SET SUBE_KODU=-1 WHERE CARI_KOD='{SqlText(Data.CariTemelBilgi.CARI_KOD)}'");
                            Data.CariTemelBilgi.Sube_Kodu = -1;
                        }
                        else if (Data.IsletmelerdeOrtak.isAssigned() && Data.IsletmelerdeOrtak.Value)
                        {
                            Auth.NNetRS.Ac($"UPDATE TBLCASABIT SET  ISLETME_KODU=-1 WHERE CARI_KOD='{SqlText(Data.CariTemelBilgi.CARI_KOD)}'");
                            Data.CariTemelBilgi.ISLETME_KODU = -1;
                        }
                    }

                }
                else if (Data.IsletmelerdeOrtak.isAssigned())
                {
                    if (Data.IsletmelerdeOrtak.Value)
                    {
                        Auth.NNetRS.Ac($"UPDATE TBLCASABIT SET  ISLETME_KODU=-1 WHERE CARI_KOD='{SqlText(Data.CariTemelBilgi.CARI_KOD)}'");
                        Data.CariTemelBilgi.ISLETME_KODU = -1;
                    }
                }
                // Returns Data itself, now holding the values read back from the component and the
                // codes set above.
                return new TResult<ARPs>(Data, Query.qpm);
            }
            catch (System.Exception ex)
            {
                return new TResult<ARPs>(ErrorCode.ServerError, ex);
            }
            finally
            {
                // The info objects are released before the component they were obtained from.
                DisposeComObject(cariEkBlg);
                DisposeComObject(cariTmlBlg);
                DisposeComObject(bilesen);
            }
        }

        /// <summary>
        /// Updates the account whose CARI_KOD equals Id. Unlike PostInternal, the shared flags in
        /// Data are not applied here.
        /// </summary>
        public Core.Models.DTO.TResult<ARPs> PutInternal()
        {
            Cari bilesen = null;
            CariTemelBilgi cariTmlBlg = null;
            CariEkBilgi cariEkBlg = null;
            try
            {
                bilesen = Auth.NKernel.yeniCari(Auth.NSirket);

                if (UseTrans)
                {
                    bilesen.TransactSupport = false;
                }

                // The filtered oktTekilEdit read reports whether the account exists. It is
                // followed by an oktSonrakiKayit read before any field is changed, the same order
                // used by DeleteInternal and CariHareketBll. An Id of AB'12 becomes the filter
                // value 'AB''12'.
                if (bilesen.kayitOku(TOkumaTipi.oktTekilEdit, $"CASABIT.CARI_KOD='{SqlText(Id)}'"))
                {

                    bilesen.kayitOku(TOkumaTipi.oktSonrakiKayit);
                    cariTmlBlg = bilesen.TemelBilgi();
                    cariEkBlg = bilesen.EkBilgi();
                    
                    FillComUpdated(ref bilesen, ref cariTmlBlg, ref cariEkBlg);
                    bilesen.kayitDuzelt();

                    cariTmlBlg = bilesen.TemelBilgi();
                    cariEkBlg = bilesen.EkBilgi();

                    Data.CariEkBilgi.ToJson(cariEkBlg);
                    Data.CariTemelBilgi.ToJson(cariTmlBlg);
                }
                else
                {
                    // The not-found exception is caught below and returned as a ServerError
                    // result.
                    throw new System.Exception("Cari record not found");
                }

                // Unlike the other results in this class, this one is built without Query.qpm.
                return new TResult<ARPs>(Data);
            }
            catch (System.Exception ex)
            {
                return new TResult<ARPs>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(cariEkBlg);
                DisposeComObject(cariTmlBlg);
                DisposeComObject(bilesen);
            }
        }

        /// <summary>
        /// PATCH is not supported and always returns RestMethodNotValid.
        /// </summary>
        public TResult<ARPs> PatchInternal()
        {
            return new TResult<ARPs>(ErrorCode.RestMethodNotValid, null);
        }

        /// <summary>
        /// Deletes the account whose CARI_KOD equals Id. It finds the account the same way
        /// PutInternal does and returns an empty string as data on success.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            Cari bilesen = null;
            try
            {
                bilesen = Auth.NKernel.yeniCari(Auth.NSirket);

                if (UseTrans)
                {
                    bilesen.TransactSupport = false;
                }

                if (!bilesen.kayitOku(TOkumaTipi.oktTekilEdit, $"CASABIT.CARI_KOD='{SqlText(Id)}'"))
                {
                    throw new System.Exception("Cari record not found");
                }
                bilesen.kayitOku(TOkumaTipi.oktSonrakiKayit);
                bilesen.kayitSil();

                return new TResult<string>() { Data = "" };
            }
            catch (System.Exception ex)
            {
                return new TResult<string>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(bilesen);
            }

        }


        /// <summary>
        /// Lists primary info only, with one row per item and no supplementary queries. Unlike
        /// GetInternal, it makes no rights check.
        /// </summary>
        public TSelectData<ARPsPrimInfo> GetARPsPrimInfo()
        {
            List<ARPsPrimInfo> data = new List<ARPsPrimInfo>();
            Core.DB.Conn conn = null;
            try
            {
                conn = GetConnection();

                Query.GenerateSelectQuery(typeof(ARPsPrimInfo), "", true);

                int count = 0;

                // The count comes from the first cell of the count query, which shares parameters
                // with the page query.
                count = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                DataTable ls = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);

                ARPsPrimInfo item = null;


                Core.BLL.QueryManager lastQuery = Query.Copy();
                foreach (DataRow row in ls.Rows)
                {
                    item = new ARPsPrimInfo();

                    item.ToJson(row);

                    data.Add(item);
                }

                return new TSelectData<ARPsPrimInfo>(data, Query.qpm, count);
            }
            catch (System.Exception ex)
            {
                return new TSelectData<ARPsPrimInfo>(ErrorCode.ServerError, ex);
            }
            finally
            {
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the risk figure that RiskBul computes for the account and document given in the
        /// "dto" parameter.
        /// </summary>
        public TResult<double> GetARPsRisk()
        {
            ARPsRiskParam prm = Params.Get("dto");
            Cari bilesen = null;
            try
            {
                bilesen = Auth.NKernel.yeniCari(Auth.NSirket);
                // RiskTipi is converted with ToJEnum and cast to TCariRiskTipi. The other fields
                // are passed to RiskBul unchanged.
                var result = bilesen.RiskBul(prm.OrtakGruplarKumule, (TCariRiskTipi)prm.RiskTipi.ToJEnum(), prm.CariKodu, prm.Tarih, prm.BelgeTipi, prm.BelgeNo);
                return new TResult<double>()
                {
                    Data = result,
                    IsSuccessful = true
                };
            }
            catch (System.Exception ex)
            {
                return new TResult<double>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(bilesen);
            }
        }

        /// <summary>
        /// Copies Data onto the COM objects for a new record. The top-level fields go first, then
        /// basic info, which is required, then supplementary info. When the supplementary info is
        /// missing, or has no CARI_KOD, it gets the basic CARI_KOD; for example, a request with
        /// only CariTemelBilgi.CARI_KOD "120.01" produces an ARPsSuppInfo with CARI_KOD "120.01".
        /// </summary>
        private void FillCom(ref Cari cari, ref CariTemelBilgi cariTmlBlg, ref CariEkBilgi cariEkBlg)
        {
            Data.ToCom(ref cari);
            if (Data.CariTemelBilgi.isNotAssigned())
            {
                throw new System.Exception("CariTemelBilgi class is empty");
            }
            Data.CariTemelBilgi.ToCom(ref cariTmlBlg);

            if (Data.CariEkBilgi.isAssigned())
            {
                if (Data.CariEkBilgi.CARI_KOD.isNotAssigned())
                {
                    Data.CariEkBilgi.CARI_KOD = Data.CariTemelBilgi.CARI_KOD;
                }
            }
            else
            {
                Data.CariEkBilgi = new ARPsSuppInfo() { CARI_KOD = Data.CariTemelBilgi.CARI_KOD };
            }
            Data.CariEkBilgi.ToCom(ref cariEkBlg);
        }

        /// <summary>
        /// Works the same way as FillCom but uses the ToComUpdated mappings. After the copy, when
        /// the request has no TcKimlikNo, the COM field is explicitly set to an empty string.
        /// </summary>
        private void FillComUpdated(ref Cari cari, ref CariTemelBilgi cariTmlBlg, ref CariEkBilgi cariEkBlg)
        {
            Data.ToComUpdated(ref cari);
            if (Data.CariTemelBilgi.isNotAssigned())
            {
                throw new System.Exception("CariTemelBilgi class is empty");
            }
            Data.CariTemelBilgi.ToComUpdated(ref cariTmlBlg);
            if (Data.CariEkBilgi.isAssigned())
            {
                if (Data.CariEkBilgi.CARI_KOD.isNotAssigned())
                {
                    Data.CariEkBilgi.CARI_KOD = Data.CariTemelBilgi.CARI_KOD;
                }
            }
            else
            {
                Data.CariEkBilgi = new ARPsSuppInfo() { CARI_KOD = Data.CariTemelBilgi.CARI_KOD };
            }
            Data.CariEkBilgi.ToComUpdated(ref cariEkBlg);
            if (Data.CariEkBilgi.TcKimlikNo.isNotAssigned())
            {
                cariEkBlg.TcKimlikNo = "";
            }
        }

        /// <summary>
        /// Quotes a value for the string-built SQL and record filters by doubling single quotes, so
        /// ab'c becomes ab''c. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

    }

}
