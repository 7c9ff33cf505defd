/*
 * Serves general-ledger account plan records for a REST layer: a filtered list, plus fetch,
 * create, update and delete by account code. The list is read straight from the database through
 * generated queries. The single-record operations go through a MuPlan kernel object and its
 * basic-info and supplementary-info sub-objects. Every public method returns a result object
 * instead of throwing: any exception becomes an Execution_Error result. Each method also releases
 * its connection or COM objects in a finally block. The methods read inherited Query, Data, Id and
 * Auth state, which must be prepared before they are called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
    public class MuPlanBll: BaseBll<GLAccounts>, IBaseBll<GLAccounts>
    {
        public MuPlanBll(Core.Models.TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Builds the list from rows of the basic-info query, with the total taken from a separate
        /// count query run on the same parameters.
        /// </summary>
        public TSelectData<GLAccounts> GetInternal()
        {
            var dataAsJson = new List<GLAccounts>();
            Conn conn = null;
            try
            {
                // Runs before any connection is opened. If it throws, the catch returns an error
                // and the finally sees conn still null.
                CheckUserAuths(12, 2, (TNXHakTipi)3);
                conn = GetConnection();
                // Must come first: it fills LastQuery, LastCountQuery and LastParameters, which
                // the next two reads use.
                Query.GenerateSelectQuery(typeof(GLAccountsPrimInfo), "", true);
                // The count query yields a single value, read from the first cell of the first
                // row.
                var count = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                var dt = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                foreach (DataRow r in dt.Rows)
                {
                    var glAccounts = new GLAccounts();

                    glAccounts.MuPlanTemelBilgi = new GLAccountsPrimInfo();
                    glAccounts.MuPlanTemelBilgi.ToJson(r);

                    // Full expansion costs one extra query per listed row to fetch that account's
                    // supplementary data.
                    if (Query.qpm.IsExpandLevelFull)
                    {
                        // The per-row query is built on a reset copy, so Query and its qpm, passed
                        // to the final result, are not altered inside the loop.
                        var newQueryParams = Query.Copy();
                        newQueryParams.Reset();
                        using (var dtExtra = conn.ReadDataAsDT(newQueryParams.GenerateSingleQuery(typeof(GLAccountsSuppInfo), glAccounts.MuPlanTemelBilgi.Hesap_Kodu), newQueryParams.LastParameters))
                        {
                            // With no supplementary row the account keeps whatever MuPlanEkBilgi
                            // the GLAccounts constructor gives it, and it is still added to the
                            // list.
                            if (dtExtra.Rows.Count > 0)
                            {
                                glAccounts.MuPlanEkBilgi = new GLAccountsSuppInfo();
                                glAccounts.MuPlanEkBilgi.ToJson(dtExtra.Rows[0]);
                            }
                        }
                    }

                    dataAsJson.Add(glAccounts);
                }

                return new TSelectData<GLAccounts>(dataAsJson, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<GLAccounts>(ErrorHelper.ErrorCode.Execution_Error, ex);
            }
            finally
            {
                // GetConnection may never have run, so disposal is guarded.
                if (UtiliyExtentions.isAssigned(conn)) conn.Dispose();
            }
        }

        /// <summary>
        /// When no account matches Id, returns a null payload marked unsuccessful rather than an
        /// error code.
        /// </summary>
        public TResult<GLAccounts> GetInternalById()
        {
            MuPlan nMuPlan = null;
            MuplanTemelBilgi nMuplanTemelBilgi = null;
            MuplanEkBilgi nMuplanEkBilgi = null;
            try
            {
                nMuPlan = Auth.NKernel.YeniMuPlan(Auth.NSirket);
                nMuplanTemelBilgi = nMuPlan.TemelBilgi();
                nMuplanEkBilgi = nMuPlan.EkBilgi();

                // The filter selects the matching record set, and the oIlkKayit read then
                // positions on its first record before the values are copied out. An Id of O'NE
                // becomes HESAP_KODU = 'O''NE'.
                if (nMuPlan.kayitOku(TOkumaTipi.oSeciliKayit, $"HESAP_KODU = '{EscapeSqlValue(Id)}'"))
                {
                    nMuPlan.kayitOku(TOkumaTipi.oIlkKayit, "");
                    return new TResult<GLAccounts>(CreateGlAccounts(ref nMuplanTemelBilgi, ref nMuplanEkBilgi), Query.qpm);
                }
                else
                {
                    return new TResult<GLAccounts>(null, Query.qpm) { IsSuccessful = false };
                }

            }
            catch (Exception ex)
            {
                return new TResult<GLAccounts>(ErrorHelper.ErrorCode.Execution_Error, ex);
            }
            finally
            {
                // Sub-objects are released before the parent MuPlan they were obtained from.
                DisposeComObject(nMuplanEkBilgi);
                DisposeComObject(nMuplanTemelBilgi);
                DisposeComObject(nMuPlan);
            }
        }

        /// <summary>
        /// Copies request data into the kernel objects, saves a new record with kayitYeni, then
        /// rebuilds the response from those same objects, so the reply shows their state after the
        /// save.
        /// </summary>
        public TResult<GLAccounts> PostInternal()
        {
            MuPlan nMuPlan = null;
            MuplanTemelBilgi nMuplanTemelBilgi = null;
            MuplanEkBilgi nMuplanEkBilgi = null;
            try
            {
                nMuPlan = Auth.NKernel.YeniMuPlan(Auth.NSirket);
                if (UseTrans) nMuPlan.TransactSupport = false;
                nMuplanTemelBilgi = nMuPlan.TemelBilgi();
                nMuplanEkBilgi = nMuPlan.EkBilgi();

                // The top-level fields are always copied. The two sections are copied only when
                // the request supplies them, so an absent section is left as the kernel object
                // created it.
                Data.ToCom(ref nMuPlan);
                if (UtiliyExtentions.isAssigned(Data.MuPlanTemelBilgi))
                {
                    Data.MuPlanTemelBilgi.ToCom(ref nMuplanTemelBilgi);
                }
                if (UtiliyExtentions.isAssigned(Data.MuPlanEkBilgi))
                {
                    Data.MuPlanEkBilgi.ToCom(ref nMuplanEkBilgi);
                }

                nMuPlan.kayitYeni();
                return new TResult<GLAccounts>(CreateGlAccounts(ref nMuplanTemelBilgi, ref nMuplanEkBilgi), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<GLAccounts>(ErrorHelper.ErrorCode.Execution_Error, ex);
            }
            finally
            {
                DisposeComObject(nMuplanEkBilgi);
                DisposeComObject(nMuplanTemelBilgi);
                DisposeComObject(nMuPlan);
            }
        }

        /// <summary>
        /// Unlike the create path, only the two sections are applied, through ToComUpdated, and the
        /// MuPlan object itself receives no Data.ToCom call.
        /// </summary>
        public TResult<GLAccounts> PutInternal()
        {
            MuPlan nMuPlan = null;
            MuplanTemelBilgi nMuplanTemelBilgi = null;
            MuplanEkBilgi nMuplanEkBilgi = null;
            try
            {
                nMuPlan = Auth.NKernel.YeniMuPlan(Auth.NSirket);
                if (UseTrans) nMuPlan.TransactSupport = false;
                nMuplanTemelBilgi = nMuPlan.TemelBilgi();
                nMuplanEkBilgi = nMuPlan.EkBilgi();

                // Same lookup and positioning as GetInternalById. The record must be current
                // before fields are changed and kayitDuzelt saves them.
                if (nMuPlan.kayitOku(TOkumaTipi.oSeciliKayit, $"HESAP_KODU = '{EscapeSqlValue(Id)}'"))
                {
                    nMuPlan.kayitOku(TOkumaTipi.oIlkKayit, "");

                    if (UtiliyExtentions.isAssigned(Data.MuPlanTemelBilgi))
                    {
                        Data.MuPlanTemelBilgi.ToComUpdated(ref nMuplanTemelBilgi);
                    }
                    if (UtiliyExtentions.isAssigned(Data.MuPlanEkBilgi))
                    {
                        Data.MuPlanEkBilgi.ToComUpdated(ref nMuplanEkBilgi);
                    }

                    nMuPlan.kayitDuzelt();
                    return new TResult<GLAccounts>(CreateGlAccounts(ref nMuplanTemelBilgi, ref nMuplanEkBilgi), Query.qpm);
                }
                else
                {
                    return new TResult<GLAccounts>(null, Query.qpm) { IsSuccessful = false };
                }
            }
            catch (Exception ex)
            {
                return new TResult<GLAccounts>(ErrorHelper.ErrorCode.Execution_Error, ex);
            }
            finally
            {
                DisposeComObject(nMuplanEkBilgi);
                DisposeComObject(nMuplanTemelBilgi);
                DisposeComObject(nMuPlan);
            }
        }

        /// <summary>
        /// Success returns an empty string payload. An unknown Id returns null marked unsuccessful.
        /// The sub-objects are obtained here only so they are released with the parent.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            MuPlan nMuPlan = null;
            MuplanTemelBilgi nMuplanTemelBilgi = null;
            MuplanEkBilgi nMuplanEkBilgi = null;

            try
            {
                nMuPlan = Auth.NKernel.YeniMuPlan(Auth.NSirket);
                if (UseTrans) nMuPlan.TransactSupport = false;
                nMuplanTemelBilgi = nMuPlan.TemelBilgi();
                nMuplanEkBilgi = nMuPlan.EkBilgi();

                if (nMuPlan.kayitOku(TOkumaTipi.oSeciliKayit, $"HESAP_KODU = '{EscapeSqlValue(Id)}'"))
                {
                    nMuPlan.kayitOku(TOkumaTipi.oIlkKayit, "");
                    // kayitSil runs on the record made current by the oIlkKayit read just above.
                    nMuPlan.kayitSil();
                    return new TResult<string>("", Query.qpm);
                }
                else
                {
                    return new TResult<string>(null, Query.qpm) { IsSuccessful = false };
                }
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.Execution_Error, ex);
            }
            finally
            {
                DisposeComObject(nMuplanEkBilgi);
                DisposeComObject(nMuplanTemelBilgi);
                DisposeComObject(nMuPlan);
            }

        }

        /// <summary>
        /// Both parts are always filled from the kernel objects, so callers get basic and
        /// supplementary info even when the request omitted one.
        /// </summary>
        private GLAccounts CreateGlAccounts(ref MuplanTemelBilgi temel ,ref MuplanEkBilgi ek)
        {
            GLAccountsPrimInfo prims = new GLAccountsPrimInfo();
            prims.ToJson(temel);

            GLAccountsSuppInfo supps = new GLAccountsSuppInfo();
            supps.ToJson(ek);

            return new GLAccounts
            {
                MuPlanTemelBilgi = prims,
                MuPlanEkBilgi = supps
            };
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted filter literal. A null
        /// value returns null, which string interpolation writes as nothing between the quotes.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return value?.ToString().Replace("'", "''");
        }
    }
}
