/*
 * Runs the NetOpenX product-material cost calculation from a request DTO, while the standard CRUD
 * entry points answer with a NotImplementedMethod error. GenerateProductMaterialCosts reads its
 * parameters through GetParam. It then builds a cost object of type urunmalzeme from the kernel
 * and company held in Auth, copies the filters, date range and options onto it, and calls
 * Calistir. Any exception from that work becomes an EntitySaveError result, and the COM object is
 * released whether the run succeeds or fails.
 */
using System;
using NetOpenX.Rest.Core.Models.DTO;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;

using NetOpenX.Rest.Model.NetOpenX;



using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Helper;


namespace NetOpenX.Rest.Dorlevel
{
    public class ProductMaterialCostBll : BaseBll<ProductMaterialCost>, IBaseBll<ProductMaterialCost>
    {
        public ProductMaterialCostBll(NetOpenX.Rest.Core.Models.TaskParams prms) : base(prms)
        {

        }

        /// <summary>
        /// Read, create, update, patch and delete are not offered for this entity; each returns a
        /// NotImplementedMethod error result without touching NetOpenX.
        /// </summary>
        public TSelectData<ProductMaterialCost> GetInternal()
        {
            return new TSelectData<ProductMaterialCost>(ErrorCode.NotImplementedMethod);
        }

        public TResult<ProductMaterialCost> GetInternalById()
        {
            return new TResult<ProductMaterialCost>(ErrorCode.NotImplementedMethod);
        }

        public TResult<ProductMaterialCost> PostInternal()
        {
            return new TResult<ProductMaterialCost>(ErrorCode.NotImplementedMethod);
        }

        public TResult<ProductMaterialCost> PutInternal()
        {
            return new TResult<ProductMaterialCost>(ErrorCode.NotImplementedMethod);
        }

        public TResult<ProductMaterialCost> PatchInternal()
        {
            return new TResult<ProductMaterialCost>(ErrorCode.NotImplementedMethod);
        }

        public TResult<String> DeleteInternal()
        {
            return new TResult<string>(ErrorCode.NotImplementedMethod);
        }

        /// <summary>
        /// Ürün Malzeme Maliyetleri
        /// </summary>
        /// <returns></returns>
        public TResult<Boolean> GenerateProductMaterialCosts()
        {
            // The parameters are read before the try block, so an exception here propagates to the
            // caller instead of becoming an error result, and no COM object exists yet to release.
            var param = GetParam();

            NetOpenX50.UrunMalzemeMaliyet op = null;
            try
            {
                op = Auth.NKernel.yeniMaliyet(Auth.NSirket, NetOpenX50.TMaliyetTipi.urunmalzeme);
                // When this Bll runs with UseTrans set, the cost object's own transaction support
                // is switched off.
                if (this.UseTrans)
                {
                    op.TransactSupport = false;
                }
                // Each filter is copied only when isAssigned holds for it, so an unset parameter
                // leaves the cost object's own value untouched.
                if (param.ItemCode.isAssigned())
                    op.StokKodu = param.ItemCode;
                if (param.GroupCode.isAssigned())
                    op.GrupKodu = param.GroupCode;
                if (param.Code1.isAssigned())
                    op.KOD1 = param.Code1;
                if (param.Code2.isAssigned())
                    op.KOD2 = param.Code2;
                if (param.Code3.isAssigned())
                    op.Kod3 = param.Code3;
                if (param.Code4.isAssigned())
                    op.Kod4 = param.Code4;
                if (param.Code5.isAssigned())
                    op.Kod5 = param.Code5;

                // These options are copied unconditionally, unlike the filters above.
                op.SubelerDahil = param.IncludingBranches;
                if (param.SQLWhereClause.isAssigned())
                    op.SQLWhereClause = param.SQLWhereClause;

                op.BasTarih = param.StartDate;
                op.BitTarih = param.EndDate;
                op.SatIadeDonemORtFiyDegerlen = param.EvaluateSalesReturnsUsingThisPeriodAveragePrice;
                op.SafhaAdedi = param.PhaseCount;


                // The result is true only when Calistir returns without throwing.
                op.Calistir();

                return new TResult<bool>() { Data = true };
            }
            catch (Exception e)
            {
                return new TResult<bool>(ErrorCode.EntitySaveError, e);
            }
            finally
            {
                // Runs on success and on failure; op may still be null if yeniMaliyet threw.
                DisposeComObject(op);
            }
        }



        /// <summary>
        /// Returns the request's "dto" parameter as the cost parameters.
        /// </summary>
        private GenerateProductMaterialCostsParam GetParam()
        {
            var param = new GenerateProductMaterialCostsParam();
            return Params.Get("dto");

        }
    }
}
