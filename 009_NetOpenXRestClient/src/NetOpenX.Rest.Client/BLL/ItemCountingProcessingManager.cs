using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Client for ItemCountingProcessing records, plus two actions that turn a counting process
    /// into stock transactions and reverse that.
    /// </summary>
    public class ItemCountingProcessingManager : BaseManager
    {
        public const string BASEURL = "ItemCountingProcessing";
        /// <summary>
        /// ItemCountingProcessingManager nesnesini oluşturur
        /// </summary>
        /// <param name="oAuth2Data">Bağlantı bilgilerini içeren nesne</param>
        public ItemCountingProcessingManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {
        }

        /// <summary>
        /// ItemCountingProcessing nesnasına ilişkin açıklamaları (describe) döndürür.
        /// </summary>
        /// <returns>string</returns>
        public string Describe()
        {
            // The describe path keeps the trailing slash used by the other id-based paths here.
            return base.baseDescription("ItemCountingProcessing/describe/");
        }

        /// <summary>
        /// Belirtilen filtre ile filtrelenmiş objects listesini (TSelectData) döndürür.
        /// </summary>
        /// <param name="filter">SelectFilter Nesnesi</param>
        /// <returns>TSelectData&lt;ItemCountingProcessing&gt;</returns>
        public Model.TSelectData<Model.NetOpenX.ItemCountingProcessing> GetInternal(SelectFilter filter = null)
        {
            // A null filter, which is the default, is passed to baseGetInternal unchanged.
            return base.baseGetInternal<Model.TSelectData<Model.NetOpenX.ItemCountingProcessing>>("ItemCountingProcessing/", filter);
        }



        /// <summary>
        /// Belirtilen filtre ile filtrelenmiş objects listesini (TSelectData) döndürür.
        /// </summary>
        /// <param name="filter">SelectFilter Nesnesi</param>
        /// <returns>TSelectData&lt;ItemCountingProcessing&gt;</returns>
        public async Task<Model.TSelectData<Model.NetOpenX.ItemCountingProcessing>> GetInternalAsync(SelectFilter filter = null)
        {
            Model.TSelectData<Model.NetOpenX.ItemCountingProcessing> _result = new Model.TSelectData<Model.NetOpenX.ItemCountingProcessing>();
            await Task.Run(() =>
            {
                // Runs the blocking call on a thread-pool thread with no cancellation. Exceptions
                // from it are rethrown by the await.
                _result = this.GetInternal(filter);
            });
            return _result;
        }

        /// <summary>
        /// Modül içindeki bir objenin kodu veya guid değeri ile objesine ulaşır.
        /// Örn; ItemCountingProcessingManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin kodu veya guid değeri</param>
        /// <returns>Result&lt;ItemCountingProcessing&gt;</returns>
        public Model.TResult<Model.NetOpenX.ItemCountingProcessing> GetInternalById(string id)
        {
            // The id is formatted without ToString(). A null id therefore yields
            // "ItemCountingProcessing//" instead of an exception.
            return base.baseGetInternal<Model.TResult<Model.NetOpenX.ItemCountingProcessing>>(string.Format("ItemCountingProcessing/{0}/", id));
        }

        /// <summary>
        /// Modül içindeki bir objenin kodu veya guid değeri ile objesine ulaşır.
        /// Örn; ItemCountingProcessingManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin kodu veya guid değeri</param>
        /// <returns>Result&lt;ItemCountingProcessing&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.ItemCountingProcessing>> GetInternalByIdAsync(string id)
        {
            Model.TResult<Model.NetOpenX.ItemCountingProcessing> _result = new Model.TResult<Model.NetOpenX.ItemCountingProcessing>();
            await Task.Run(() =>
            {
                _result = this.GetInternalById(id);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen ItemCountingProcessing objesini yeni bir kayıt olarak ekler.
        /// </summary>
        /// <param name="restRecord">ItemCountingProcessing tipindeki obje</param>
        /// <returns>Result&lt;ItemCountingProcessing&gt;</returns>
        public Model.TResult<Model.NetOpenX.ItemCountingProcessing> PostInternal(Model.NetOpenX.ItemCountingProcessing restRecord)
        {
            // Posts to the collection path. The record key is carried only in the body.
            return base.basePostInternal<Model.NetOpenX.ItemCountingProcessing, Model.TResult<Model.NetOpenX.ItemCountingProcessing>>(restRecord, "ItemCountingProcessing/", true);
        }

        /// <summary>
        /// Belirtilen ItemCountingProcessing objesini yeni bir kayıt olarak ekler.
        /// </summary>
        /// <param name="restRecord">ItemCountingProcessing tipindeki obje</param>
        /// <returns>Result&lt;ItemCountingProcessing&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.ItemCountingProcessing>> PostInternalAsync(Model.NetOpenX.ItemCountingProcessing restRecord)
        {
            Model.TResult<Model.NetOpenX.ItemCountingProcessing> _result = new Model.TResult<Model.NetOpenX.ItemCountingProcessing>();
            await Task.Run(() =>
            {
                _result = PostInternal(restRecord);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen kodlu ItemCountingProcessing kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek ItemCountingProcessing kodu</param>
        /// <returns>Result&lt;string&gt;</returns>
        public Model.TResult<string> DeleteInternalById(string id)
        {
            // Same path shape as GetInternalById, so a null id also sends this delete to
            // "ItemCountingProcessing//".
            return base.baseDeleteInternal<Model.TResult<string>>(string.Format("ItemCountingProcessing/{0}/", id));
        }

        /// <summary>
        /// Belirtilen kodlu ItemCountingProcessing kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek ItemCountingProcessing kodu</param>
        /// <returns>Result&lt;string&gt;</returns>
        public async Task<Model.TResult<string>> DeleteInternalByIdAsync(string id)
        {
            Model.TResult<string> _result = new Model.TResult<string>();
            await Task.Run(() =>
            {
                _result = this.DeleteInternalById(id);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen sayım işleminden stok hareketleri oluşturur.
        /// </summary>
        /// <param name="processNo">İşlem numarası</param>
        /// <returns>Result&lt;bool&gt;</returns>
        public Model.TResult<bool> ProcessToItemTransactions(string processNo)
        {
           // This call creates stock transactions, yet it goes through baseGetInternal like the
           // read methods and sends no body. processNo travels only in the path, which has no
           // trailing slash. processNo.ToString() throws on null. "P7" gives
           // "ItemCountingProcessing/ProcessToItemTransactions/P7".
           return base.baseGetInternal<Model.TResult<bool>>(string.Format("ItemCountingProcessing/ProcessToItemTransactions/{0}", processNo.ToString()));
        }

        /// <summary>
        /// Belirtilen sayım işleminden stok hareketleri oluşturur.
        /// </summary>
        /// <param name="processNo">İşlem numarası</param>
        /// <returns>Result&lt;bool&gt;</returns>
        public async Task<Model.TResult<bool>> ProcessToItemTransactionsAsync(string processNo)
        {
            Model.TResult<bool> _result = new Model.TResult<bool>();
            await Task.Run(() =>
            {
                // Runs the blocking call on a thread-pool thread. Exceptions from it are rethrown
                // by the await.
                _result = this.ProcessToItemTransactions(processNo);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen sayım işleminden oluşturulan stok hareketlerini iptal eder.
        /// </summary>
        /// <param name="processNo">İşlem numarası</param>
        /// <returns>Result&lt;bool&gt;</returns>
        public Model.TResult<bool> ProcessToItemTransactionsCancelation(string processNo)
        {
            // Counterpart of ProcessToItemTransactions and takes the same processNo. It also goes
            // through baseGetInternal with no body and no trailing slash, and it throws on a null
            // processNo before any request.
            return base.baseGetInternal<Model.TResult<bool>>(string.Format("ItemCountingProcessing/ProcessToItemTransactionsCancelation/{0}", processNo.ToString()));
        }

        /// <summary>
        /// Belirtilen sayım işleminden oluşturulan stok hareketlerini iptal eder.
        /// </summary>
        /// <param name="processNo">İşlem numarası</param>
        /// <returns>Result&lt;bool&gt;</returns>
        public async Task<Model.TResult<bool>> ProcessToItemTransactionsCancelationAsync(string processNo)
        {
            Model.TResult<bool> _result = new Model.TResult<bool>();
            await Task.Run(() =>
            {
                _result = this.ProcessToItemTransactionsCancelation(processNo);
            });
            return _result;
        }
    }
}
