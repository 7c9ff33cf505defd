using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client.Model.Custom;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Client for MaintenanceOrders, keyed by string codes. Whole orders use the id paths. Deleting
    /// parts of an order goes through POST action paths that take parameter objects.
    /// </summary>
    public class MaintenanceOrdersManager : BaseManager
    {
        public const string BASEURL = "MaintenanceOrders";
        /// <summary>
        /// MaintenanceOrdersManager nesnesini oluşturur
        /// </summary>
        /// <param name="oAuth2Data">Bağlantı bilgilerini içeren nesne</param>
        public MaintenanceOrdersManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {
        }

        /// <summary>
        /// Belirtilen filtre ile filtrelenmiş objects listesini (TSelectData) döndürür.
        /// </summary>
        /// <param name="filter">SelectFilter Nesnesi</param>
        /// <returns>TSelectData&lt;MaintenanceOrder&gt;</returns>
        public Model.TSelectData<Model.NetOpenX.MaintenanceOrder> GetInternal(SelectFilter filter = null)
        {
            // A null filter, which is the default, is passed to baseGetInternal unchanged.
            return base.baseGetInternal<Model.TSelectData<Model.NetOpenX.MaintenanceOrder>>("MaintenanceOrders/", filter);
        }



        /// <summary>
        /// Belirtilen filtre ile filtrelenmiş objects listesini (TSelectData) döndürür.
        /// </summary>
        /// <param name="filter">SelectFilter Nesnesi</param>
        /// <returns>TSelectData&lt;MaintenanceOrder&gt;</returns>
        public async Task<Model.TSelectData<Model.NetOpenX.MaintenanceOrder>> GetInternalAsync(SelectFilter filter = null)
        {
            Model.TSelectData<Model.NetOpenX.MaintenanceOrder> _result = new Model.TSelectData<Model.NetOpenX.MaintenanceOrder>();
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
        /// Örn; MaintenanceOrdersManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin kodu veya guid değeri</param>
        /// <returns>Result&lt;MaintenanceOrder&gt;</returns>
        public Model.TResult<Model.NetOpenX.MaintenanceOrder> GetInternalById(string id)
        {
            // The id is formatted without ToString(). A null id yields "MaintenanceOrders//"; code
            // "M1" gives "MaintenanceOrders/M1/".
            return base.baseGetInternal<Model.TResult<Model.NetOpenX.MaintenanceOrder>>(string.Format("MaintenanceOrders/{0}/", id));
        }

        /// <summary>
        /// Modül içindeki bir objenin kodu veya guid değeri ile objesine ulaşır.
        /// Örn; MaintenanceOrdersManager.GetInternalById(id);
        /// </summary>
        /// <param name="id">getirilmek istenen objenin kodu veya guid değeri</param>
        /// <returns>Result&lt;MaintenanceOrder&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.MaintenanceOrder>> GetInternalByIdAsync(string id)
        {
            Model.TResult<Model.NetOpenX.MaintenanceOrder> _result = new Model.TResult<Model.NetOpenX.MaintenanceOrder>();
            await Task.Run(() =>
            {
                _result = this.GetInternalById(id);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen MaintenanceOrder objesini yeni bir kayıt olarak ekler.
        /// </summary>
        /// <param name="restRecord">MaintenanceOrder tipindeki obje</param>
        /// <returns>Result&lt;MaintenanceOrder&gt;</returns>
        public Model.TResult<Model.NetOpenX.MaintenanceOrder> PostInternal(Model.NetOpenX.MaintenanceOrder restRecord)
        {
            // New orders are posted to the collection path. The code travels only inside
            // restRecord.
            return base.basePostInternal<Model.NetOpenX.MaintenanceOrder, Model.TResult<Model.NetOpenX.MaintenanceOrder>>(restRecord, "MaintenanceOrders/", true);
        }

        /// <summary>
        /// Belirtilen MaintenanceOrder objesini yeni bir kayıt olarak ekler.
        /// </summary>
        /// <param name="restRecord">MaintenanceOrder tipindeki obje</param>
        /// <returns>Result&lt;MaintenanceOrder&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.MaintenanceOrder>> PostInternalAsync(Model.NetOpenX.MaintenanceOrder restRecord)
        {
            Model.TResult<Model.NetOpenX.MaintenanceOrder> _result = new Model.TResult<Model.NetOpenX.MaintenanceOrder>();
            await Task.Run(() =>
            {
                _result = PostInternal(restRecord);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen kodlu MaintenanceOrder kaydının bilgilerini değiştirir.
        /// </summary>
        /// <param name="id">Obje kodu</param>
        /// <param name="restRecord">guncellenecek MaintenanceOrder tipindeki obje</param>
        /// <returns>Result&lt;MaintenanceOrder&gt;</returns>
        public Model.TResult<Model.NetOpenX.MaintenanceOrder> PutInternal(string id, Model.NetOpenX.MaintenanceOrder restRecord)
        {
            // The path is built from id alone, and restRecord is sent as the body. A null id sends
            // the body to "MaintenanceOrders//". Unlike the post methods, no third argument is
            // passed to the base helper.
            return base.basePutInternal<Model.NetOpenX.MaintenanceOrder, Model.TResult<Model.NetOpenX.MaintenanceOrder>>(restRecord, string.Format("MaintenanceOrders/{0}/", id));
        }

        /// <summary>
        /// Belirtilen kodlu MaintenanceOrder kaydının bilgilerini değiştirir.
        /// </summary>
        /// <param name="id">Obje kodu</param>
        /// <param name="restRecord">guncellenecek MaintenanceOrder tipindeki obje</param>
        /// <returns>Result&lt;MaintenanceOrder&gt;</returns>
        public async Task<Model.TResult<Model.NetOpenX.MaintenanceOrder>> PutInternalAsync(string id, Model.NetOpenX.MaintenanceOrder restRecord)
        {
            Model.TResult<Model.NetOpenX.MaintenanceOrder> _result = new Model.TResult<Model.NetOpenX.MaintenanceOrder>();
            await Task.Run(() =>
            {
                _result = this.PutInternal(id, restRecord);
            });
            return _result;
        }

        /// <summary>
        /// Belirtilen kodlu MaintenanceOrder kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek MaintenanceOrder kodu</param>
        /// <returns>Result&lt;string&gt;</returns>
        public Model.TResult<string> DeleteInternalById(string id)
        {
            // Deletes the whole order, using the same path shape as GetInternalById.
            return base.baseDeleteInternal<Model.TResult<string>>(string.Format("MaintenanceOrders/{0}/", id));
        }

        /// <summary>
        /// Belirtilen kodlu MaintenanceOrder kaydını siler.
        /// </summary>
        /// <param name="id">Silinecek MaintenanceOrder kodu</param>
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
        /// Belirtilen bakım kaydını siler
        /// </summary>
        /// <param name="restRecord">MaintenanceProcedureParam tipli parametre</param>
        /// <returns>Result&lt;string&gt;</returns>
        public Model.TResult<string> DeleteMaintenanceOrderProcedure(Model.Custom.MaintenanceProcedureParam restRecord)
        {
            // Removes a single procedure rather than the whole order. Its key is a parameter
            // object, so it is posted as a body to an action path instead of being built into the
            // URL. These action paths have no trailing slash.
            return base.basePostInternal<Model.Custom.MaintenanceProcedureParam, Model.TResult<string>>(restRecord, "MaintenanceOrders/DeleteMaintenanceOrderProcedure", true);
        }

        /// <summary>
        /// Belirtilen bakım kaydına ait materiyali siler
        /// </summary>
        /// <param name="restRecord">MaintenanceProcedureItemParam tipli parametre</param>
        /// <returns>Result&lt;string&gt;</returns>
        public Model.TResult<string> DeleteMaintenanceOrderProcedureItem(Model.Custom.MaintenanceProcedureItemParam restRecord)
        {
            // Removes a material item under a procedure. It follows the same
            // POST-with-parameter-object pattern, using MaintenanceProcedureItemParam.
            return base.basePostInternal<Model.Custom.MaintenanceProcedureItemParam, Model.TResult<string>>(restRecord, "MaintenanceOrders/DeleteMaintenanceOrderProcedureItem", true);
        }

        /// <summary>
        /// Belirtilen bakım kaydına ait personeli siler
        /// </summary>
        /// <param name="restRecord">MaintenanceProcedureEmployeeParam tipli parametre</param>
        /// <returns>Result&lt;string&gt;</returns>
        public Model.TResult<string> DeleteMaintenanceOrderProcedureEmployee(Model.Custom.MaintenanceProcedureEmployeeParam restRecord)
        {
            // Removes an employee assignment under a procedure. It follows the same
            // POST-with-parameter-object pattern, using MaintenanceProcedureEmployeeParam.
            return base.basePostInternal<Model.Custom.MaintenanceProcedureEmployeeParam, Model.TResult<string>>(restRecord, "MaintenanceOrders/DeleteMaintenanceOrderProcedureEmployee", true);
        }
    }
}
