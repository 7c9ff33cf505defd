using NetOpenX.Rest.Client.Model;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Client for ItemTransactions. Records are keyed by an int number, not a string code, so the
    /// id-based paths never receive a null key.
    /// </summary>
    public class ItemTransactionsManager : BaseManager
    {
        public const string BASEURL = "ItemTransactions";
        /// <summary>
        /// ItemTransactionsManager nesnesini oluşturur
        /// </summary>
        /// <param name="oAuth2Data">Bağlantı bilgilerini içeren nesne</param>
        public ItemTransactionsManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {
        }

        /// <summary>
        /// Belirtilen filtre ile filtrelenmiş objects listesini (TSelectData) döndürür.
        /// </summary>
        /// <param name="filter">SelectFilter Nesnesi</param>
        /// <returns>TSelectData&lt;ItemTransactions&gt;</returns>
        public Model.TSelectData<Model.NetOpenX.ItemTransactions> GetInternal(SelectFilter filter = null)
        {
            // A null filter, which is the default, is passed to baseGetInternal unchanged.
            return base.baseGetInternal<Model.TSelectData<Model.NetOpenX.ItemTransactions>>("ItemTransactions/", filter);
        }



        /// <summary>
        /// Belirtilen filtre ile filtrelenmiş objects listesini (TSelectData) döndürür.
        /// </summary>
        /// <param name="filter">SelectFilter Nesnesi</param>
        /// <returns>TSelectData&lt;ItemTransactions&gt;</returns>
        public async Task<Model.TSelectData<Model.NetOpenX.ItemTransactions>> GetInternalAsync(SelectFilter filter = null)
        {
            Model.TSelectData<Model.NetOpenX.ItemTransactions> _result = new Model.TSelectData<Model.NetOpenX.ItemTransactions>();
            await Task.Run(() =>
            {
                // Runs the blocking call on a thread-pool thread with no cancellation. Exceptions
                // from it are rethrown by the await.
                _result = this.GetInternal(filter);
            });
            return _result;
        }

        /// <summary>
        /// Modül içindeki bir objenin numarası ile objesine ulaşır.
        /// Örn; ItemTransactionsManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin numarası</param>
        /// <returns>Result&lt;ItemTransactions&gt;</returns>
        public Model.TResult<Model.NetOpenX.ItemTransactions> GetInternalById(int id)
        {
            // The int is formatted by string.Format: id 42 gives "ItemTransactions/42/". Because
            // an int cannot be null, this path always has a non-empty segment.
            return base.baseGetInternal<Model.TResult<Model.NetOpenX.ItemTransactions>>(string.Format("ItemTransactions/{0}/", id));
        }

        /// <summary>
        /// Modül içindeki bir objenin numarası ile objesine ulaşır.
        /// Örn; ItemTransactionsManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin numarası</param>
        /// <returns>Result&lt;ItemTransactions&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.ItemTransactions>> GetInternalByIdAsync(int id)
        {
            Model.TResult<Model.NetOpenX.ItemTransactions> _result = new Model.TResult<Model.NetOpenX.ItemTransactions>();
            await Task.Run(() =>
            {
                _result = this.GetInternalById(id);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen ItemTransactions objesini yeni bir kayıt olarak ekler.
        /// </summary>
        /// <param name="restRecord">ItemTransactions tipindeki obje</param>
        /// <returns>Result&lt;ItemTransactions&gt;</returns>
        public Model.TResult<Model.NetOpenX.ItemTransactions> PostInternal(Model.NetOpenX.ItemTransactions restRecord)
        {
            // New records are posted to the collection path "ItemTransactions/". The number
            // travels only inside restRecord.
            return base.basePostInternal<Model.NetOpenX.ItemTransactions, Model.TResult<Model.NetOpenX.ItemTransactions>>(restRecord, "ItemTransactions/", true);
        }

        /// <summary>
        /// Belirtilen ItemTransactions objesini yeni bir kayıt olarak ekler.
        /// </summary>
        /// <param name="restRecord">ItemTransactions tipindeki obje</param>
        /// <returns>Result&lt;ItemTransactions&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.ItemTransactions>> PostInternalAsync(Model.NetOpenX.ItemTransactions restRecord)
        {
            Model.TResult<Model.NetOpenX.ItemTransactions> _result = new Model.TResult<Model.NetOpenX.ItemTransactions>();
            await Task.Run(() =>
            {
                _result = PostInternal(restRecord);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen numaralı ItemTransactions kaydının bilgilerini değiştirir.
        /// </summary>
        /// <param name="id">Obje numarası</param>
        /// <param name="restRecord">guncellenecek ItemTransactions tipindeki obje</param>
        /// <returns>Result&lt;ItemTransactions&gt;</returns>
        public Model.TResult<Model.NetOpenX.ItemTransactions> PutInternal(int id, Model.NetOpenX.ItemTransactions restRecord)
        {
            // The target path comes from id alone, and restRecord is sent as the body. With id 42
            // the body goes to "ItemTransactions/42/". Unlike the post methods, no third argument
            // is passed to the base helper.
            return base.basePutInternal<Model.NetOpenX.ItemTransactions, Model.TResult<Model.NetOpenX.ItemTransactions>>(restRecord, string.Format("ItemTransactions/{0}/", id));
        }

        /// <summary>
        /// Belirtilen numaralı ItemTransactions kaydının bilgilerini değiştirir.
        /// </summary>
        /// <param name="id">Obje numarası</param>
        /// <param name="restRecord">guncellenecek ItemTransactions tipindeki obje</param>
        /// <returns>Result&lt;ItemTransactions&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.ItemTransactions>> PutInternalAsync(int id, Model.NetOpenX.ItemTransactions restRecord)
        {
            Model.TResult<Model.NetOpenX.ItemTransactions> _result = new Model.TResult<Model.NetOpenX.ItemTransactions>();
            await Task.Run(() =>
            {
                // Both id and restRecord are captured by the lambda and used when it runs on the
                // pool thread.
                _result = this.PutInternal(id, restRecord);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen numaralı ItemTransactions kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek ItemTransactions numarası</param>
        /// <returns>Result&lt;string&gt;</returns>
        public Model.TResult<string> DeleteInternalById(int id)
        {
            // Same path as GetInternalById, so id 42 deletes at "ItemTransactions/42/".
            return base.baseDeleteInternal<Model.TResult<string>>(string.Format("ItemTransactions/{0}/", id));
        }

        /// <summary>
        /// Belirtilen numaralı ItemTransactions kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek ItemTransactions numarası</param>
        /// <returns>Result&lt;string&gt;</returns>
        public async Task<Model.TResult<string>> DeleteInternalByIdAsync(int id)
        {
            Model.TResult<string> _result = new Model.TResult<string>();
            await Task.Run(() =>
            {
                _result = this.DeleteInternalById(id);
            });
            return _result;
        }
    }
}
