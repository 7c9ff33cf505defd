/*
 * Exposes material requirements planning calls in three balancing families, requisitions,
 * production orders and orders, plus two plan-generation calls. In each family, Prepare and
 * BalanceAll take the same balancing parameter type, while Save takes its own save parameter. All
 * three return a TResult wrapping a list of that family's balancing results, and the two plan
 * calls return TResult<bool>. Every synchronous method forwards its argument and a literal route
 * to basePostInternal with the flag true, and each async twin runs that method via Task.Run. No
 * fields are held beyond what BaseManager receives, and the class itself imposes no call order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class MrpManager : BaseManager
    {
        //----------------------------------------------------------------------
        public MrpManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {
        }

        /// <summary>
        /// Holds the route prefix; the methods below write their routes as literals starting with
        /// the same text instead of reading this constant.
        /// </summary>
        public const string BASEURL = "Mrp";
        //----------------------------------------------------------------------
        public string Describe()
        {
            // Describe uses baseDescription rather than basePostInternal, and its route keeps a
            // trailing slash that the operation routes lack.
            return baseDescription("Mrp/describe/");
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>> PrepareRequisitionBalancing(NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingPrm restParam)
        {
            // First requisition step: the RequisitionBalancingPrm goes to the Prepare route, and
            // the list of RequisitionBalancingResult entries comes back inside TResult exactly as
            // basePostInternal returns it.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingPrm, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>>(restParam, "Mrp/PrepareRequisitionBalancing", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>> PrepareRequisitionBalancingAsync(NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingPrm restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>();
            // Runs the synchronous call on the thread pool. The awaiting caller's thread is freed,
            // but a pool thread is held for as long as the synchronous call runs, so many parallel
            // calls occupy as many pool threads.
            await Task.Run(() => { res = PrepareRequisitionBalancing(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>> SaveRequisitionBalancing(SaveRequisitionBalancingParam restParam)
        {
            // Save is the only requisition call whose argument is SaveRequisitionBalancingParam
            // instead of RequisitionBalancingPrm. A prepared result list is therefore not accepted
            // here directly; the caller has to carry what it needs into the save parameter.
            return basePostInternal<SaveRequisitionBalancingParam, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>>(restParam, "Mrp/SaveRequisitionBalancing", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>> SaveRequisitionBalancingAsync(SaveRequisitionBalancingParam restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>();
            // Same wrapping as the other async twins: the value assigned inside the lambda is the
            // one returned, and an exception from SaveRequisitionBalancing surfaces at the await.
            await Task.Run(() => { res = SaveRequisitionBalancing(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>> BalanceAllRequisitions(NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingPrm restParam)
        {
            // Shares its parameter type with PrepareRequisitionBalancing, so the same
            // RequisitionBalancingPrm instance can be sent to either route; only the route literal
            // differs.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingPrm, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>>(restParam, "Mrp/BalanceAllRequisitions", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>> BalanceAllRequisitionsAsync(NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingPrm restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.RequisitionBalancingResult>>();
            await Task.Run(() => { res = BalanceAllRequisitions(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<bool> GenerateRequirementPlan(NetOpenX.Rest.Client.Model.NetOpenX.JMrpGereksinimPlanOlusturPrm mrpParam)
        {
            // Returns TResult<bool> rather than a result list. Its parameter is typed
            // JMrpGereksinimPlanOlusturPrm, which no other method here takes.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.JMrpGereksinimPlanOlusturPrm, TResult<bool>>(mrpParam, "Mrp/GenerateRequirementPlan", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<bool>> GenerateRequirementPlanAsync(NetOpenX.Rest.Client.Model.NetOpenX.JMrpGereksinimPlanOlusturPrm mrpParam)
        {
            TResult<bool> res = new TResult<bool>();
            // The TResult<bool> built first is replaced by GenerateRequirementPlan's return value
            // before it is returned, so the caller never sees its default state.
            await Task.Run(() => { res = GenerateRequirementPlan(mrpParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<bool> MaterialRequirementsPlanning(NetOpenX.Rest.Client.Model.NetOpenX.JMrp mrp)
        {
            // Takes a JMrp object directly, not a parameter wrapper, and like
            // GenerateRequirementPlan yields only TResult<bool>.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.JMrp, TResult<bool>>(mrp, "Mrp/MaterialRequirementsPlanning", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<bool>> MaterialRequirementsPlanningAsync(NetOpenX.Rest.Client.Model.NetOpenX.JMrp mrp)
        {
            TResult<bool> res = new TResult<bool>();
            // Offloads MaterialRequirementsPlanning to the thread pool and returns its
            // TResult<bool> unchanged.
            await Task.Run(() => { res = MaterialRequirementsPlanning(mrp); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>> PrepareProductionOrderBalancing(NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingPrm restParam)
        {
            // First production order step: mirrors PrepareRequisitionBalancing, but with
            // ProductionOrderBalancingPrm in and a list of ProductionOrderBalancingResult out.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingPrm, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>>(restParam, "Mrp/PrepareProductionOrderBalancing", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>> PrepareProductionOrderBalancingAsync(NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingPrm restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>();
            await Task.Run(() => { res = PrepareProductionOrderBalancing(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>> SaveProductionOrderBalancing(SaveProductionOrderBalancingParam restParam)
        {
            // Takes SaveProductionOrderBalancingParam, so as in the requisition family, the save
            // step needs a different object from the one sent to Prepare or BalanceAll.
            return basePostInternal<SaveProductionOrderBalancingParam, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>>(restParam, "Mrp/SaveProductionOrderBalancing", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>> SaveProductionOrderBalancingAsync(SaveProductionOrderBalancingParam restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>();
            await Task.Run(() => { res = SaveProductionOrderBalancing(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>> BalanceAllProductionOrders(NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingPrm restParam)
        {
            // Same parameter type as PrepareProductionOrderBalancing; the two routes differ only
            // in the final segment, Prepare versus BalanceAll.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingPrm, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>>(restParam, "Mrp/BalanceAllProductionOrders", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>> BalanceAllProductionOrdersAsync(NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingPrm restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.ProductionOrderBalancingResult>>();
            await Task.Run(() => { res = BalanceAllProductionOrders(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>> PrepareOrderBalancing(NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingPrm restParam)
        {
            // First order step: OrderBalancingPrm in and a list of OrderBalancingResult out,
            // through the same basePostInternal call with the flag true.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingPrm, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>>(restParam, "Mrp/PrepareOrderBalancing", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>> PrepareOrderBalancingAsync(NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingPrm restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>();
            await Task.Run(() => { res = PrepareOrderBalancing(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>> SaveOrderBalancing(SaveOrderBalancingParam restParam)
        {
            // The save step of the order family takes SaveOrderBalancingParam and returns the same
            // list type as Prepare and BalanceAll.
            return basePostInternal<SaveOrderBalancingParam, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>>(restParam, "Mrp/SaveOrderBalancing", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>> SaveOrderBalancingAsync(SaveOrderBalancingParam restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>();
            await Task.Run(() => { res = SaveOrderBalancing(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>> BalanceAllOrders(NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingPrm restParam)
        {
            // Sends OrderBalancingPrm to the BalanceAll route. Swapping this literal for the
            // Prepare one would still compile, since both methods have identical signatures.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingPrm, TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>>(restParam, "Mrp/BalanceAllOrders", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>> BalanceAllOrdersAsync(NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingPrm restParam)
        {
            TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>> res = new TResult<List<NetOpenX.Rest.Client.Model.NetOpenX.OrderBalancingResult>>();
            // Like the other async twins, it passes no cancellation token and adds no timeout, so
            // waiting ends only when BalanceAllOrders returns or throws.
            await Task.Run(() => { res = BalanceAllOrders(restParam); });
            return res;
        }
    }
}
