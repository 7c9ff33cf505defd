/*
 * Gives a full create, read, update and delete client for bank remittance transfers, plus a
 * Describe call that returns the endpoint's description string. Listing takes an optional filter.
 * The id-based calls build paths of the form "BankRemittanceTransfer/{id}/" and hand them to the
 * matching BaseManager helper for GET, POST, PUT or DELETE. Each Async method runs its synchronous
 * counterpart through Task.Run and returns the value that counterpart produced.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class BankRemittanceTransferManager : BaseManager
    {
        /// <summary>
        /// Holds the same segment that each method writes out literally in its path. Changing the
        /// constant alone does not change the request URLs.
        /// </summary>
        public const string BASEURL = "BankRemittanceTransfer";

        public BankRemittanceTransferManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        public string Describe()
        {
            return baseDescription("BankRemittanceTransfer/describe/");
        }

        public Model.TSelectData<BankRemittanceTransfer> GetInternal(Model.SelectFilter filter = null)
        {
            return baseGetInternal<Model.TSelectData<BankRemittanceTransfer>>("BankRemittanceTransfer/", filter);
        }

        public async Task<Model.TSelectData<BankRemittanceTransfer>> GetInternalAsync(Model.SelectFilter filter = null)
        {
            Model.TSelectData<BankRemittanceTransfer> result = new Model.TSelectData<BankRemittanceTransfer>();
            // The result is replaced by GetInternal's return value on the pool thread. Any
            // exception from the call is rethrown here when the task is awaited.
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        /// <summary>
        /// The id is inserted as-is, with no encoding. For example, id "42" gives
        /// "BankRemittanceTransfer/42/", and a null id becomes an empty segment, giving
        /// "BankRemittanceTransfer//".
        /// </summary>
        public Model.TResult<BankRemittanceTransfer> GetInternalById(string id)
        {
            return baseGetInternal<Model.TResult<BankRemittanceTransfer>>($"BankRemittanceTransfer/{id}/");
        }

        public async Task<Model.TResult<BankRemittanceTransfer>> GetInternalByIdAsync(string id)
        {
            Model.TResult<BankRemittanceTransfer> result = new Model.TResult<BankRemittanceTransfer>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        public Model.TResult<BankRemittanceTransfer> PostInternal(BankRemittanceTransfer restRecord)
        {
            // Creation posts the record to the collection path with no id. The returned TResult
            // carries whatever record the base helper deserializes.
            return basePostInternal<BankRemittanceTransfer, Model.TResult<BankRemittanceTransfer>>(restRecord, "BankRemittanceTransfer/");
        }

        public async Task<Model.TResult<BankRemittanceTransfer>> PostInternalAsync(BankRemittanceTransfer restRecord)
        {
            Model.TResult<BankRemittanceTransfer> result = new Model.TResult<BankRemittanceTransfer>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        /// <summary>
        /// The target is chosen by the id parameter placed in the path, while restRecord travels as
        /// the body. This method reads no key from the record.
        /// </summary>
        public Model.TResult<BankRemittanceTransfer> PutInternal(string id, BankRemittanceTransfer restRecord)
        {
            return basePutInternal<BankRemittanceTransfer, Model.TResult<BankRemittanceTransfer>>(restRecord, $"BankRemittanceTransfer/{id}/");
        }

        public async Task<Model.TResult<BankRemittanceTransfer>> PutInternalAsync(string id, BankRemittanceTransfer restRecord)
        {
            Model.TResult<BankRemittanceTransfer> result = new Model.TResult<BankRemittanceTransfer>();
            await Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }

        /// <summary>
        /// Deletion is typed as TResult&lt;string&gt;, so callers get a string payload rather than
        /// a transfer record.
        /// </summary>
        public Model.TResult<string> DeleteInternalById(string id)
        {
            return baseDeleteInternal<Model.TResult<string>>($"BankRemittanceTransfer/{id}/");
        }

        public async Task<Model.TResult<string>> DeleteInternalByIdAsync(string id)
        {
            Model.TResult<string> result = new Model.TResult<string>();
            // As with the other wrappers, the awaited task just runs DeleteInternalById and hands
            // back its result.
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }
    }
}
