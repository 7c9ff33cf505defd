/*
 * Reads, creates, cancels and renumbers producer receipts (header plus lines), turning errors into
 * result objects instead of throwing. GetInternal reads over a database connection: one generated
 * query for the headers and their count, then one query per header for its lines. The other
 * operations create a kernel receipt object via Auth.NKernel.yeniMustahsil for the company and a
 * customer code, act on it, and release the COM objects in finally.
 */
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Dorlevel
{
    public class MustahsilBll : BaseBll<ProducerReceipt>, IBaseBll<ProducerReceipt>
    {
        public MustahsilBll(TaskParams prms) : base(prms) { }
        #region GET
        public TSelectData<ProducerReceipt> GetInternal()
        {
            var lst = new List<ProducerReceipt>();
            Conn conn = null;
            try
            {
                // The select permission is checked before a connection is opened; a refusal is
                // caught below and returned as an error result.
                CheckUserAuths(21, 1, TNXHakTipi.hkrSelect);
                conn = GetConnection();
                //filter a gore joinli sorgu atıldı. 
                Query.GenerateSelectQuery(typeof(ProducerReceiptHeader));
                //kayit sayisi
                var cnt = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                //Query to datatable
                foreach (DataRow r in conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters).Rows)
                {
                    var mustahsil = new ProducerReceipt();
                    var ust = new ProducerReceiptHeader();
                    ust.ToJson(r);
                    mustahsil.Ust = ust;
                    // Works on a reset copy, so Query, whose qpm goes into the returned result,
                    // keeps the header query's state.
                    var tmpQM = Query.Copy();
                    tmpQM.Reset();
                    var kalemler = new List<ProducerReceiptLines>();
                    // Prefixing "" turns a null FATIRS_NO into an empty string, and doubling
                    // apostrophes keeps the literal intact, e.g. O'12 becomes 'O''12'.
                    string kalemQ = tmpQM.GenerateCustomQuery(typeof(ProducerReceiptLines), "FISNO='" + ("" + ust.FATIRS_NO).Replace("'", "''") + "' AND STHAR_GCKOD = 'G' AND STHAR_BGTIP = 'M' ");
                    using (var dt = conn.ReadDataAsDT(kalemQ))
                    {
                        foreach (DataRow r2 in dt.Rows)
                        {
                            var kalem = new ProducerReceiptLines();
                            kalem.ToJson(r2);
                            kalemler.Add(kalem);
                        }
                    }
                    mustahsil.Kalems = kalemler;
                    // The line count is taken from the lines actually read, so it matches Kalems
                    // even when a receipt has none.
                    mustahsil.KalemAdedi = kalemler.Count;
                    lst.Add(mustahsil);
                }
                return new TSelectData<ProducerReceipt>(lst, Query.qpm, cnt);
            }
            catch (Exception ex)
            {
                return new TSelectData<ProducerReceipt>(ErrorHelper.ErrorCode.CanNotDelete, ex);
            }
            finally
            {
                // conn stays null when the permission check or GetConnection throws, hence the
                // guard.
                if (conn.isAssigned()) conn.Dispose();
            }
        }
        #endregion
        #region POST
        public TResult<ProducerReceipt> PostInternal()
        {
            if (Log.isAssigned()) Log.Calistir(LogType.Dorlevel, LogState.AdimIslem, "YENI MUSTAHSİL", "");
            //alınan json datası Mustahsil nesnesine maplenir
            if (Log.isAssigned()) Log.Calistir(LogType.Dorlevel, LogState.AdimIslem, "DATA:", DorlevelFunctions.CreateJsonDataFields(Data));

            Mustahsil mustahsil = null;
            MustahsilUst ust = null;
            MustahsilKalem kalem = null;

            try
            {
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket, Data.Ust.Cari_Kodu);
                // When UseTrans is set, the receipt's own transaction support is switched off
                // before any data is mapped onto it.
                if (UseTrans) mustahsil.TransactSupport = false;
                Data.ToCom(ref mustahsil);
                // The header is taken from the kernel object and filled in place through ref, so
                // the object's own header receives the values.
                ust = mustahsil.Ust;
                if (Data.Ust.isAssigned()) Data.Ust.ToCom(ref ust);

                if (Data.Kalems.isAssigned())
                {
                    foreach (var k in Data.Kalems)
                    {
                        // Each line is created by the receipt from its stock code and then filled;
                        // kalem ends up holding only the last line added.
                        kalem = mustahsil.KalemEkle(k.Stra_Kod);
                        k.ToCom(ref kalem);
                    }
                }
                // After saving, the result is rebuilt by reading back from the kernel objects, so
                // it reflects their state after the save rather than the posted JSON.
                mustahsil.Sakla();
                var result = new ProducerReceipt();
                result.Ust = new ProducerReceiptHeader();
                result.Kalems = new List<ProducerReceiptLines>();
                result.ToJson(mustahsil);
                result.Ust.ToJson(ust);
                // Lines are read back by zero-based index up to the object's own line count.
                for (int i = 0; i < mustahsil.KalemAdedi; i++)
                {
                    var k = new ProducerReceiptLines();
                    k.ToJson(mustahsil.get_Kalem(i));
                    result.Kalems.Add(k);  
                }
                if (Log.isAssigned()) Log.Calistir(LogType.Dorlevel, LogState.AdimIslem, "OLUSAN DATA:", DorlevelFunctions.CreateJsonDataFields(result));                                 
                return new TResult<ProducerReceipt>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                if (Log.isAssigned()) Log.Calistir(LogType.Dorlevel, LogState.AdimIslem, ex.Message, "POST");
                if (Log.isAssigned()) Log.Calistir(LogType.AdimIslem, ex);
                return new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.CanNotInsert, ex);
            }
            finally
            {
                // Released in reverse order of creation: last line, header, then the receipt.
                DisposeComObject(kalem);
                DisposeComObject(ust);
                DisposeComObject(mustahsil);
            }
        }
        #endregion
        #region DELETE
        public TResult<string> DeleteInternal()
        {
            Mustahsil mustahsil = null;
            try
            {
                var del = GetParam();
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket, del.CustomerCode);
                if (UseTrans) mustahsil.TransactSupport = false;
                // The receipt must be loaded by document number first, since MakbuzIptal acts on
                // the loaded receipt.
                mustahsil.MakbuzOku(del.DocumentNumber);
                mustahsil.MakbuzIptal();
                return new TResult<string>() { Data = "" };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.CanNotDelete, ex);
            }
            finally
            {
                DisposeComObject(mustahsil);
            }
        }
        #endregion
        public TResult<string> ReadLastNumber()
        {
            Mustahsil mustahsil = null;

            try
            {
                // The "dto" parameter is passed directly as the customer code argument.
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket, Params.Get("dto"));


                // The last number comes back as a string with the current query parameters.
                return new TResult<string>(mustahsil.SonNumaraOku(), Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.CanNotDelete, ex);
            }
            finally
            {
                DisposeComObject(mustahsil);
            }
        }

        public TResult<bool> ChangeProducerNumber()
        {
            // Read outside the try, so a failure here is thrown to the caller instead of becoming
            // an error result.
            ChangeProducerNumberParam param = Params.Get("dto");
            Mustahsil mustahsil = null;
            try
            {
                mustahsil = Auth.NKernel.yeniMustahsil(Auth.NSirket, param.CustomerNumber);
                // Loads the existing receipt, then assigns it the new number.
                mustahsil.MakbuzOku(param.ReceiptNumber);
                mustahsil.NumaraDegistir(param.NewReceiptNumber);

                return new TResult<bool>() { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.CanNotDelete, ex);
            }
            finally
            {
                DisposeComObject(mustahsil);
            }
        }


        private ProducerReceiptDeleteParam GetParam()
        {
            var param = new ProducerReceiptDeleteParam();
            var dele = Params.Get("dto");

            // Only an exact ProducerReceiptDeleteParam is used as given; anything else falls back
            // to the Id.
            if (dele != null && dele.GetType() == typeof(ProducerReceiptDeleteParam))
            {
                param = dele;
            }
            else
            {
                // The Id is split on semicolons, e.g. "C01;M123" becomes ["C01", "M123"], and the
                // pieces are handed to SetParam.
                param.SetParam(this.Id.Split(new char[] { ';' }));
            }
            return param;
        }
    }
}
