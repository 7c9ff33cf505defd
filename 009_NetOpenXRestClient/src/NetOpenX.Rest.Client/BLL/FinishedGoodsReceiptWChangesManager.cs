using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model.Custom;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Client for the FinishedGoodsReceiptWChanges resource. Every method builds a path relative to
    /// whatever base address BaseManager holds and hands the HTTP work to a base helper. Each
    /// synchronous call has an Async twin that runs it on the thread pool.
    /// </summary>
    public class FinishedGoodsReceiptWChangesManager : BaseManager
    {
        /// <summary>
        /// The method paths below repeat this segment as string literals instead of reading the
        /// constant, so renaming the resource means editing the constant and every literal
        /// together.
        /// </summary>
        public const string BASEURL = "FinishedGoodsReceiptWChanges";
        /// <summary>
        /// FinishedGoodsReceiptWChangesManager nesnesini oluşturur
        /// </summary>
        /// <param name="oAuth2Data">Bağlantı bilgilerini içeren nesne</param>
        public FinishedGoodsReceiptWChangesManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {
        }

        /// <summary>
        /// FinishedGoodsReceiptWChanges nesnasına ilişkin açıklamaları (describe) döndürür.
        /// </summary>
        /// <returns>string</returns>
        public string Describe()
        {
            // The describe path keeps a trailing slash, like the other paths in this class. The
            // string is passed to the base helper exactly as written.
            return base.baseDescription("FinishedGoodsReceiptWChanges/describe/");
        }

        /// <summary>
        /// Belirtilen filtre ile filtrelenmiş objects listesini (TSelectData) döndürür.
        /// </summary>
        /// <param name="filter">SelectFilter Nesnesi</param>
        /// <returns>TSelectData&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public Model.TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges> GetInternal(SelectFilter filter = null)
        {
            // A null filter, which is the default, is passed on unchanged. How it becomes query
            // text is decided in baseGetInternal.
            return base.baseGetInternal<Model.TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges>>("FinishedGoodsReceiptWChanges/", filter);
        }



        /// <summary>
        /// Belirtilen filtre ile filtrelenmiş objects listesini (TSelectData) döndürür.
        /// </summary>
        /// <param name="filter">SelectFilter Nesnesi</param>
        /// <returns>TSelectData&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public async Task<Model.TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges>> GetInternalAsync(SelectFilter filter = null)
        {
            Model.TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges> _result = new Model.TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges>();
            // Task.Run only moves the blocking call onto a thread-pool thread, which stays busy
            // for the whole request. No cancellation is possible. An exception thrown by the
            // synchronous call is rethrown from this await.
            await Task.Run(() =>
            {
                _result = this.GetInternal(filter);
            });
            return _result;
        }

        /// <summary>
        /// Modül içindeki bir objenin kodu veya guid değeri ile objesine ulaşır.
        /// Örn; FinishedGoodsReceiptWChangesManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin kodu veya guid değeri</param>
        /// <returns>Result&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> GetInternalById(string id)
        {
            // id.ToString() throws NullReferenceException on a null id before any request is made.
            // The id is inserted verbatim: "ABC" gives "FinishedGoodsReceiptWChanges/ABC/". A '/'
            // or '?' inside the id would change the path that is requested.
            return base.baseGetInternal<Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>>(string.Format("FinishedGoodsReceiptWChanges/{0}/", id.ToString()));
        }

        /// <summary>
        /// Modül içindeki bir objenin kodu veya guid değeri ile objesine ulaşır.
        /// Örn; FinishedGoodsReceiptWChangesManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin kodu veya guid değeri</param>
        /// <returns>Result&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>> GetInternalByIdAsync(string id)
        {
            Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> _result = new Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>();
            await Task.Run(() =>
            {
                _result = this.GetInternalById(id);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen üretim emrine ilişkin FinishedGoodsReceiptWChanges objesine ulaşır.
        /// Örn; FinishedGoodsReceiptWChangesManager.GetFromProductionOrder(id);
        /// </summary>
        /// <param name="id">üretim emrinin kodu</param>
        /// <returns>Result&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> GetFromProductionOrder(string id)
        {
            // The same null and verbatim-insertion rules apply as in GetInternalById. Production
            // order code "ABC" gives "FinishedGoodsReceiptWChanges/GetFromProductionOrder/ABC/".
            return base.baseGetInternal<Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>>(string.Format("FinishedGoodsReceiptWChanges/GetFromProductionOrder/{0}/", id.ToString()));
        }

        /// <summary>
        /// Belirtilen üretim emrine ilişkin FinishedGoodsReceiptWChanges objesine ulaşır.
        /// Örn; FinishedGoodsReceiptWChangesManager.GetFromProductionOrderAsync(id);
        /// </summary>
        /// <param name="id">üretim emrinin kodu</param>
        /// <returns>Result&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>> GetFromProductionOrderAsync(string id)
        {
            Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> _result = new Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>();
            await Task.Run(() =>
            {
                _result = this.GetFromProductionOrder(id);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen kodlu FinishedGoodsReceiptWChanges kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek FinishedGoodsReceiptWChanges kodu</param>
        /// <returns>Result&lt;string&gt;</returns>
        public Model.TResult<string> DeleteInternalById(string id)
        {
            // Delete uses the same path shape as GetInternalById, so one id string addresses both
            // the read and the delete. A null id throws here too, before any request.
            return base.baseDeleteInternal<Model.TResult<string>>(string.Format("FinishedGoodsReceiptWChanges/{0}/", id.ToString()));
        }

        /// <summary>
        /// Belirtilen kodlu FinishedGoodsReceiptWChanges kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek FinishedGoodsReceiptWChanges kodu</param>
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
        /// Belirtilen FinishedGoodsReceiptWChanges kaydı için üretimden giriş (ReceiptProduce) işlemini çalıştırır.
        /// </summary>
        /// <param name="restRecord">FinishedGoodsReceiptWChanges tipindeki obje</param>
        /// <returns>Result&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> ReceiptProduce(Model.NetOpenX.FinishedGoodsReceiptWChanges restRecord)
        {
            // ReceiptProduce and Save post the same record type with the same arguments. Only the
            // action path tells them apart, so the path literal must not be swapped between them.
            return base.basePostInternal<Model.NetOpenX.FinishedGoodsReceiptWChanges, Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>>(restRecord, "FinishedGoodsReceiptWChanges/ReceiptProduce/", true);
        }

        /// <summary>
        /// Belirtilen FinishedGoodsReceiptWChanges kaydı için üretimden giriş (ReceiptProduce) işlemini çalıştırır.
        /// </summary>
        /// <param name="restRecord">FinishedGoodsReceiptWChanges tipindeki obje</param>
        /// <returns>Result&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>> ReceiptProduceAsync(Model.NetOpenX.FinishedGoodsReceiptWChanges restRecord)
        {
            Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> _result = new Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>();
            await Task.Run(() =>
            {
                _result = ReceiptProduce(restRecord);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen FinishedGoodsReceiptWChanges kaydını kaydeder.
        /// </summary>
        /// <param name="restRecord">Verisi kaydedilmek istenen FinishedGoodsReceiptWChanges</param>
        /// <returns>Result&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> Save(Model.NetOpenX.FinishedGoodsReceiptWChanges restRecord)
        {
            // Same call as ReceiptProduce except for the "Save/" action segment.
            return base.basePostInternal<Model.NetOpenX.FinishedGoodsReceiptWChanges, Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>>(restRecord, "FinishedGoodsReceiptWChanges/Save/", true);
        }

        /// <summary>
        /// Belirtilen FinishedGoodsReceiptWChanges kaydını kaydeder.
        /// </summary>
        /// <param name="restRecord">Verisi kaydedilmek istenen FinishedGoodsReceiptWChanges</param>
        /// <returns>Result&lt;FinishedGoodsReceiptWChanges&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>> SaveAsync(Model.NetOpenX.FinishedGoodsReceiptWChanges restRecord)
        {
            Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges> _result = new Model.TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>();
            await Task.Run(() =>
            {
                _result = Save(restRecord);
            });
            return _result;
        }
    }
}
