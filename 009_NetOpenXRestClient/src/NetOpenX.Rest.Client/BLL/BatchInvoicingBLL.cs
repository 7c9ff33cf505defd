/*
 * Sends batch invoicing requests. PostInternal posts a BatchInvoicing record to "BatchInvoicing/"
 * through the base helper and returns the typed result. PostInternalAsync runs that same call on a
 * thread-pool thread.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class BatchInvoicingManager : BaseManager
    {
        public const string BASEURL = "BatchInvoicing";

        public BatchInvoicingManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        public Model.TResult<BatchInvoicing> PostInternal(BatchInvoicing restRecord)
        {
            return basePostInternal<BatchInvoicing, Model.TResult<BatchInvoicing>>(restRecord, "BatchInvoicing/");
        }

        public async Task<Model.TResult<BatchInvoicing>> PostInternalAsync(BatchInvoicing restRecord)
        {
            Model.TResult<BatchInvoicing> result = new Model.TResult<BatchInvoicing>();
            // An exception from PostInternal is rethrown at this await.
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }
    }
}
