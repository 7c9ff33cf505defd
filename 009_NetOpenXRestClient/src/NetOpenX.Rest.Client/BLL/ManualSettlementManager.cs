/*
 * Wraps three manual settlement operations, prepare, save and cancel, each as a synchronous method
 * with an async twin. Every synchronous method passes its parameter object and a literal route to
 * basePostInternal with the flag true, and returns the typed TResult it gets back. Every async
 * twin only runs that synchronous method on a thread-pool thread. The class keeps no state of its
 * own: the oAuth2 data goes straight to the BaseManager constructor, and nothing here enforces an
 * order between the calls.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class ManualSettlementManager : BaseManager
    {
        //----------------------------------------------------------------------
        public ManualSettlementManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {
        }

        /// <summary>
        /// The routes below are spelled out in full rather than built from this constant, so
        /// changing it does not change where those methods send their requests.
        /// </summary>
        public const string BASEURL = "ManualSettlement";
        //----------------------------------------------------------------------
        public string Describe()
        {
            // The describe route ends with a slash, unlike the operation routes, which end with
            // the operation name.
            return baseDescription("ManualSettlement/describe/");
        }

        //----------------------------------------------------------------------
        public TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement> PrepareManualSettlement(ManualSettlementPrepareParam restParam)
        {
            // All three operations share the same result type, so a cancel returns a
            // ManualSettlement shape just like prepare and save.
            return basePostInternal<ManualSettlementPrepareParam, TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>>(restParam, "ManualSettlement/PrepareManualSettlement", true);
        }
        //----------------------------------------------------------------------
        public async Task<TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>> PrepareManualSettlementAsync(ManualSettlementPrepareParam restParam)
        {
            TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement> res = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>();
            // Task.Run moves the blocking call off the caller's thread. If the call throws, the
            // awaited task faults and the exception reaches the caller. So the TResult built above
            // is always overwritten on success and never returned on failure.
            await Task.Run(() => { res = PrepareManualSettlement(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement> SaveManualSettlement(ManualSettlementSaveParam restParam)
        {
            return basePostInternal<ManualSettlementSaveParam, TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>>(restParam, "ManualSettlement/SaveManualSettlement", true);
        }
        //----------------------------------------------------------------------
        public async Task<TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>> SaveManualSettlementAsync(ManualSettlementSaveParam restParam)
        {
            TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement> res = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>();
            await Task.Run(() => { res = SaveManualSettlement(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement> CancelManualSettlement(ManualSettlementCancelParam restParam)
        {
            return basePostInternal<ManualSettlementCancelParam, TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>>(restParam, "ManualSettlement/CancelManualSettlement", true);
        }
        //----------------------------------------------------------------------
        public async Task<TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>> CancelManualSettlementAsync(ManualSettlementCancelParam restParam)
        {
            TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement> res = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.ManualSettlement>();
            await Task.Run(() => { res = CancelManualSettlement(restParam); });
            return res;
        }
    }
}
