using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Workflow tasks for production order from BOM process.
    /// </summary>
    public class ProductionOrderFromBOMManager : BaseManager
    {
        public const string BASEURL = "ProductionOrderFromBOM";

        public ProductionOrderFromBOMManager(oAuth2 oAuth2Data) : base(oAuth2Data)

        {
        }

        /// <summary>
        /// Information about the API service
        /// </summary>
        /// <returns></returns>
        public string Describe()
        {
            return baseDescription(BASEURL + "/describe/");
        }

        /// <summary>
        /// Prepare the operations for expanding from BOM.
        /// </summary>
        /// <param name="restParam">the parameters for expanding from BOM.</param>
        /// <returns>list of produciton order items from BOM</returns>
        public TResult<List<ProductionOrderItemFromBOM>> PrepareProductionOrderItemList(ProductionOrderFromBOMParam restParam)
        {
            // Prepare and Generate take the same parameter type and return the same list type;
            // only the route differs. Here it is
            // "ProductionOrderFromBOM/PrepareProductionOrderItemList".
            return basePostInternal<ProductionOrderFromBOMParam, TResult<List<ProductionOrderItemFromBOM>>>(restParam, BASEURL + "/" + "PrepareProductionOrderItemList");
        }
        /// <summary>
        /// Task.Run wrapper; the await rethrows any exception from the synchronous call.
        /// </summary>
        public async Task<TResult<List<ProductionOrderItemFromBOM>>> PrepareProductionOrderItemListAsync(ProductionOrderFromBOMParam restParam)
        {
            TResult<List<ProductionOrderItemFromBOM>> result = new TResult<List<ProductionOrderItemFromBOM>>();
            await Task.Run(() => { result = PrepareProductionOrderItemList(restParam); });
            return result;
        }

        /// <summary>
        /// Generate the production order items for expanding from BOM.
        /// </summary>
        /// <param name="restParam">the parameters for expanding from BOM.</param>
        /// <returns>list of production order items from BOM</returns>
        public TResult<List<ProductionOrderItemFromBOM>> GenerateProductionOrderItems(ProductionOrderFromBOMParam restParam)
        {
            // Sends to "ProductionOrderFromBOM/GenerateProductionOrderItems". Because the
            // signatures match, swapping this route string with the one above would compile and
            // silently call the other operation.
            return basePostInternal<ProductionOrderFromBOMParam, TResult<List<ProductionOrderItemFromBOM>>>(restParam, BASEURL + "/" + "GenerateProductionOrderItems");
        }
        public async Task<TResult<List<ProductionOrderItemFromBOM>>> GenerateProductionOrderItemsAsync(ProductionOrderFromBOMParam restParam)
        {
            TResult<List<ProductionOrderItemFromBOM>> result = new TResult<List<ProductionOrderItemFromBOM>>();
            await Task.Run(() => { result = GenerateProductionOrderItems(restParam); });
            return result;
        }
    }
}
