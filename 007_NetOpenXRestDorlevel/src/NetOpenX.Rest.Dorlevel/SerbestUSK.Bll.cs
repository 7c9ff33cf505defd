/*
 * Reads, creates, updates and deletes finished-goods receipts, both through NetOpenX50 SerbestUSK
 * COM objects and, for lists, through SQL built by Query. Every operation except the list query
 * creates its own SerbestUSK from Auth.NKernel and Auth.NSirket, and frees it in a finally block.
 * Save and ReceiptProduce fill the header, call FisUret, merge request lines into the object's
 * lines with DoBeforeSave, and call Kaydet. On success they store the receipt number in Id and
 * re-read the receipt through GetInternalById, so the response shows the stored state. Failures
 * come back as error results rather than exceptions.
 */
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Business layer for one receipt type; the shared Id, Data, Params, Query and UseTrans members
    /// come from BaseBll and are set from the task parameters passed to the constructor.
    /// </summary>
    public class SerbestUSKBll :
         BaseBll<Model.NetOpenX.FinishedGoodsReceiptWChanges>,
         IBaseBll<Model.NetOpenX.FinishedGoodsReceiptWChanges>
    {
        public SerbestUSKBll(Core.Models.TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Loads the receipt whose number is in Id and deletes it; if the COM factory returns an
        /// unassigned object, nothing is deleted but the result still reports success with empty
        /// data.
        /// </summary>
        public TResult<string> DeleteInternal()
        {
            NetOpenX50.SerbestUSK sUSK = null;
            try
            {
                sUSK = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);
                // When UseTrans is set, the object's own transaction support is switched off
                // before any load or delete runs.
                if (UseTrans) sUSK.TransactSupport = false;
                if (sUSK.isAssigned())
                {
                    sUSK.FisYukle(Id);
                    sUSK.kayitSil();
                }
                return new TResult<string> { Data = "", IsSuccessful = true };
            }
            catch (Exception ex)
            {
                // Any COM error, such as an unknown receipt number in FisYukle, becomes an error
                // result instead of propagating.
                return new TResult<string>(ErrorHelper.ErrorCode.Exception, ex);
            }
            finally
            {
                // Runs on success and failure alike, so the COM object is released even when
                // FisYukle or kayitSil throws.
                DisposeComObject(sUSK);
            }
        }

        /// <summary>
        /// Lists receipts from the database using the query options in Query, and returns them with
        /// the total row count for paging.
        /// </summary>
        public TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges> GetInternal()
        {
            List<Model.NetOpenX.FinishedGoodsReceiptWChanges> l = new List<Model.NetOpenX.FinishedGoodsReceiptWChanges>();
            Core.DB.Conn conn = null;
            try
            {
                // The view-right check runs before any connection is opened; if it throws, the
                // catch below turns it into an error result and conn stays null.
                CheckUserAuths(16, 15, NetOpenX50.TNXHakTipi.hkGoruntuleme);
                conn = GetConnection();

                // Builds both the row query and the count query; their text and parameters are
                // read back through LastCountQuery, LastQuery and LastParameters.
                Query.GenerateSelectQuery(typeof(Model.NetOpenX.FinishedGoodsReceiptWChanges), "", true);

                int lastCount = 0;
                // The count query returns a single cell, so row 0, column 0 holds the total number
                // of matching receipts, which is passed to TSelectData and may exceed the number
                // of rows returned.
                lastCount = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                var dt = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();
                Model.NetOpenX.FinishedGoodsReceiptWChanges m = null;
                foreach (DataRow rw in dt.Rows)
                {
                    m = new Model.NetOpenX.FinishedGoodsReceiptWChanges();
                    m.ToJson(rw);
                    l.Add(m);
                }
                // For a full expand level, each flat row is replaced by the complete receipt read
                // through the COM object, with its lines, series and shrinkage details; rows run
                // in parallel, and each one opens its own SerbestUSK.
                if (Query.qpm.IsExpandLevelFull)
                {
                    object lcoker = new object();
                    Parallel.ForEach(l, x =>
                    {
                        // GetInternalByIdX catches its own exceptions, so a receipt that fails to
                        // load yields a result without data and its flat row stays in the list
                        // unchanged.
                        TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> r = GetInternalByIdX(x.UretSon_FisNo);
                        if (r.isAssigned() && r.Data.isAssigned())
                        {
                            // The lock serialises the index lookup and the replacement so that
                            // concurrent workers do not write into the list at the same time.
                            lock (lcoker)
                            {
                                // The row is found by IncKeyNo rather than by position, so the
                                // replacement goes to the entry that produced x.
                                int ind = l.FindIndex(i => i.IncKeyNo == x.IncKeyNo);
                                l[ind] = r.Data;
                            }
                        }
                    });
                }

                return new TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges>(l, Query.qpm, lastCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.Exception, ex);
            }
            finally
            {
                // conn is still null when the rights check or GetConnection throws, hence the
                // guard before Dispose.
                if (conn.isAssigned()) conn.Dispose();
            }
        }

        public TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> GetInternalById()
        {
            return GetInternalByIdX(Id);
        }

        /// <summary>
        /// Reads one receipt by number; a null or empty _id falls back to Id, so GetInternalById
        /// and the parallel expansion in GetInternal share this path.
        /// </summary>
        public TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> GetInternalByIdX(string _id = null)
        {
            Model.NetOpenX.FinishedGoodsReceiptWChanges m = new Model.NetOpenX.FinishedGoodsReceiptWChanges();
            NetOpenX50.SerbestUSK sUSK = null;
            try
            {
                sUSK = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);
                if (_id.isNotAssigned()) _id = Id;
                sUSK.FisYukle(_id);
                m.ToJson(sUSK);
                // AltRecNo is kept only when AltRecKullan is present and evaluates true; otherwise
                // it is cleared so the response shows no alternative number.
                if (!(m.AltRecKullan.isAssigned() && Core.Models.ModelCommon.GetValue(m.AltRecKullan))) m.AltRecNo = null;
                m.Seri = new List<Model.NetOpenX.ItemSlipLineSeries>();
                // Header-level series are read by index from 0 to SeriSayisi-1; a receipt with
                // none gets an empty list rather than null.
                if (sUSK.SeriSayisi > 0)
                {
                    Model.NetOpenX.ItemSlipLineSeries sM = null;
                    for (int s = 0; s < sUSK.SeriSayisi; s++)
                    {
                        NetOpenX50.KalemSeri kS = sUSK.SeriOku(s);
                        sM = new Model.NetOpenX.ItemSlipLineSeries();
                        sM.ToJson(kS);
                        m.Seri.Add(sM);
                    }
                }
                m.ShrinkageDetailList = new List<Model.NetOpenX.ShrinkageDetail>();
                // FireDetayCount is called again on every loop pass; header shrinkage details are
                // copied in index order.
                if (sUSK.FireDetayCount() > 0)
                {
                    Model.NetOpenX.ShrinkageDetail fD = null;
                    for (int s = 0; s < sUSK.FireDetayCount(); s++)
                    {
                        NetOpenX50.FireDetay kS = sUSK.FireDetayGetir(s);
                        fD = new Model.NetOpenX.ShrinkageDetail();
                        fD.ToJson(kS);
                        m.ShrinkageDetailList.Add(fD);
                    }
                }
                // Series for the finished-product shrinkage are returned only by this method;
                // ReceiptProduce's fallback model does not fill MamulFireSeri.
                m.MamulFireSeri = new List<Model.NetOpenX.ItemSlipLineSeries>();
                if (sUSK.MamulFireSeriSayisi > 0)
                {
                    Model.NetOpenX.ItemSlipLineSeries mS = null;
                    for (int s = 0; s < sUSK.MamulFireSeriSayisi; s++)
                    {
                        NetOpenX50.KalemSeri kS = sUSK.MamulFireSeriOku(s);
                        mS = new Model.NetOpenX.ItemSlipLineSeries();
                        mS.ToJson(kS);
                        m.MamulFireSeri.Add(mS);
                    }
                }

                m.Kalem = new List<Model.NetOpenX.FinishedGoodsReceiptWChangesLines>();
                // Lines are read by index, and each line's series and shrinkage details are
                // addressed by the pair (line index, detail index), so i must stay the index of
                // the current line.
                int kalemSayisi = sUSK.KalemCount();
                if (kalemSayisi > 0)
                {
                    Model.NetOpenX.FinishedGoodsReceiptWChangesLines k = null;
                    for (int i = 0; i < kalemSayisi; i++)
                    {
                        NetOpenX50.SerbestUSKKalem kalem = sUSK.KalemGetir(i);
                        k = new Model.NetOpenX.FinishedGoodsReceiptWChangesLines();
                        k.ToJson(kalem);

                        k.KalemSeri = new List<Model.NetOpenX.ItemSlipLineSeries>();
                        int kalemSeriSayisi = sUSK.KalemSeriCount(i);
                        Model.NetOpenX.ItemSlipLineSeries s = null;
                        if (kalemSeriSayisi > 0)
                        {
                            for (int x = 0; x < kalemSeriSayisi; x++)
                            {
                                NetOpenX50.KalemSeri kS = sUSK.KalemSeriGetir(i, x);
                                s = new Model.NetOpenX.ItemSlipLineSeries();
                                s.ToJson(kS);
                                k.KalemSeri.Add(s);
                            }
                        }

                        k.ShrinkageDetailList = new List<Model.NetOpenX.ShrinkageDetail>();
                        int kalemFireSayisi = sUSK.KalemFireDetayCount(i);
                        if (kalemFireSayisi > 0)
                        {
                            Model.NetOpenX.ShrinkageDetail fD = null;
                            for (int x = 0; x < kalemFireSayisi; x++)
                            {
                                NetOpenX50.FireDetay kS = sUSK.KalemFireDetayGetir(i, x);
                                fD = new Model.NetOpenX.ShrinkageDetail();
                                fD.ToJson(kS);
                                k.ShrinkageDetailList.Add(fD);
                            }
                        }

                        m.Kalem.Add(k);
                    }
                }

                return new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(m, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.Exception, ex);
            }
            finally
            {
                DisposeComObject(sUSK);
            }
        }

        /// <summary>
        /// Reads the "dto" parameter as a work-order number, lets IsEmrindenGetir fill the object
        /// from that order, and returns the result as a receipt that has not been saved.
        /// </summary>
        public TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> GetFromProductionOrder()
        {
            Model.NetOpenX.FinishedGoodsReceiptWChanges m = new Model.NetOpenX.FinishedGoodsReceiptWChanges();
            NetOpenX50.SerbestUSK sUSK = null;
            try
            {
                sUSK = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);
                string ISEmriNo = Params.Get("dto");
                sUSK.IsEmrindenGetir(ISEmriNo);
                m.ToJson(sUSK);
                // Clears the description, key, audit users and dates, series and reserve fields,
                // so a client posting this model back to Save does not carry those values over
                // from the work order.
                m.Aciklama = "";
                if (!(m.AltRecKullan.isAssigned() && Core.Models.ModelCommon.GetValue(m.AltRecKullan))) m.AltRecKullan = null;
                m.BAKIYE_DEPO = null;
                m.C_Yedek1 = "";
                m.C_Yedek2 = "";
                m.DepoOnceligi = null;
                m.DuzeltmeTarihi = null;
                m.DuzeltmeYapanKul = "";
                m.FisSeri = "";
                m.IncKeyNo = null;
                m.KayitYapanKul = "";
                m.B_Yedek1 = null;
                m.B_Yedek2 = null;
                m.D_Yedek1 = null;
                m.D_Yedek2 = null;
                m.F_Yedek1 = null;
                m.F_Yedek2 = null;
                m.I_Yedek1 = null;
                m.I_Yedek2 = null;
                m.KayitTarihi = null;

                return new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(m, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.Exception, ex);
            }
            finally
            {
                DisposeComObject(sUSK);
            }
        }

        /// <summary>
        /// Merges the request lines in pData into the lines already held by pSusk; with
        /// pIsReceiptExist the lines are matched by IncKeyNo, otherwise by position counter cNI.
        /// </summary>
        private void DoBeforeSave(Model.NetOpenX.FinishedGoodsReceiptWChanges pData, NetOpenX50.SerbestUSK pSusk, bool pIsReceiptExist, bool pFromSave)
        {

            int kalemSayisi = pSusk.KalemCount();
            // Prepares pData's lookup of existing and new lines; the flag selects the matching
            // mode used by ItemExists and GetItem below.
            pData.LoadDic(pIsReceiptExist);
            // Positional key for new receipts; it advances once per loop pass, including passes
            // that remove a line.
            int cNI = 0;
            for (int i = 0; i < kalemSayisi; i++)
            {
                NetOpenX50.SerbestUSKKalem kalem = pSusk.KalemGetir(i);

                if (pData.ItemExists(pIsReceiptExist ? kalem.IncKeyNo : cNI))
                {
                    Model.NetOpenX.FinishedGoodsReceiptWChangesLines k = pData.GetItem(pIsReceiptExist ? kalem.IncKeyNo : cNI);
                    // A matched line takes the request values over the object's current values,
                    // and then its series and shrinkage details are rebuilt from the request.
                    k.ToComUpdated(ref kalem);

                    // x is decremented and then incremented, so it stays 0, and the loop keeps
                    // deleting entry 0 until KalemSeriCount(i) reaches zero; this empties the
                    // line's series before the request's series are added.
                    for (int x = 0; x < pSusk.KalemSeriCount(i); x--, x++)
                        pSusk.KalemSeriSil(i, 0);
                    if (k.KalemSeri.isAssigned())
                        foreach (Model.NetOpenX.ItemSlipLineSeries s in k.KalemSeri)
                            pSusk.KalemSeriEkle(i, s.Seri1, s.Seri2, s.Aciklama1, s.Aciklama2, s.Miktar.GetValueOrDefault(0), s.Miktar2.GetValueOrDefault(0), s.Seri3, s.Seri4, s.ACIKLAMA3, s.Aciklama4, s.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());

                    // Same delete-until-empty pattern as above, applied to the line's shrinkage
                    // details.
                    for (int x = 0; x < pSusk.KalemFireDetayCount(i); x--, x++)
                        pSusk.KalemFireDetaySil(i, 0);
                    if (k.ShrinkageDetailList.isAssigned())
                        foreach (Model.NetOpenX.ShrinkageDetail f in k.ShrinkageDetailList)
                            pSusk.KalemFireDetayEkle(i, f.FireKodu, f.Miktar.GetValueOrDefault(0));
                }
                else if (pFromSave || pData.ItemExistsInNewItems(kalem.StokKodu, kalem.YapKod))
                {
                    if (kalem.GC == NetOpenX50.TGirisCikis.gcCikis)
                    {
                        pSusk.kalemSil(i);
                        i--;
                        kalemSayisi--;
                    }
                }

                cNI++;
            }

            // Lines the request marks as new are appended through YeniKalem, and their series and
            // shrinkage details are attached using the index the object assigned to them.
            List<Model.NetOpenX.FinishedGoodsReceiptWChangesLines> krl = pData.GetNewItems();
            foreach (Model.NetOpenX.FinishedGoodsReceiptWChangesLines k in krl)
            {
                NetOpenX50.SerbestUSKKalem kalem = pSusk.YeniKalem(k.StokKodu);
                k.ToCom(ref kalem);

                if (k.KalemSeri.HasItems())
                    foreach (Model.NetOpenX.ItemSlipLineSeries s in k.KalemSeri)
                        pSusk.KalemSeriEkle(kalem.Index, s.Seri1, s.Seri2, s.Aciklama1, s.Aciklama2, s.Miktar.GetValueOrDefault(0), s.Miktar2.GetValueOrDefault(0), s.Seri3, s.Seri4, s.ACIKLAMA3, s.Aciklama4, s.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());

                if (k.ShrinkageDetailList.HasItems())
                    foreach (Model.NetOpenX.ShrinkageDetail f in k.ShrinkageDetailList)
                        pSusk.KalemFireDetayEkle(kalem.Index, f.FireKodu, f.Miktar.GetValueOrDefault(0));
            }
        }

        /// <summary>
        /// Creates or updates a receipt from Data and returns it as stored.
        /// </summary>
        public TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> Save()
        {
            NetOpenX50.SerbestUSK sUSK = null;
            try
            {
                sUSK = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);
                if (UseTrans) sUSK.TransactSupport = false;

                bool isReceiptExist = false;
                // An existing receipt is detected by trying to load it; any exception from
                // FisYukle is swallowed and the request is treated as a new receipt.
                if (Data.UretSon_FisNo.isAssigned())
                {
                    try { sUSK.FisYukle(Data.UretSon_FisNo); isReceiptExist = true; } catch { isReceiptExist = false; }
                }

                if (!isReceiptExist)
                {
                    Data.ToCom(ref sUSK);
                    // AltRecNo is applied when AltRecKullan is true with a number present, or
                    // whenever the number is present and greater than 0, even if AltRecKullan is
                    // false or missing.
                    if ((Data.AltRecKullan.isAssigned() && Data.AltRecNo.isAssigned() && Data.AltRecKullan == true) || (Data.AltRecNo.isAssigned() && Data.AltRecNo > 0))
                        sUSK.AltRecNo = (int)Data.AltRecNo;
                    // With a series given, the receipt number is replaced by SonFisNumarasi for
                    // that series, overriding any number ToCom copied from Data.
                    if (Data.FisSeri.isAssigned()) sUSK.UretSon_FisNo = sUSK.SonFisNumarasi(Data.FisSeri);
                    if (Data.Seri.HasItems())
                        foreach (Model.NetOpenX.ItemSlipLineSeries krSeri in Data.Seri)
                            sUSK.SeriEkle(krSeri.Seri1, krSeri.Seri2, krSeri.Aciklama1, krSeri.Aciklama2, krSeri.Miktar.GetValueOrDefault(0), krSeri.Miktar2.GetValueOrDefault(0), krSeri.Seri3, krSeri.Seri4, krSeri.ACIKLAMA3, krSeri.Aciklama4, krSeri.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());
                    if (Data.ShrinkageDetailList.HasItems())
                        foreach (Model.NetOpenX.ShrinkageDetail krFire in Data.ShrinkageDetailList)
                            sUSK.FireDetayEkle(krFire.FireKodu, krFire.Miktar.GetValueOrDefault(0));
                    if (Data.MamulFireSeri.HasItems())
                        foreach (Model.NetOpenX.ItemSlipLineSeries krSeri in Data.MamulFireSeri)
                            sUSK.MamulFireSeriEkle(krSeri.Seri1, krSeri.Seri2, krSeri.Aciklama1, krSeri.Aciklama2, krSeri.Miktar.GetValueOrDefault(0), krSeri.Miktar2.GetValueOrDefault(0), krSeri.Seri3, krSeri.Seri4, krSeri.ACIKLAMA3, krSeri.Aciklama4, krSeri.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());


                    // FisUret runs after the header, series and shrinkage are set, and before
                    // DoBeforeSave, which then works on the lines the object holds at that point.
                    sUSK.FisUret();
                }


                // pFromSave is true, so unmatched output lines are removed even when no new line
                // has the same code.
                DoBeforeSave(Data, sUSK, isReceiptExist, true);


                // A false from Kaydet is turned into an exception carrying the object's error code
                // and message, which the catch returns as an error result.
                if (!sUSK.Kaydet()) throw new Exception(sUSK.HataKodu.ToString() + " " + sUSK.HataMesaji);

                Id = sUSK.UretSon_FisNo;

                // Re-reads the saved receipt with the new Id, so a failure in that read is
                // reported even though the save has already gone through.
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.Exception, ex);
            }
            finally
            {
                DisposeComObject(sUSK);
            }
        }

        /// <summary>
        /// Always builds a new receipt from Data and calls FisUret; it saves only when the object's
        /// KayitlaraGecilsin flag allows it, and otherwise returns the produced receipt without
        /// keeping it.
        /// </summary>
        public TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> ReceiptProduce()
        {
            NetOpenX50.SerbestUSK sUSK = null;
            try
            {
                sUSK = Auth.NKernel.yeniSerbestUSK(Auth.NSirket);
                if (UseTrans) sUSK.TransactSupport = false;
                Data.ToCom(ref sUSK);
                if ((Data.AltRecKullan.isAssigned() && Data.AltRecNo.isAssigned() && Data.AltRecKullan == true) || (Data.AltRecNo.isAssigned() && Data.AltRecNo > 0))
                    sUSK.AltRecNo = (int)Data.AltRecNo;
                if (Data.FisSeri.isAssigned()) sUSK.UretSon_FisNo = sUSK.SonFisNumarasi(Data.FisSeri);
                if (Data.Seri.HasItems())
                    foreach (Model.NetOpenX.ItemSlipLineSeries krSeri in Data.Seri)
                        sUSK.SeriEkle(krSeri.Seri1, krSeri.Seri2, krSeri.Aciklama1, krSeri.Aciklama2, krSeri.Miktar.GetValueOrDefault(0), krSeri.Miktar2.GetValueOrDefault(0), krSeri.Seri3, krSeri.Seri4, krSeri.ACIKLAMA3, krSeri.Aciklama4, krSeri.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());
                if (Data.ShrinkageDetailList.HasItems())
                    foreach (Model.NetOpenX.ShrinkageDetail krFire in Data.ShrinkageDetailList)
                        sUSK.FireDetayEkle(krFire.FireKodu, krFire.Miktar.GetValueOrDefault(0));
                if (Data.MamulFireSeri.HasItems())
                    foreach (Model.NetOpenX.ItemSlipLineSeries krSeri in Data.MamulFireSeri)
                        sUSK.MamulFireSeriEkle(krSeri.Seri1, krSeri.Seri2, krSeri.Aciklama1, krSeri.Aciklama2, krSeri.Miktar.GetValueOrDefault(0), krSeri.Miktar2.GetValueOrDefault(0), krSeri.Seri3, krSeri.Seri4, krSeri.ACIKLAMA3, krSeri.Aciklama4, krSeri.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());


                // v is true only when Kaydet ran and returned true; an exception from Kaydet is
                // swallowed and leaves v false, so the fallback branch below is taken.
                bool v = false;
                sUSK.FisUret();

                if (sUSK.KayitlaraGecilsin)
                {
                    // Positional matching, and pFromSave is false, so only output lines that the
                    // request replaces with a new line of the same StokKodu and YapKod are
                    // removed.
                    DoBeforeSave(Data, sUSK, false, false);

                    try
                    {
                        if(sUSK.Kaydet()) v= true;;
                    }
                    catch
                    {
                        v = false;
                    }
                }

                // Entered when the receipt may not be saved, or when saving failed; the response
                // is built from the in-memory object instead of being re-read from the database.
                if (!v || !sUSK.KayitlaraGecilsin)
                {
                    Model.NetOpenX.FinishedGoodsReceiptWChanges m = new Model.NetOpenX.FinishedGoodsReceiptWChanges();
                    m.ToJson(sUSK);
                    // Same rule as in GetInternalByIdX: AltRecNo is shown only when AltRecKullan
                    // evaluates true.
                    if (!(m.AltRecKullan.isAssigned() && Core.Models.ModelCommon.GetValue(m.AltRecKullan))) m.AltRecNo = null;
                    m.Seri = new List<Model.NetOpenX.ItemSlipLineSeries>();
                    if (sUSK.SeriSayisi > 0)
                    {
                        Model.NetOpenX.ItemSlipLineSeries sM = null;
                        for (int s = 0; s < sUSK.SeriSayisi; s++)
                        {
                            NetOpenX50.KalemSeri kS = sUSK.SeriOku(s);
                            sM = new Model.NetOpenX.ItemSlipLineSeries();
                            sM.ToJson(kS);
                            m.Seri.Add(sM);
                        }
                    }
                    m.ShrinkageDetailList = new List<Model.NetOpenX.ShrinkageDetail>();
                    if (sUSK.FireDetayCount() > 0)
                    {
                        Model.NetOpenX.ShrinkageDetail fD = null;
                        for (int s = 0; s < sUSK.FireDetayCount(); s++)
                        {
                            NetOpenX50.FireDetay kS = sUSK.FireDetayGetir(s);
                            fD = new Model.NetOpenX.ShrinkageDetail();
                            fD.ToJson(kS);
                            m.ShrinkageDetailList.Add(fD);
                        }
                    }

                    m.Kalem = new List<Model.NetOpenX.FinishedGoodsReceiptWChangesLines>();
                    int kalemSayisi = sUSK.KalemCount();
                    if (kalemSayisi > 0)
                    {
                        Model.NetOpenX.FinishedGoodsReceiptWChangesLines k = null;
                        // Lines, line series and line shrinkage details are copied the same way as
                        // in GetInternalByIdX, using the produced but unsaved state.
                        for (int i = 0; i < kalemSayisi; i++)
                        {
                            NetOpenX50.SerbestUSKKalem kalem = sUSK.KalemGetir(i);
                            k = new Model.NetOpenX.FinishedGoodsReceiptWChangesLines();
                            k.ToJson(kalem);

                            k.KalemSeri = new List<Model.NetOpenX.ItemSlipLineSeries>();
                            int kalemSeriSayisi = sUSK.KalemSeriCount(i);
                            Model.NetOpenX.ItemSlipLineSeries s = null;
                            if (kalemSeriSayisi > 0)
                            {
                                for (int x = 0; x < kalemSeriSayisi; x++)
                                {
                                    NetOpenX50.KalemSeri kS = sUSK.KalemSeriGetir(i, x);
                                    s = new Model.NetOpenX.ItemSlipLineSeries();
                                    s.ToJson(kS);
                                    k.KalemSeri.Add(s);
                                }
                            }

                            k.ShrinkageDetailList = new List<Model.NetOpenX.ShrinkageDetail>();
                            int kalemFireSayisi = sUSK.KalemFireDetayCount(i);
                            if (kalemFireSayisi > 0)
                            {
                                Model.NetOpenX.ShrinkageDetail fD = null;
                                for (int x = 0; x < kalemFireSayisi; x++)
                                {
                                    NetOpenX50.FireDetay kS = sUSK.KalemFireDetayGetir(i, x);
                                    fD = new Model.NetOpenX.ShrinkageDetail();
                                    fD.ToJson(kS);
                                    k.ShrinkageDetailList.Add(fD);
                                }
                            }

                            m.Kalem.Add(k);
                        }
                    }

                    // When saving is not allowed, kayitSil is called on the produced receipt and
                    // the result is a success carrying the produced data.
                    if (!sUSK.KayitlaraGecilsin)
                    {
                        sUSK.kayitSil();
                        return new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(m, Query.qpm);
                    }
                    // A failed save returns the produced data marked as unsuccessful, with the
                    // error code and message taken from the model filled from the object.
                    return new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(m, Query.qpm) { IsSuccessful = false, ErrorCode = m.HataKodu.ToString(), ErrorDesc = m.HataMesaji };
                }

                // Reached only after a successful Kaydet; the receipt is re-read by its number
                // like in Save.
                Id = sUSK.UretSon_FisNo;

                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.Exception, ex);
            }
            finally
            {
                DisposeComObject(sUSK);
            }
        }
    }
}
