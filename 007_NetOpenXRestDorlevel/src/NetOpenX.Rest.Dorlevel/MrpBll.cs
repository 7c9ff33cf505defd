/*
 * Runs material planning, costing and balancing jobs through the NetOpenX kernel and maps the
 * kernel's results into transfer objects for the REST layer. The working operations read their
 * input from Params under the key "dto". Each asks Auth.NKernel for a fresh COM object bound to
 * Auth.NSirket, copies the input onto it with ToCom or field assignments, and runs one kernel
 * call. The balancing operations then read rows back by index and map each with ToJson. The three
 * balancing families (requisition, production order, order) share one shape: Prepare lists
 * candidates, Save re-lists them, copies the client's Secim choices onto the kernel rows and
 * saves, and BalanceAll balances in a single call. Exceptions become UndefinedCustomError results,
 * and finally blocks hand the COM objects to DisposeComObject on both paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using NetOpenX.Rest.Model.Custom;

namespace NetOpenX.Rest.Dorlevel
{
    public class MrpBll : BaseBll<JMrp>, IBaseBll<JMrp>
    {
        public MrpBll(TaskParams prms) : base(prms)
        {
        }

        public TSelectData<JMrp> GetInternal()
        {
            return new TSelectData<JMrp>(ErrorHelper.ErrorCode.FatalError);
        }

        public TResult<JMrp> GetInternalById()
        {
            return new TResult<JMrp>(ErrorHelper.ErrorCode.FatalError);
        }


        public TResult<JMrp> PostInternal()
        {
            return new TResult<JMrp>(ErrorHelper.ErrorCode.FatalError);
        }


        public TResult<JMrp> PutInternal()
        {
            return new TResult<JMrp>(ErrorHelper.ErrorCode.FatalError);
        }

        public TResult<JMrp> PatchInternal()
        {
            return new TResult<JMrp>(ErrorHelper.ErrorCode.FatalError);
        }


        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(ErrorHelper.ErrorCode.FatalError);
        }

        #region UrunlerinMalzemeMaliyetleriniOlustur

        /// <summary>
        /// Creates a cost object of type mlt_UrunMalzemeMaliyet, fills it from the dto and runs it
        /// with Calistir. On success the result carries only true, since nothing is read back from
        /// the cost object.
        /// </summary>
        public TResult<bool> GenerateProductMaterialCosts()
        {
            var param = GetParam();
            UrunMalzemeMaliyet prm = null;

            // prm starts as null outside the try so the finally block can reach it; if yeniMaliyet
            // throws, prm is still null there.
            try
            {
               
                prm =Auth.NKernel.yeniMaliyet(Auth.NSirket, TMaliyetTipi.mlt_UrunMalzemeMaliyet );
                // TransactSupport is switched off only when UseTrans is set; otherwise the value
                // the kernel gave the new object is left alone.
                if (UseTrans)
                {
                    prm.TransactSupport = false;
                }
                // Fields are copied one-to-one with no defaulting or validation here, so null or
                // empty dto values reach the kernel exactly as sent.
                prm.StokKodu = param.ItemCode;
                prm.GrupKodu = param.GroupCode;
                prm.KOD1 = param.Code1;
                prm.KOD2 = param.Code2;
                prm.Kod3 = param.Code3;
                prm.Kod4 = param.Code4;
                prm.Kod5 = param.Code5;
                prm.SubelerDahil = param.IncludingBranches;
                prm.SQLWhereClause = param.SQLWhereClause;
                // The date range is passed as given; this method does not check that StartDate
                // comes before EndDate.
                prm.BasTarih = param.StartDate;
                prm.BitTarih = param.EndDate;
                prm.SatIadeDonemORtFiyDegerlen = param.EvaluateSalesReturnsUsingThisPeriodAveragePrice;
                prm.SafhaAdedi = param.PhaseCount;

                // An exception raised here skips the true result and is handled by the catch
                // below.
                prm.Calistir();


                return new TResult<bool> { Data = true };
            }
            catch (Exception e)
            {
                // Any exception is wrapped with UndefinedCustomError together with the exception
                // itself, so callers receive a result object rather than a throw.
                return new TResult<bool>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Reads the request body stored under "dto" in Params, typed through this method's return
        /// type.
        /// </summary>
        private GenerateProductMaterialCostsParam GetParam()
        {
            var dto = new GenerateProductMaterialCostsParam();
            return Params.Get("dto");
        }

        #endregion

        #region TalepDengeleme 

        /// <summary>
        /// Lists requisition balancing candidates without saving anything. The dto is copied into a
        /// new TalepDengelemePrmClass, TalepDengelemeListesiHazirla fills the Mrp object's list,
        /// and each entry is read by index and mapped with ToJson.
        /// </summary>
        public TResult<List<RequisitionBalancingResult>> PrepareRequisitionBalancing()
        {
            var requisitions = new List<RequisitionBalancingResult>();
            Mrp prm =null ;
            // The cast runs before the try, so a dto of another type throws to the caller instead
            // of becoming an error result.
            var requisitionBalancingPrm = (RequisitionBalancingPrm)Params.Get("dto");
            try
            {
                 prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                 TalepDengelemePrm p = new TalepDengelemePrmClass();
                 requisitionBalancingPrm.ToCom(ref p);
                 prm.TalepDengelemeListesiHazirla(p);
                
                 // The loop is bounded by TalepDengelemeListCount; an empty kernel list yields a
                 // result whose Data is an empty list, not an error.
                 for (int i = 0; i < prm.TalepDengelemeListCount; i++)
                 {
                     var res = prm.get_TalepDengelemeListGetir(i);
                     var re = new RequisitionBalancingResult();
                     re.ToJson(res);
                     requisitions.Add(re);
                 }

                return new TResult<List<RequisitionBalancingResult>> { Data = requisitions };
            }
            catch (Exception e)
            {

                return new TResult<List<RequisitionBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Rebuilds the candidate list from RequisitionBalancingParam and sets Secim on each kernel
        /// row from the client's RequisitionBalancingResultList. It then saves with
        /// TalepDengelemeKaydet and returns the kernel's Sonuc rows, not the client's list.
        /// </summary>
        public TResult<List<RequisitionBalancingResult>> SaveRequisitionBalancing()
        {
            var requisitions = new List<RequisitionBalancingResult>();
            Mrp prm = null;
            var requisitionBalancingPrm = (SaveRequisitionBalancingParam)Params.Get("dto");
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                TalepDengelemePrm p = new TalepDengelemePrmClass();
                requisitionBalancingPrm.RequisitionBalancingParam.ToCom(ref p);
                // The list has to be prepared on this same Mrp object before selections can be set
                // and saved. Because the rows come from the kernel, client rows that match no
                // kernel row have no effect.
                prm.TalepDengelemeListesiHazirla(p);
              
               
                for (int i = 0; i < prm.TalepDengelemeListCount; i++)
                {
                    var res = prm.get_TalepDengelemeListGetir(i);
                    // Sets Secim directly on the kernel row res, and every listed row gets a value
                    // before TalepDengelemeKaydet is called.
                    PrepareResltSelection(requisitionBalancingPrm.RequisitionBalancingResultList,res);
                }
                prm.TalepDengelemeKaydet();

                // After the save, results are read through the Sonuc count and getter rather than
                // the candidate list used above.
                var num = prm.TalepDengelemeSonucCount();
                for (int i = 0; i < num; i++)
                {
                    var res = prm.TalepDengelemeSonucGetir(i);
                    var re = new RequisitionBalancingResult();
                    re.ToJson(res);
                    requisitions.Add(re);
                }

                return new TResult<List<RequisitionBalancingResult>> { Data = requisitions };
            }
            catch (Exception e)
            {

                return new TResult<List<RequisitionBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Finds the first client row whose SiparisNo, SipKont, SaticiKodu, StokKodu and
        /// TeslimTarihi all equal the kernel row's values, then copies its Secim. Example: take
        /// client rows A with Secim true and B with Secim null. A kernel row matching A becomes
        /// true, one matching B becomes false, and one matching neither becomes false. When keys
        /// are duplicated, only the first client row counts.
        /// </summary>
        private void PrepareResltSelection(List<RequisitionBalancingResult> pRequisitionBalancingResultList, TalepDengelemeSonuc pSonuc)
        {
            // A null client list makes FirstOrDefault throw ArgumentNullException, which the
            // calling Save method turns into an error result.
            var result= pRequisitionBalancingResultList.FirstOrDefault(x =>
                x.SiparisNo == pSonuc.SiparisNo &&
                x.SipKont == pSonuc.SipKont &&
                x.SaticiKodu== pSonuc.SaticiKodu &&
                x.StokKodu== pSonuc.StokKodu &&
                x.TeslimTarihi==pSonuc.TeslimTarihi
            );
            if (result != null)
            {
                pSonuc.Secim = result.Secim.HasValue ? result.Secim.Value : false;
            }
            else
            {
                pSonuc.Secim = false;
            }
        }

        /// <summary>
        /// Balances every requisition the dto selects in one TalepleriDengele call, with no client
        /// selection step, and maps the resulting Sonuc rows.
        /// </summary>
        public TResult<List<RequisitionBalancingResult>> BalanceAllRequisitions()
        {
            var requisitions = new List<RequisitionBalancingResult>();
            Mrp prm = null;
            var requisitionBalancingPrm = (RequisitionBalancingPrm)Params.Get("dto");
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                TalepDengelemePrm p = new TalepDengelemePrmClass();
                requisitionBalancingPrm.ToCom(ref p);
                prm.TalepleriDengele(p);

                var num = prm.TalepDengelemeSonucCount();
                for (var i = 0; i < num; i++)
                {
                    var res = prm.TalepDengelemeSonucGetir(i);
                    var re = new RequisitionBalancingResult();
                    re.ToJson(res);
                    requisitions.Add(re);
                }

                return new TResult<List<RequisitionBalancingResult>> { Data = requisitions };
            }
            catch (Exception e)
            {
                return new TResult<List<RequisitionBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }
        #endregion

        #region GereksinimPlanı
        /// <summary>
        /// Copies the dto into a MrpGereksinimPlanOlusturPrmClass and runs
        /// GereksinimPlanlamaOlustur. On success only true is returned.
        /// </summary>
        public TResult<bool> GenerateRequirementPlan()
        {
            var param = GetGenerateRequirementPlanParam();
            Mrp prm = null;
            // p is created before the try, so it already exists when the finally block releases it
            // together with prm.
            MrpGereksinimPlanOlusturPrm p = new MrpGereksinimPlanOlusturPrmClass();
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                param.ToCom(ref p);
               
                prm.GereksinimPlanlamaOlustur(p);

               

                return new TResult<bool> { Data = true };
            }
            catch (Exception e)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                // Both COM objects are released on success and failure, p first and then prm.
                DisposeComObject(p);
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Reads the "dto" entry of Params as a JMrpGereksinimPlanOlusturPrm.
        /// </summary>
        private JMrpGereksinimPlanOlusturPrm GetGenerateRequirementPlanParam()
        {
            var dto = new JMrpGereksinimPlanOlusturPrm();
            return Params.Get("dto");
        }
        #endregion

        #region procSTP_MRP_PLAN

        /// <summary>
        /// Copies the JMrp dto straight onto the Mrp object itself rather than onto a separate
        /// parameter object, optionally attaches a company list, and runs MGPCalistir. On success
        /// only true is returned.
        /// </summary>
        public TResult<bool> MaterialRequirementsPlanning()
        {
            var param = GetMaterialRequirementsPlanningParam();
            Mrp prm = null;
            
            NetStrList p = new NetStrListClass();
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                // prm is passed by ref, so ToCom fills the live Mrp object that MGPCalistir later
                // runs on.
                param.ToCom(ref prm);
                
                // SirketListesi is copied into the NetStrList and attached only when isAssigned
                // reports it set. Otherwise the Mrp object's SirketListesi is not touched here.
                if (param.SirketListesi.isAssigned())
                {
                    param.SirketListesi.ToCom(ref p);
                    prm.SirketListesi = p;
                }
                prm.MGPCalistir();
                return new TResult<bool> { Data = true };
            }
            catch (Exception e)
            {
                
                return new TResult<bool>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                // p is released even when it was never attached to prm.
                DisposeComObject(p);
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Reads the "dto" entry of Params as JMrp, the same type this class is bound to.
        /// </summary>
        private JMrp GetMaterialRequirementsPlanningParam()
        { 
            var dto = new JMrp();
            return Params.Get("dto");
        }
        #endregion

        #region IsEmriDengeleme
        /// <summary>
        /// Lists production order balancing candidates without saving, using
        /// IsEmriDengelemeListesiHazirla and the indexed getter. It follows the same flow as the
        /// requisition version.
        /// </summary>
        public TResult<List<ProductionOrderBalancingResult>> PrepareProductionOrderBalancing()
        {
            var productionOrders = new List<ProductionOrderBalancingResult>();
            Mrp prm = null;
            // The cast sits outside the try, so a mismatched dto type throws to the caller.
            var productionOrderBalancingPrm = (ProductionOrderBalancingPrm)Params.Get("dto");
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                IsEmriDengelemePrm p = new IsEmriDengelemePrmClass();
                productionOrderBalancingPrm.ToCom(ref p);
                prm.IsEmriDengelemeListesiHazirla(p);

                for (int i = 0; i < prm.IsEmriDengelemeListCount; i++)
                {
                    var res = prm.get_IsEmriDengelemeListGetir(i);
                    var po = new ProductionOrderBalancingResult();
                    po.ToJson(res);
                    productionOrders.Add(po);
                }

                return new TResult<List<ProductionOrderBalancingResult>> { Data = productionOrders };
            }
            catch (Exception e)
            {

                return new TResult<List<ProductionOrderBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Re-lists production order candidates from ProductionOrderBalancingParam, applies the
        /// client's selections, saves with IsemriDengelemeKaydet and returns the Sonuc rows.
        /// </summary>
        public TResult<List<ProductionOrderBalancingResult>> SaveProductionOrderBalancing()
        {
            var productionOrders = new List<ProductionOrderBalancingResult>();
            Mrp prm = null;
            var productionOrderBalancingPrm = (SaveProductionOrderBalancingParam)Params.Get("dto");
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                IsEmriDengelemePrm p = new IsEmriDengelemePrmClass();
                productionOrderBalancingPrm.ProductionOrderBalancingParam.ToCom(ref p);
                prm.IsEmriDengelemeListesiHazirla(p);

                // The candidate count is read once into num before the loop; num is then reused to
                // hold the Sonuc count after the save.
                var num = prm.IsEmriDengelemeListCount;
                
                for (int i = 0; i < num; i++)
                {
                    var res = prm.get_IsEmriDengelemeListGetir(i);
                    // Writes Secim onto each kernel row before the save.
                    PrepareProdOrderSelection(productionOrderBalancingPrm.ProductionOrderBalancingResultList, res);
                }

                prm.IsemriDengelemeKaydet();

                num = prm.IsEmriDengelemeSonucCount();
                for (int i = 0; i < num; i++)
                {
                    var res = prm.IsEmriDengelemeSonucGetir(i);
                    var po = new ProductionOrderBalancingResult();
                    po.ToJson(res);
                    productionOrders.Add(po);
                }

                return new TResult<List<ProductionOrderBalancingResult>> { Data = productionOrders };
            }
            catch (Exception e)
            {

                return new TResult<List<ProductionOrderBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Matches on only three keys: SiparisNo, StokKodu and TeslimTarihi. Two client rows that
        /// differ only in other fields both match, and the first one decides Secim. If there is no
        /// match, or the match has a null Secim, the row is unselected.
        /// </summary>
        private void PrepareProdOrderSelection(List<ProductionOrderBalancingResult> pProductionOrderBalancingResultList, IsEmriDengelemeSonuc pSonuc)
        {
            var result = pProductionOrderBalancingResultList.FirstOrDefault(x =>
                x.SiparisNo == pSonuc.SiparisNo &&
                x.StokKodu == pSonuc.StokKodu &&
                x.TeslimTarihi == pSonuc.TeslimTarihi
            );
            if (result != null)
            {
                pSonuc.Secim = result.Secim.HasValue ? result.Secim.Value : false;
            }
            else
            {
                pSonuc.Secim = false;
            }
        }

        /// <summary>
        /// Balances production orders in one IsEmirleriniDengele call without a selection step,
        /// then maps the IsEmriDengelemeSonuc rows.
        /// </summary>
        public TResult<List<ProductionOrderBalancingResult>> BalanceAllProductionOrders()
        {
            var productionOrders = new List<ProductionOrderBalancingResult>();
            Mrp prm = null;
            var productionOrderBalancingPrm = (ProductionOrderBalancingPrm)Params.Get("dto");
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                IsEmriDengelemePrm p = new IsEmriDengelemePrmClass();
                productionOrderBalancingPrm.ToCom(ref p);
                prm.IsEmirleriniDengele(p);

                var num = prm.IsEmriDengelemeSonucCount();
                for (int i = 0; i < num; i++)
                {
                    var res = prm.IsEmriDengelemeSonucGetir(i);
                    var po = new ProductionOrderBalancingResult();
                    po.ToJson(res);
                    productionOrders.Add(po);
                }

                return new TResult<List<ProductionOrderBalancingResult>> { Data = productionOrders };
            }
            catch (Exception e)
            {

                return new TResult<List<ProductionOrderBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }
        #endregion

        #region SiparisDengeleme
        /// <summary>
        /// Lists order balancing candidates without saving, using SiparisDengelemeListesiHazirla
        /// and the indexed getter.
        /// </summary>
        public TResult<List<OrderBalancingResult>> PrepareOrderBalancing()
        {
            var orders = new List<OrderBalancingResult>();
            Mrp prm = null;
            // The cast sits outside the try, so a dto of the wrong type throws rather than
            // returning an error result.
            var orderBalancingPrm = (OrderBalancingPrm)Params.Get("dto");
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                SiparisDengelemePrm p = new SiparisDengelemePrmClass();
                orderBalancingPrm.ToCom(ref p);
                prm.SiparisDengelemeListesiHazirla(p);

                for (int i = 0; i < prm.SiparisDengelemeListCount; i++)
                {
                    var res = prm.get_SiparisDengelemeListGetir(i);
                    var re = new OrderBalancingResult();
                    re.ToJson(res);
                    orders.Add(re);
                }

                return new TResult<List<OrderBalancingResult>> { Data = orders };
            }
            catch (Exception e)
            {

                return new TResult<List<OrderBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Re-lists order candidates from OrderBalancingParam, sets each row's Secim from
        /// OrderBalancingResultList, saves with SiparisDengelemeKaydet and returns the Sonuc rows.
        /// </summary>
        public TResult<List<OrderBalancingResult>> SaveOrderBalancing()
        {
            var orders = new List<OrderBalancingResult>();
            Mrp prm = null;
            var orderBalancingPrm = (SaveOrderBalancingParam)Params.Get("dto");
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                SiparisDengelemePrm p = new SiparisDengelemePrmClass();
                orderBalancingPrm.OrderBalancingParam.ToCom(ref p);
                prm.SiparisDengelemeListesiHazirla(p);

                var num = prm.SiparisDengelemeListCount;
                for (int i = 0; i < num; i++)
                {
                    var res = prm.get_SiparisDengelemeListGetir(i);
                    // Writes the selection onto each kernel row before SiparisDengelemeKaydet
                    // runs.
                    PrepareOrderSelection(orderBalancingPrm.OrderBalancingResultList,res);
                }

                prm.SiparisDengelemeKaydet();

                // num is reused here for the Sonuc count after the save.
                num = prm.SiparisDengelemeSonucCount();
                for (int i = 0; i < num; i++)
                {
                    var res = prm.SiparisDengelemeSonucGetir(i);
                    var re = new OrderBalancingResult();
                    re.ToJson(res);
                    orders.Add(re);
                }

                return new TResult<List<OrderBalancingResult>> { Data = orders };
            }
            catch (Exception e)
            {

                return new TResult<List<OrderBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                DisposeComObject(prm);
            }
        }

        /// <summary>
        /// Uses the same five keys as the requisition match: SiparisNo, SipKont, SaticiKodu,
        /// StokKodu and TeslimTarihi. The first matching client row supplies Secim, and a null
        /// Secim or no match yields false.
        /// </summary>
        private void PrepareOrderSelection(List<OrderBalancingResult> pOrderBalancingResultList, SiparisDengelemeSonuc pSonuc)
        {
            var result = pOrderBalancingResultList.FirstOrDefault(x =>
                x.SiparisNo == pSonuc.SiparisNo &&
                x.SipKont == pSonuc.SipKont &&
                x.SaticiKodu == pSonuc.SaticiKodu &&
                x.StokKodu == pSonuc.StokKodu &&
                x.TeslimTarihi == pSonuc.TeslimTarihi
            );
            if (result != null)
            {
                pSonuc.Secim = result.Secim.HasValue ? result.Secim.Value : false;
            }
            else
            {
                pSonuc.Secim = false;
            }
        }

        /// <summary>
        /// Balances orders in one SiparisleriDengele call with no client selection, then maps each
        /// SiparisDengelemeSonuc row with ToJson.
        /// </summary>
        public TResult<List<OrderBalancingResult>> BalanceAllOrders()
        {
            var orders = new List<OrderBalancingResult>();
            Mrp prm = null;
            var orderBalancingPrm = (OrderBalancingPrm)Params.Get("dto");
            try
            {
                prm = Auth.NKernel.yeniMrp(Auth.NSirket);
                SiparisDengelemePrm p = new SiparisDengelemePrmClass();
                orderBalancingPrm.ToCom(ref p);
                prm.SiparisleriDengele(p);

                var num = prm.SiparisDengelemeSonucCount();
                for (int i = 0; i < num; i++)
                {
                    var res = prm.SiparisDengelemeSonucGetir(i);
                    var re = new OrderBalancingResult();
                    re.ToJson(res);
                    orders.Add(re);
                }

                return new TResult<List<OrderBalancingResult>> { Data = orders };
            }
            catch (Exception e)
            {

                return new TResult<List<OrderBalancingResult>>(ErrorHelper.ErrorCode.UndefinedCustomError, e);
            }
            finally
            {
                // Only the Mrp object is passed to DisposeComObject here, on both the success and
                // failure paths.
                DisposeComObject(prm);
            }
        }
        #endregion
    }
}
