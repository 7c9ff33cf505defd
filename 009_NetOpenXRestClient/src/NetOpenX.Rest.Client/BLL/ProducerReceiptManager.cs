/*
 * Wraps the server's "ProducerReceipt" routes. It can list receipts with an optional SelectFilter,
 * post a new receipt, delete one by key, read the last producer number for a customer and change a
 * receipt's producer number. Each operation is one synchronous BaseManager call. Most have an
 * Async twin that runs that call on the thread pool through Task.Run.
 */
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// ProducerReceipts
    /// </summary>
    public class ProducerReceiptManager : BaseManager
    {
        /// <summary>
        /// Prefix for every route built in this class.
        /// </summary>
        public const string BASEURL = "ProducerReceipt";

        public ProducerReceiptManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        /// <summary>
        /// List/query ProducerReceipt data (odata like query param search).
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public TSelectData<ProducerReceipt> GetInternal(SelectFilter filter = null)
        {
            // Lists from "ProducerReceipt/" and hands the filter, which may be null, to
            // baseGetInternal unchanged.
            return baseGetInternal<TSelectData<ProducerReceipt>>($"{BASEURL}/", filter);
        }

        public async Task<TSelectData<ProducerReceipt>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<ProducerReceipt> result = new TSelectData<ProducerReceipt>();
            // Runs GetInternal on the thread pool. An exception from it is rethrown at this await,
            // and the empty TSelectData created above is not returned.
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        public TResult<ProducerReceipt> PostInternal(ProducerReceipt restRecord)
        {
            // Posts the whole receipt to "ProducerReceipt/". The TResult wraps the ProducerReceipt
            // that basePostInternal gives back.
            return basePostInternal<ProducerReceipt, TResult<ProducerReceipt>>(restRecord, BASEURL + "/");
        }
        public async Task<TResult<ProducerReceipt>> PostInternalAsync(ProducerReceipt restRecord)
        {
            TResult<ProducerReceipt> result = new TResult<ProducerReceipt>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        /// <summary>
        /// Delete producer receipt by KDV_FATIR_KODU.
        /// </summary>
        /// <param name="id">KDV_FATIR_KODU</param>
        /// <returns></returns>
        public TResult<string> DeleteInternalById(string id)
        {
            // The id becomes a path segment, so "R100" gives "ProducerReceipt/R100/".
            return baseDeleteInternal<TResult<string>>(string.Format("{0}/{1}/", BASEURL, id));
        }
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

        /// <summary>
        /// Read last producer number.
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public TResult<string> ReadLastNumber(string customerCode)
        {
            // customerCode is placed in the query string, so "C01" requests
            // "ProducerReceipt/ReadLastNumber?customerCode=C01". No SelectFilter is passed.
            return baseGetInternal<TResult<string>>($"{BASEURL}/ReadLastNumber?customerCode={customerCode}", null);
        }

        /// <summary>
        /// Change producer number of producer receipt.
        /// </summary>
        /// <param name="restParam"></param>
        /// <returns></returns>
        public TResult<bool> ChangeProducerNumber(ChangeProducerNumberParam restParam)
        {
            // nameof ties the route segment to the method name, so renaming ChangeProducerNumber
            // also changes the URL it posts to.
            return basePostInternal<ChangeProducerNumberParam, TResult<bool>>(restParam, $"{BASEURL}/{nameof(ChangeProducerNumber)}");
        }
        public async Task<TResult<bool>> ChangeProducerNumberAsync(ChangeProducerNumberParam restParam)
        {
            TResult<bool> result = new TResult<bool>();
            await Task.Run(() => { result = ChangeProducerNumber(restParam); });
            return result;
        }
    }
}
