/*
 * Exposes the Kasa records of the current company through the common BaseBll contract. Listing
 * goes through generated SQL queries. Reads by id, inserts, deletes and balance lookups go through
 * Kasa COM objects created from Auth.NKernel for Auth.NSirket. GetByIdFromNox is the shared
 * lookup: it hands back the Kasa it creates through a ref parameter, so every caller can dispose
 * it in its finally block even if the read fails or throws. Failures are caught and returned as
 * TSelectData or TResult error codes rather than thrown.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.DB;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Supports list, read by id, insert and delete; update and patch always report UPDATE_FAILED.
    /// </summary>
    public class KasaBll : BaseBll<SafeDeposits>, IBaseBll<SafeDeposits>
    {
        public KasaBll(TaskParams prms) : base(prms)
        {

        }

        public TSelectData<SafeDeposits> GetInternal()
        {

            Kasa qcari = null;
            List<SafeDeposits> AllQueryValues = new List<SafeDeposits>();
            Conn Conn = null;
            try
            {
                // Read permission is checked before any query runs. If the check throws, it is
                // caught below and returned as FETCH_FAILED.
                CheckUserAuths(6, 2, TNXHakTipi.nxht_Okuma);
                Conn = GetConnection();

                Query.GenerateSelectQuery(typeof(SafeDeposits), "", true);
                // The count query yields one row and one column. The total is the full match
                // count, used for paging metadata, not the number of rows returned.
                int totalCount = Convert.ToInt32(Conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                DataTable dt = Conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                foreach (DataRow jdata in dt.Rows)
                {
                    SafeDeposits Item;
                    // At full expand level, each row is reloaded through the COM object by its
                    // SIRA value so that KDV lines are included. Before each reload, the Kasa from
                    // the previous row is disposed, leaving only the last one for the finally
                    // block.
                    if (Query.qpm.IsExpandLevelFull)
                    {
                        DisposeComObject(qcari);
                        qcari = null;
                        Item = GetByIdFromNox(jdata["SIRA"].ToString(), ref qcari);
                    }
                    else
                    {
                        Item = new SafeDeposits();
                        Item.ToJson(jdata);
                    }
                    // Rows whose SIRA cannot be re-read give null at full expand and are dropped.
                    // The list can therefore be shorter than the page while totalCount is
                    // unchanged.
                    if (Item.isAssigned())
                        AllQueryValues.Add(Item);
                }

                return new TSelectData<SafeDeposits>(AllQueryValues, Query.qpm, totalCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<SafeDeposits>(ErrorHelper.ErrorCode.FETCH_FAILED, ex);
            }
            finally
            {
                // The disposal mirrors the branch above, since qcari is only ever assigned at full
                // expand level.
                if (Query.qpm.IsExpandLevelFull) DisposeComObject(qcari);
                Conn?.Dispose();
            }
        }
        public TResult<SafeDeposits> GetInternalById()
        {
            Kasa job = null;
            try
            {
                var ret = GetByIdFromNox(Id, ref job);
                TResult<SafeDeposits> result;
                // A missing record is not an exception here. It yields a result with null data and
                // IsSuccessful set to false.
                if (ret.isAssigned()) result = new TResult<SafeDeposits>(ret, Query.qpm);
                else
                {
                    result = new TResult<SafeDeposits>(null, Query.qpm);
                    result.IsSuccessful = false;
                }
                return result;
            }
            catch (Exception exc)
            {
                return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.FETCH_FAILED, exc);
            }
            finally
            {
                DisposeComObject(job);
            }
        }
        public TResult<SafeDeposits> PostInternal()
        {
            Kasa job = null;
            KasaKdv jkasaKdv = null;
            try
            {
                job = Auth.NKernel.yeniKasa(Auth.NSirket);
                // When UseTrans is set, the object's own transaction support is turned off before
                // any data is copied into it.
                if (UseTrans)
                    job.TransactSupport = false;
                Data.ToCom(ref job);
                SafeDeposits jkasa;
                // Each incoming KDV line gets a fresh item from KasaKalemYeni, filled before the
                // operation is chosen. The variable is reused, so only the last item is still
                // referenced when the finally block runs.
                if (Data.KdvKalems.isAssigned())
                {
                    foreach (JKasaKdv item in Data.KdvKalems)
                    {
                        jkasaKdv = job.KasaKalemYeni();
                        item.ToCom(ref jkasaKdv);
                    }
                }

                // Tip selects the operation. E and S go through CSKOdeme with cheque or note type;
                // the other listed letters go through Islem. For example, Tip "F" runs kka_Fisler.
                switch (Data.Tip)
                {
                    case "C":
                        job.Islem(TKasaIslem.kka_CariVeNakitIslemleri);
                        break;
                    case "F":
                        job.Islem(TKasaIslem.kka_Fisler);
                        break;
                    case "M":
                        job.Islem(TKasaIslem.kka_SanalPOS);
                        break;
                    case "T":
                        job.Islem(TKasaIslem.kka_TekCekKarsOdeme);
                        break;
                    case "B":
                        job.Islem(TKasaIslem.kka_BankaNakitIslemleri);
                        break;
                    case "E":
                        job.CSKOdeme(TCekSenType.cst_Cek);
                        break;
                    case "S":
                        job.CSKOdeme(TCekSenType.cst_Senet);
                        break;
                    default:
                        // An unknown Tip returns before any operation runs, and the finally block
                        // still disposes the COM objects.
                        return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.INSERT_FAILED, new ArgumentException("Invalid type"));
                }
                // The response is rebuilt from the COM object after the operation, so it carries
                // the values the object holds at that point, including every KDV line, rather than
                // the request as sent.
                jkasa = new SafeDeposits();
                jkasa.ToJson(job);
                jkasa.KdvKalems = new List<JKasaKdv>();
                for (int i = 0; i < job.KdvKalemAdedi; i++)
                {
                    JKasaKdv jdkasa = new JKasaKdv();
                    jdkasa.ToJson(job.get_KdvKalem(i));
                    jkasa.KdvKalems.Add(jdkasa);
                }
                return new TResult<SafeDeposits>(jkasa, Query.qpm);
            }

            catch (Exception exc)
            {
                return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.INSERT_FAILED, exc);
            }
            finally
            {
                DisposeComObject(jkasaKdv);
                DisposeComObject(job);
            }
        }

        public TResult<SafeDeposits> PutInternal()
        {
            // Updating is not offered; the result is always an UPDATE_FAILED error.
            return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.UPDATE_FAILED);            
        }

        public TResult<SafeDeposits> PatchInternal()
        {
            return new TResult<SafeDeposits>(ErrorHelper.ErrorCode.UPDATE_FAILED);
        }

        public TResult<string> DeleteInternal()
        {
            Kasa jKasa = null; ;

            try
            {
                jKasa = Auth.NKernel.yeniKasa(Auth.NSirket);
                if (UseTrans)
                    jKasa.TransactSupport = false;
                long sira;
                // Id must parse as a long. For example, "abc" is rejected here, after the Kasa
                // object has already been created, and that object is still disposed in finally.
                if (!long.TryParse(Id, out sira))
                    return new TResult<string>(ErrorHelper.ErrorCode.FETCH_FAILED, new ArgumentException("Invalid id"));
                // The record must be found by the SIRA filter and then by the follow-up read
                // before kka_Sil is issued. Both missing and failing cases are reported with the
                // FETCH_FAILED code.
                if (!jKasa.kayitOku(TOkumaTipi.dorlevelKilit, String.Format("SIRA={0}", sira)) || !jKasa.kayitOku(TOkumaTipi.dorlevelSonraki, ""))
                    return new TResult<string>(ErrorHelper.ErrorCode.FETCH_FAILED, new ArgumentException("Record not found"));
                jKasa.Islem(TKasaIslem.kka_Sil);

                return new TResult<string>() { Data = "" };
            }
            catch (Exception exc)
            {

                return new TResult<string>(ErrorHelper.ErrorCode.FETCH_FAILED, exc);
            }
            finally
            {
                DisposeComObject(jKasa);
            }

        }
        public TResult<SafeDepositBalances> GetInternalLastSafeDepositBalance()
        {
            Kasa jkasa = null;
            KasaBakiye jkasaBakiye = null;
            var SFB = new SafeDepositBalances();
            try
            {
                jkasa = Auth.NKernel.yeniKasa(Auth.NSirket);

                long sira;
                // The record number comes from the "dto" request parameter, not from Id.
                string dto = Convert.ToString((object)Params.Get("dto"));
                if (long.TryParse(dto, out sira) && jkasa.kayitOku(TOkumaTipi.dorlevelKilit, String.Format("SIRA={0}", sira)) && jkasa.kayitOku(TOkumaTipi.dorlevelSonraki, ""))
                {
                    jkasaBakiye = jkasa.KasaSonBakiye();
                    SFB.ToJson(jkasaBakiye);
                    return new TResult<SafeDepositBalances>(SFB, Query.qpm);
                }
                else
                    return new TResult<SafeDepositBalances>(SFB, Query.qpm) { IsSuccessful = false };
            }
            catch (Exception exc)
            {
                return new TResult<SafeDepositBalances>(ErrorHelper.ErrorCode.FETCH_FAILED, exc);
            }
            finally
            {
                DisposeComObject(jkasaBakiye);
                DisposeComObject(jkasa);
            }
        }
        /// <summary>
        /// Assigns kasa before any check so the caller always owns an object to dispose. Returns
        /// null when id is not a long or either read returns false. For example, id "15" reads with
        /// filter "SIRA=15".
        /// </summary>
        private SafeDeposits GetByIdFromNox(String id, ref Kasa kasa)
        {
            kasa = Auth.NKernel.yeniKasa(Auth.NSirket);
            long sira;
            if (long.TryParse(id, out sira) && kasa.kayitOku(TOkumaTipi.dorlevelKilit, String.Format("SIRA={0}", sira)) && kasa.kayitOku(TOkumaTipi.dorlevelSonraki, ""))
            {
                var jkasa = new SafeDeposits();
                jkasa.KdvKalems = new List<JKasaKdv>();
                jkasa.ToJson(kasa);
                // KDV lines are copied by index, from 0 to KdvKalemAdedi - 1, into a list that is
                // already initialised, so a record with no lines gives an empty list rather than
                // null.
                for (int i = 0; i < kasa.KdvKalemAdedi; i++)
                {
                    JKasaKdv jdkasa = new JKasaKdv();
                    jdkasa.ToJson(kasa.get_KdvKalem(i));
                    jkasa.KdvKalems.Add(jdkasa);

                }
                return jkasa;
            }
            return null;
        }
    }
}
