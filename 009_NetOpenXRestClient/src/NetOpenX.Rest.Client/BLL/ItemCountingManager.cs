using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Client for ItemCounting records. Unlike the FinishedGoodsReceiptWChanges manager, the
    /// id-based methods here insert the id without calling ToString().
    /// </summary>
    public class ItemCountingManager : BaseManager
    {
        public const string BASEURL = "ItemCounting";
        /// <summary>
        /// ItemCountingManager nesnesini oluşturur
        /// </summary>
        /// <param name="oAuth2Data">Bağlantı bilgilerini içeren nesne</param>
        public ItemCountingManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {
        }

        /// <summary>
        /// ItemCounting nesnasına ilişkin açıklamaları (describe) döndürür.
        /// </summary>
        /// <returns>string</returns>
        public string Describe()
        {
            // The describe path keeps the trailing slash used throughout this resource.
            return base.baseDescription("ItemCounting/describe/");
        }


        /// <summary>
        /// Modül içindeki bir objenin kodu veya guid değeri ile objesine ulaşır.
        /// Örn; ItemCountingManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin kodu veya guid değeri</param>
        /// <returns>Result&lt;ItemCounting&gt;</returns>
        public Model.TResult<Model.NetOpenX.ItemCounting> GetInternalById(string id)
        {
            // A null id does not throw here. string.Format renders null as empty, so the request
            // goes to "ItemCounting//". Code "K1" gives "ItemCounting/K1/".
            return base.baseGetInternal<Model.TResult<Model.NetOpenX.ItemCounting>>(string.Format("ItemCounting/{0}/", id));
        }

        /// <summary>
        /// Modül içindeki bir objenin kodu veya guid değeri ile objesine ulaşır.
        /// Örn; ItemCountingManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin kodu veya guid değeri</param>
        /// <returns>Result&lt;ItemCounting&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.ItemCounting>> GetInternalByIdAsync(string id)
        {
            Model.TResult<Model.NetOpenX.ItemCounting> _result = new Model.TResult<Model.NetOpenX.ItemCounting>();
            // Runs the blocking call on a thread-pool thread with no cancellation. Exceptions from
            // it are rethrown by this await.
            await Task.Run(() =>
            {
                _result = this.GetInternalById(id);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen ItemCounting objesini yeni bir kayıt olarak ekler.
        /// </summary>
        /// <param name="restRecord">ItemCounting tipindeki obje</param>
        /// <returns>Result&lt;ItemCounting&gt;</returns>
        public Model.TResult<Model.NetOpenX.ItemCounting> PostInternal(Model.NetOpenX.ItemCounting restRecord)
        {
            // New records are posted to the collection path "ItemCounting/". The key travels only
            // inside restRecord.
            return base.basePostInternal<Model.NetOpenX.ItemCounting, Model.TResult<Model.NetOpenX.ItemCounting>>(restRecord, "ItemCounting/", true);
        }

        /// <summary>
        /// Belirtilen ItemCounting objesini yeni bir kayıt olarak ekler.
        /// </summary>
        /// <param name="restRecord">ItemCounting tipindeki obje</param>
        /// <returns>Result&lt;ItemCounting&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.ItemCounting>> PostInternalAsync(Model.NetOpenX.ItemCounting restRecord)
        {
            Model.TResult<Model.NetOpenX.ItemCounting> _result = new Model.TResult<Model.NetOpenX.ItemCounting>();
            await Task.Run(() =>
            {
                _result = PostInternal(restRecord);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen kodlu ItemCounting kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek ItemCounting kodu</param>
        /// <returns>Result&lt;string&gt;</returns>
        public Model.TResult<string> DeleteInternalById(string id)
        {
            // Same null behaviour as GetInternalById: a null id sends the delete to
            // "ItemCounting//".
            return base.baseDeleteInternal<Model.TResult<string>>(string.Format("ItemCounting/{0}/", id));
        }

        /// <summary>
        /// Belirtilen kodlu ItemCounting kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek ItemCounting kodu</param>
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
        /// Belirtilen sayım koduna ait ItemCounting kayıtlarını döndürür.
        /// </summary>
        /// <param name="countingCode">Sayım kodu</param>
        /// <returns>Result&lt;List&lt;ItemCounting&gt;&gt;</returns>
        public Model.TResult<List<Model.NetOpenX.ItemCounting>> GetItemCountingRecords(string countingCode)
        {
            // This path has no trailing slash, unlike the id paths. countingCode.ToString() throws
            // on null before any request. Code "C1" gives
            // "ItemCounting/GetItemCountingRecords/C1".
            return base.baseGetInternal<Model.TResult<List<Model.NetOpenX.ItemCounting>>>(string.Format("ItemCounting/GetItemCountingRecords/{0}", countingCode.ToString()));
        }

        /// <summary>
        /// Belirtilen sayım koduna ait ItemCounting kayıtlarını döndürür.
        /// </summary>
        /// <param name="countingCode">Sayım kodu</param>
        /// <returns>Result&lt;List&lt;ItemCounting&gt;&gt;</returns>
        public async Task<Model.TResult<List<Model.NetOpenX.ItemCounting>>> GetItemCountingRecordsAsync(string countingCode)
        {
            Model.TResult<List<Model.NetOpenX.ItemCounting>> _result = new Model.TResult<List<Model.NetOpenX.ItemCounting>>();
            await Task.Run(() =>
            {
                _result = this.GetItemCountingRecords(countingCode);
            });
            return _result;
        }
    }
}
