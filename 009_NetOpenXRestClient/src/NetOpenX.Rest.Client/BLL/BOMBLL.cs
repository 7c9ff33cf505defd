/*
 * Wraps the bill-of-materials REST calls in a manager built on BaseManager: listing with an
 * optional filter, posting a record, and posting a request that deletes a single item. Each
 * synchronous method passes a relative path under "BOM/" to a shared base helper and returns that
 * helper's typed result. Each Async variant runs its synchronous twin on the thread pool.
 */
using Microsoft.Win32;
using NetOpenX.Rest.Client.Model.Custom;
using System;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using System.Web;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class BOMManager : BaseManager
    {
        public const string BASEURL = "BOM";

        public BOMManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        public Model.TSelectData<BOM> GetInternal(Model.SelectFilter filter = null)
        {
            return baseGetInternal<Model.TSelectData<BOM>>($"BOM/", filter);
        }

        public async Task<Model.TSelectData<BOM>> GetInternalAsync(Model.SelectFilter filter = null)
        {
            Model.TSelectData<BOM> result = new Model.TSelectData<BOM> ();
            // Task.Run moves the blocking call onto a pool thread, and the empty result built
            // above is replaced when the call finishes. If GetInternal throws, the exception
            // surfaces at this await.
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        public Model.TResult<BOM> PostInternal(BOM restRecord)
        {
            return basePostInternal<BOM, Model.TResult<BOM>>(restRecord, $"BOM/");
        }

        public async Task<Model.TResult<BOM>> PostInternalAsync(BOM restRecord)
        {
            Model.TResult<BOM> result = new Model.TResult<BOM>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        /// <summary>
        /// Deleting an item goes out through the post helper to the DeleteBOMItem action, with the
        /// parameter object as the body. It does not use the delete helper.
        /// </summary>
        public Model.TResult<string> DeleteBOMItem(Model.Custom.BOMItemDeleteParam restRecord)
        {
            return basePostInternal<Model.Custom.BOMItemDeleteParam, Model.TResult<string>>(restRecord, $"BOM/DeleteBOMItem");
        }
    }
}
