using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Threading.Tasks;


namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Client for production orders held as JIsEmri records under the "ProductionOrder" route.
    /// </summary>
    public class ProductionOrderManager : BaseManager
    {
        public const string BASEURL = "ProductionOrder";

        public ProductionOrderManager(oAuth2 oAuth2Data) : base(oAuth2Data)

        {
        }

        /// <summary>
        /// Lists / get production order by filter (odata like query param search).
        /// </summary>
        /// <param name="filter">filter for quering, empty will retrieve all</param>
        /// <returns>list of production order hederes</returns>
        public TSelectData<JIsEmri> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<JIsEmri>>(BASEURL + "/", filter);
        }

        public async Task<TSelectData<JIsEmri>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<JIsEmri> result = new TSelectData<JIsEmri>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        /// <summary>
        /// Add a new production order.
        /// </summary>
        /// <param name="restRecord">production order object to be added</param>
        /// <returns>result of production order added</returns>
        public TResult<JIsEmri> PostInternal(JIsEmri restRecord)
        {
            // Posts the record to "ProductionOrder/" with the trailing slash and reads back a
            // TResult<JIsEmri>.
            return basePostInternal<JIsEmri, TResult<JIsEmri>>(restRecord, BASEURL + "/");
        }
        /// <summary>
        /// Task.Run wrapper; the await rethrows any exception from the synchronous call.
        /// </summary>
        public async Task<TResult<JIsEmri>> PostInternalAsync(JIsEmri restRecord)
        {
            TResult<JIsEmri> result = new TResult<JIsEmri>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }
    }
}
