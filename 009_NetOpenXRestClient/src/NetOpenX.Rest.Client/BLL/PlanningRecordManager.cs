/*
 * Reads, creates, updates and deletes planning records through the BaseManager helpers, each as a
 * synchronous method with a Task.Run async twin. Listing goes through baseGetInternal with an
 * optional SelectFilter and yields TSelectData. The three single-record lookups also use
 * baseGetInternal, but with a null filter and a route ending in the id, and they yield TResult.
 * Creation uses basePostInternal with the flag true, updates use basePutInternal with the id in
 * the route, and the three deletions go through basePostInternal with a parameter object instead
 * of an id. The class holds no state beyond the oAuth2 data handed to BaseManager.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class PlanningRecordManager : BaseManager
    {
        //----------------------------------------------------------------------
        public PlanningRecordManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {
        }

        /// <summary>
        /// The routes in this class are literals that repeat this prefix rather than reading the
        /// constant.
        /// </summary>
        public const string BASEURL = "PlanningRecord";
        //----------------------------------------------------------------------
        public string Describe()
        {
            return baseDescription("PlanningRecord/describe/");
        }

        //----------------------------------------------------------------------
        public TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> GetInternal(SelectFilter filter = null)
        {
            // A null filter, the default, is forwarded as is; the route ends with a slash,
            // matching PostInternal's route.
            return baseGetInternal<TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>>("PlanningRecord/", filter);
        }
        //----------------------------------------------------------------------
        public async Task<TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> res = new TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>();
            // The empty TSelectData built above is overwritten by GetInternal's result; if
            // GetInternal throws, the exception surfaces at this await instead.
            await Task.Run(() => { res = GetInternal(filter); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> PostInternal(NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord restRecord)
        {
            // Creation sends restRecord to the bare collection route with no id segment, the same
            // route GetInternal reads from.
            return basePostInternal<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord, TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>>(restRecord, "PlanningRecord/", true);
        }
        //----------------------------------------------------------------------
        public async Task<TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>> PostInternalAsync(NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord restRecord)
        {
            TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> res = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>();
            await Task.Run(() => { res = PostInternal(restRecord); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> PutInternal(string id, NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord restRecord)
        {
            // Builds the route by concatenation: id "42" gives "PlanningRecord/42/", and a null id
            // concatenates as empty and gives "PlanningRecord//". Unlike PostInternal, no true
            // flag is passed.
            return basePutInternal<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord, TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>>(restRecord, "PlanningRecord/" + id + "/");
        }
        //----------------------------------------------------------------------
        public async Task<TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>> PutInternalAsync(string id, NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord restRecord)
        {
            TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> res = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>();
            // Both id and restRecord are captured by the lambda, so changes the caller makes to
            // restRecord before the pool thread runs can reach the request.
            await Task.Run(() => { res = PutInternal(id, restRecord); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> GetItemPlanningRecord(string id)
        {
            // Calling ToString on a null id throws NullReferenceException before anything is sent.
            // Otherwise id "42" yields "PlanningRecord/GetItemPlanningRecord/42", with the id
            // inserted as-is and no trailing slash.
            return baseGetInternal<TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>>(string.Format("PlanningRecord/GetItemPlanningRecord/{0}", id.ToString()), null);
        }
        //----------------------------------------------------------------------
        public async Task<TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>> GetItemPlanningRecordAsync(string id)
        {
            TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> res = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>();
            // Offloads GetItemPlanningRecord; a null id makes the pool task fault, and the
            // NullReferenceException is rethrown at this await.
            await Task.Run(() => { res = GetItemPlanningRecord(id); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> GetCurAccPlanningRecord(string id)
        {
            // Same shape as GetItemPlanningRecord with the GetCurAccPlanningRecord segment. A null
            // id again throws on ToString, and no escaping is applied to the id.
            return baseGetInternal<TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>>(string.Format("PlanningRecord/GetCurAccPlanningRecord/{0}", id.ToString()), null);
        }
        //----------------------------------------------------------------------
        public async Task<TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>> GetCurAccPlanningRecordAsync(string id)
        {
            TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> res = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>();
            await Task.Run(() => { res = GetCurAccPlanningRecord(id); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> GetCustomerSupplierItemPlanningRecord(string id)
        {
            // Third lookup with the same string.Format and null-filter pattern, ending in the
            // GetCustomerSupplierItemPlanningRecord segment.
            return baseGetInternal<TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>>(string.Format("PlanningRecord/GetCustomerSupplierItemPlanningRecord/{0}", id.ToString()), null);
        }
        //----------------------------------------------------------------------
        public async Task<TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>> GetCustomerSupplierItemPlanningRecordAsync(string id)
        {
            TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord> res = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.PlanningRecord>();
            await Task.Run(() => { res = GetCustomerSupplierItemPlanningRecord(id); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<string> DeleteItemPlanningRecord(ItemPlanningRecordParam restParam)
        {
            // Deletion goes through basePostInternal rather than a put or get helper, and sends an
            // ItemPlanningRecordParam instead of an id string. The result is TResult<string>, not
            // a record.
            return basePostInternal<ItemPlanningRecordParam, TResult<string>>(restParam, "PlanningRecord/DeleteItemPlanningRecord", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<string>> DeleteItemPlanningRecordAsync(ItemPlanningRecordParam restParam)
        {
            TResult<string> res = new TResult<string>();
            await Task.Run(() => { res = DeleteItemPlanningRecord(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<string> DeleteCurAccPlanningRecord(CurAccPlanningRecordParam restParam)
        {
            // Mirrors DeleteItemPlanningRecord with CurAccPlanningRecordParam and its own route.
            // The two parameter types are distinct, so one cannot be passed to the other's method.
            return basePostInternal<CurAccPlanningRecordParam, TResult<string>>(restParam, "PlanningRecord/DeleteCurAccPlanningRecord", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<string>> DeleteCurAccPlanningRecordAsync(CurAccPlanningRecordParam restParam)
        {
            TResult<string> res = new TResult<string>();
            await Task.Run(() => { res = DeleteCurAccPlanningRecord(restParam); });
            return res;
        }

        //----------------------------------------------------------------------
        public TResult<string> DeleteCustomerSupplierItemPlanningRecord(CustomerSupplierItemPlanningRecordParam restParam)
        {
            // Third deletion, taking CustomerSupplierItemPlanningRecordParam, whereas its lookup
            // counterpart GetCustomerSupplierItemPlanningRecord takes an id string instead.
            return basePostInternal<CustomerSupplierItemPlanningRecordParam, TResult<string>>(restParam, "PlanningRecord/DeleteCustomerSupplierItemPlanningRecord", true);        
        }
        //----------------------------------------------------------------------
        public async Task<TResult<string>> DeleteCustomerSupplierItemPlanningRecordAsync(CustomerSupplierItemPlanningRecordParam restParam)
        {
            TResult<string> res = new TResult<string>();
            // The TResult<string> from the synchronous delete replaces the empty one built above.
            await Task.Run(() => { res = DeleteCustomerSupplierItemPlanningRecord(restParam); });
            return res;
        }
    }
}
