/*
 * Client for the server's "ProductionFlow" routes. It can describe the service, list flows with an
 * optional SelectFilter, and fetch, add or delete one flow. It can also post a
 * FinishedGoodsReceiptParam that moves a flow's output transactions into finished goods receipts
 * and returns a list of results. Every operation except Describe is one synchronous BaseManager
 * call paired with an Async version built on Task.Run.
 */
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// A BaseManager subclass whose only member of its own is the BASEURL constant.
    /// </summary>
    public class ProductionFlowManager : BaseManager
    {
        public const string BASEURL = "ProductionFlow";

        public ProductionFlowManager(oAuth2 oAuth2Data) : base (oAuth2Data) { }

        /// <summary>
        /// Asks the service to describe itself at "ProductionFlow/describe/" through
        /// baseDescription.
        /// </summary>
        public string Describe()
        {
            return baseDescription(BASEURL + "/describe/");
        }

        /// <summary>
        /// List/query ProdcutionFlow data (odata like query param search).
        /// </summary>
        /// <param name="filter">filter criteria for selcet</param>
        /// <returns>list of production flows</returns>
        public TSelectData<ProductionFlow> GetInternal(SelectFilter filter = null)
        {
            // Lists from "ProductionFlow/". A null filter is passed on as null.
            return baseGetInternal<TSelectData<ProductionFlow>>($"{BASEURL}/", filter);
        }

        public async Task<TSelectData<ProductionFlow>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<ProductionFlow> result = new TSelectData<ProductionFlow>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        /// <summary>
        /// Get a single ProductionFlow.
        /// </summary>
        /// <param name="id">FATIR_KODU</param>
        /// <returns>single production flow object</returns>
        public TResult<ProductionFlow> GetInternalById(string id)
        {
            // The id is placed between slashes, so "F7" requests "ProductionFlow/F7/". null is
            // passed for the filter because the record is addressed by the path alone.
            return baseGetInternal<TResult<ProductionFlow>>(string.Format("{0}/{1}/", BASEURL, id), null);
        }
        public async Task<TResult<ProductionFlow>> GetInternalByIdAsync(string id)
        {
            TResult<ProductionFlow> result = new TResult<ProductionFlow>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        public TResult<ProductionFlow> PostInternal(ProductionFlow restRecord)
        {
            // Posts the whole flow record to "ProductionFlow/" and returns the TResult that
            // basePostInternal produces.
            return basePostInternal<ProductionFlow, TResult<ProductionFlow>>(restRecord, BASEURL + "/");
        }
        public async Task<TResult<ProductionFlow>> PostInternalAsync(ProductionFlow restRecord)
        {
            TResult<ProductionFlow> result = new TResult<ProductionFlow>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        /// <summary>
        /// Delete production flow by KDV_FATIR_KODU.
        /// </summary>
        /// <param name="id">KDV_FATIR_KODU</param>
        /// <returns></returns>
        public TResult<string> DeleteInternalById(string id)
        {
            // Uses the same "ProductionFlow/{id}/" route shape as GetInternalById, but calls
            // baseDeleteInternal and expects a TResult of string.
            return baseDeleteInternal<TResult<string>>(string.Format("{0}/{1}/", BASEURL, id));
        }
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

        /// <summary>
        /// This method is for transferring output transactions based on the production flow report to the finished goods receipt library. (ProductionFlowToFinishedGoodsReceipt)
        /// </summary>
        /// <param name="restParam"></param>
        /// <returns></returns>
        public TResult<List<FinishedGoodsReceiptResult>> ProductionFlowToFinishedGoodsReceipt(FinishedGoodsReceiptParam restParam)
        {
            // nameof makes the route "ProductionFlow/ProductionFlowToFinishedGoodsReceipt", so
            // renaming the method changes the endpoint as well.
            return basePostInternal<FinishedGoodsReceiptParam, TResult<List<FinishedGoodsReceiptResult>>>(restParam, $"{BASEURL}/{nameof(ProductionFlowToFinishedGoodsReceipt)}");
        }
        public async Task<TResult<List<FinishedGoodsReceiptResult>>> ProductionFlowToFinishedGoodsReceiptAsync(FinishedGoodsReceiptParam restParam)
        {
            TResult<List<FinishedGoodsReceiptResult>> result = new TResult<List<FinishedGoodsReceiptResult>>();
            // The TResult built above is replaced by the call's return value. An exception thrown
            // by the call is rethrown at this await.
            await Task.Run(() => { result = ProductionFlowToFinishedGoodsReceipt(restParam); });
            return result;
        }
    }
}
