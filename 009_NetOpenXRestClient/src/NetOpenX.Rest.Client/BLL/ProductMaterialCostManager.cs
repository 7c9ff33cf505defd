using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using System;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Product material cost workflow management.
    /// </summary>
    public class ProductMaterialCostManager : BaseManager
    {
        public const string BASEURL = "ProductMaterialCost";

        public ProductMaterialCostManager(oAuth2 oAuth2Data) : base(oAuth2Data)

        {
        }

        /// <summary>
        /// Information about the API service
        /// </summary>
        /// <returns></returns>
        public string Describe()
        {
            // Resolves to "ProductMaterialCost/describe/", with a trailing slash.
            return baseDescription(BASEURL + "/describe/");
        }

        /// <summary>
        /// Generate Product Material Costs.
        /// </summary>
        /// <param name="restParam">param for generation of product material costs</param>
        /// <returns>bool</returns>
        public TResult<bool> GenerateProductMaterialCosts(GenerateProductMaterialCostsParam restParam)
        {
            // No trailing slash here: "ProductMaterialCost/GenerateProductMaterialCosts".
            return basePostInternal<GenerateProductMaterialCostsParam, TResult<bool>>(restParam, BASEURL + "/" + "GenerateProductMaterialCosts");
        }
        /// <summary>
        /// Task.Run wrapper; exceptions from the synchronous call are rethrown at the await.
        /// </summary>
        public async Task<TResult<bool>> GenerateProductMaterialCostsAsync(GenerateProductMaterialCostsParam restParam)
        {
            TResult<bool> result = new TResult<bool>();
            await Task.Run(() => { result = GenerateProductMaterialCosts(restParam); });
            return result;
        }
    }
}
