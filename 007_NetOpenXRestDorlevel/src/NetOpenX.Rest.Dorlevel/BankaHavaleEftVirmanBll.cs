/*
 * Exposes bank remittance, EFT and transfer records through list, read, create, update and delete
 * operations. Listing runs a generated SQL query and keeps only rows whose transaction type the
 * user has rights to open. The other operations go through a NetOpenX COM object built from a
 * type, a direction and a bank account code, and find the record by its reference number. Create
 * and update set Id to a semicolon-separated key and then call GetInternalById, so the caller gets
 * back the record as it was stored.
 */
using NetOpenX.Rest.Model.Enums;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using Id = NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer;

namespace NetOpenX.Rest.Dorlevel
{
    public class BankaHavaleEftVirmanBll : BaseBll<Id>, IBaseBll<Id>
    {
        public BankaHavaleEftVirmanBll(TaskParams prms) : base(prms) { }
        /// <summary>
        /// Banka havale eft virman listeleme
        /// </summary>
        /// <returns></returns>
        public TSelectData<Id> GetInternal()
        {
            var lst = new List<Id>();
            NetOpenX.Rest.Core.DB.Conn conn = null;
            try
            {
                // Each flag starts true and is cleared only if its rights check throws, so one
                // missing right hides that type of row instead of failing the whole list.
                bool verilenEft = true, alinanEft = true, virman = true;
                try
                {
                    CheckUserAuths(37, 13, TNXHakTipi.haktvAc);
                }
                catch (Exception)
                {
                    verilenEft = false;
                }
                try
                {
                    CheckUserAuths(37, 14, TNXHakTipi.haktvAc);
                }
                catch (Exception)
                {
                    alinanEft = false;
                }
                try
                {
                    CheckUserAuths(37, 15, TNXHakTipi.haktvAc);
                }
                catch (Exception)
                {
                    virman = false;
                }
                // The request fails only when all three rights are missing; with any one of them
                // the list is returned, filtered to the allowed types.
                if (!verilenEft && !alinanEft && !virman)
                {
                    throw new Exception("İlgili işlem için yetkini bulunmamaktadır.");
                }
                conn = GetConnection();
                // The generated query fills LastCountQuery, LastQuery and LastParameters, which
                // the two reads below depend on, so this call must come first.
                Query.GenerateSelectQuery(typeof(Id), "", true);

                int count = 0;

                var countDt = conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters);
                // The total comes from the count query, before the per-type filter below, so it
                // reflects the query and not the size of the filtered list.
                count = Convert.ToInt32(countDt.Rows[0][0]);

                var dt = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();
                Id model = null;
                foreach (DataRow rw in dt.Rows)
                {
                    model = new Id();
                    model.ToJson(rw);
                    var type = GetBankaHavaleEftTip(model);
                    // Because && binds tighter than ||, each pair is read as its own rule: a row
                    // is kept when its type matches a flag that is still true.
                    if (verilenEft && type == TBankaHavaleEftTip.bhetDokum || alinanEft && type == TBankaHavaleEftTip.bhetTahsilat || virman && type == TBankaHavaleEftTip.bhetEFTVirman)
                    {
                        lst.Add(model);
                    }
                }
                return new TSelectData<Id>(lst, Query.qpm, count);
            }
            catch (Exception e)
            {
                return new TSelectData<Id>(ErrorCode.ServerError, e);
            }
            finally
            {
                // conn is still null if the rights checks or GetConnection threw, so it is
                // disposed only when it was assigned.
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }
        /// <summary>
        /// Banka havale eft virman response
        /// </summary>
        /// <returns></returns>
        public TResult<Id> GetInternalById()
        {
            BankaHavaleEftVirman nobj = null;
            BankaLogTra baslog = null;
            var model = new Id();
            try
            {
                var p = GetParam();
                // The lookup key comes from GetParam: the type, direction and bank account code
                // build the COM object, and the reference number selects the record.
                nobj = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (TBankaHavaleEftTip)p.BankaHavaleEftTip, p.GelGid, p.BankaHesKodu);
                // Single quotes in the reference number are doubled before it goes into the
                // filter, for example O'K becomes O''K.
                if (nobj.kayitOku(TOkumaTipi.oABstrInd, $"REFERANSNO='{EscapeSql(p.ReferansNo)}'"))
                {
                    // This second read is made only after the filtered read succeeded, and
                    // OkunanKayit is checked only after it.
                    nobj.kayitOku(TOkumaTipi.oABoslukYaz, "");

                    if (nobj.OkunanKayit.isAssigned())
                    {
                        model.ToJson(nobj.OkunanKayit);
                        return new TResult<Id>(model, Query.qpm);
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }
            }
            catch (Exception e)
            {
                return new TResult<Id>(ErrorCode.ServerError, e);
            }
            finally
            {
                // Both COM objects are released here on success and on error alike.
                DisposeComObject(baslog);
                DisposeComObject(nobj);
            }
        }
        /// <summary>
        /// Banka havale eft virman kayıt
        /// </summary>
        /// <returns></returns>
        public TResult<Id> PostInternal()
        {
            BankaHavaleEftVirman nobj = null;
            BankaLogTra baslog = null;
            try
            {
                // A null IslemTipi becomes type 0, and the bank account code is passed as an empty
                // string.
                nobj = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, (TBankaHavaleEftTip)Data.IslemTipi.GetValueOrDefault(), GetGelGidFromBA(Data.GelGidBA), "");
                // When UseTrans is set, the object's own transaction support is switched off
                // before the document is saved.
                if (UseTrans)
                {
                    nobj.TransactSupport = false;
                }
                // EvrakYeni returns a new record, ToCom copies the request data into it, and
                // EvrakKaydet saves it, in that order.
                baslog = nobj.EvrakYeni();
                Data.ToCom(ref baslog);
                nobj.EvrakKaydet();
                // Builds the key in the form that GetParam splits when no dto is given, with the
                // third field left empty. For example, type 2, GelGidBA "A" and reference R1 give
                // "2;1;;R1".
                Id = $"{Data.IslemTipi.GetValueOrDefault()};{GetGelGidFromBA(Data.GelGidBA)};;{baslog.ReferansNo}";
                return GetInternalById();
            }
            catch (Exception e)
            {
                return new TResult<Id>(ErrorCode.ServerError, e);
            }
            finally
            {
                DisposeComObject(nobj);
            }
        }

        /// <summary>
        /// Only the exact string "A" maps to 1. Null, "B", "a" and any other value map to 0.
        /// </summary>
        private int GetGelGidFromBA(string pBA)
        {
            return pBA == "A" ? 1 : 0;
        }

        /// <summary>
        /// Banka havale eft virman düzeltme
        /// </summary>
        /// <returns></returns>
        public TResult<Id> PutInternal()
        {
            BankaHavaleEftVirman nobj = null;
            BankaLogTra baslog = null;
            try
            {
                var p = GetParam();
                // A null type falls back to 0 here, while DeleteInternal uses .Value instead.
                nobj = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, p.BankaHavaleEftTip.GetValueOrDefault(0), p.GelGid, p.BankaHesKodu);
                if (UseTrans)
                {
                    nobj.TransactSupport = false;
                }

                if (nobj.kayitOku(TOkumaTipi.oABstrInd, $"REFERANSNO='{EscapeSql(p.ReferansNo)}'"))
                {
                    nobj.kayitOku(TOkumaTipi.oABoslukYaz, "");
                    if (nobj.OkunanKayit.isAssigned())
                    {
                        baslog = nobj.OkunanKayit;
                        // The request data is written onto the record that was just read, so
                        // kayitDuzelt saves the changed fields over the existing record.
                        Data.ToCom(ref baslog);
                        nobj.kayitDuzelt();
                        // Rebuilds Id from the parameters and the saved reference number, so the
                        // record can be read again with the same key form as PostInternal.
                        Id = $"{((int)p.BankaHavaleEftTip.GetValueOrDefault(0))};{p.GelGid};;{baslog.ReferansNo}";
                        return GetInternalById();
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }
            }
            catch (Exception e)
            {
                return new TResult<Id>(ErrorCode.ServerError, e);
            }
            finally
            {
                DisposeComObject(nobj);
            }
        }
        /// <summary>
        /// Banka havale eft virman silme
        /// </summary>
        /// <returns></returns>
        public TResult<string> DeleteInternal()
        {
            BankaHavaleEftVirman nobj = null;
            BankaLogTra baslog = null;
            var model = new Id();
            try
            {
                var p = GetParam();
                // .Value throws InvalidOperationException when the type is null, and the catch
                // below returns that as a ServerError.
                nobj = Auth.NKernel.yeniBankaHavaleEftVirman(Auth.NSirket, p.BankaHavaleEftTip.Value, p.GelGid, p.BankaHesKodu);
                if (nobj.kayitOku(TOkumaTipi.oABstrInd, $"REFERANSNO='{EscapeSql(p.ReferansNo)}'"))
                {
                    nobj.kayitOku(TOkumaTipi.oABoslukYaz, "");
                    if (nobj.OkunanKayit.isAssigned())
                    {
                        nobj.kayitSil();
                        // A successful delete returns an empty string as its data.
                        return new TResult<string> { Data = "" };
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.ServerError, e);
            }
            finally
            {
                DisposeComObject(baslog);
                DisposeComObject(nobj);
            }
        }

        private BankRemittanceTransferParam GetParam()
        {
            BankRemittanceTransferParam p = new BankRemittanceTransferParam();
            dynamic dto = Params.Get("dto");
            // The dto is used only when its runtime type is exactly BankRemittanceTransferParam. A
            // subclass or any other object falls back to splitting Id on ';'.
            if (dto != null && dto.GetType() == typeof(BankRemittanceTransferParam))
            {
                p = (BankRemittanceTransferParam)dto;
            }
            else
            {
                p.SetParam(Id.Split(';'));
            }
            return p;
        }

        private TBankaHavaleEftTip GetBankaHavaleEftTip(Id parameter)
        {
            // A row with no IslemTipi is treated as type 0.
            return (TBankaHavaleEftTip)parameter.IslemTipi.GetValueOrDefault();
        }

        private static string EscapeSql(string value)
        {
            // A null value stays null, and in the interpolated filter it becomes an empty string.
            return value?.Replace("'", "''");
        }
    }
}
