/*
 * Client-side wrapper for the document-locking endpoints, covering five record kinds:
 * ProductionOrderLocking, BOMLocking, MaintenanceOrderLocking, GLSlipsLocking and
 * ItemSlipsLocking. For each kind there is a Get that posts a parameter object and a Save that
 * posts the locking record itself. Every call goes through the inherited basePostInternal with a
 * route under "DocumentLocking/", and each reply comes back typed as TResult of the locking
 * record. Each synchronous method has an Async twin that only runs it on the thread pool, so the
 * twins add no state of their own.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
	public class DocumentLockingManager:BaseManager
	{
	
	    public const string BASEURL = "DocumentLocking";
     
		/// <summary>
		/// Hands the OAuth2 data straight to BaseManager; this class declares no fields, so one
		/// instance can serve every call below.
		/// </summary>
		public DocumentLockingManager(oAuth2 oAuth2Data) : base (oAuth2Data)
		{
		}

		/// <summary>
		/// Reads the endpoint description through baseDescription on the describe route, which
		/// keeps its trailing slash, and returns whatever string that call yields.
		/// </summary>
		public string Describe()
        {
            return baseDescription($"DocumentLocking/describe/");
        }

 
        /// <summary>
        /// Get is a POST here: the ProductionOrderLockingParam travels as the body, so lookup
        /// criteria belong in the parameter object, not in the URL.
        /// </summary>
        public TResult<ProductionOrderLocking> GetProductionOrderLocking(ProductionOrderLockingParam restParam)
        {	
	         return this.basePostInternal<ProductionOrderLockingParam, TResult<ProductionOrderLocking>>(restParam, $"DocumentLocking/GetProductionOrderLocking");
        }
        
		/// <summary>
		/// Runs the synchronous call on a thread-pool thread via Task.Run. The lambda overwrites
		/// the placeholder TResult, and an exception from the call is not caught here, so it
		/// rethrows at the caller's await.
		/// </summary>
		public async Task<TResult<ProductionOrderLocking>> GetProductionOrderLockingAsync(ProductionOrderLockingParam restParam)
        {			
            var response = new TResult<ProductionOrderLocking>();
            await Task.Run(() =>  { response = GetProductionOrderLocking(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// Sends the whole ProductionOrderLocking record as the body, and the generic arguments
        /// type the reply as the same record wrapped in TResult.
        /// </summary>
        public TResult<ProductionOrderLocking> SaveProductionOrderLocking(ProductionOrderLocking restParam)
        {	
	         return this.basePostInternal<ProductionOrderLocking, TResult<ProductionOrderLocking>>(restParam, $"DocumentLocking/SaveProductionOrderLocking");
        }
        
		/// <summary>
		/// Takes no cancellation token; the blocking request is simply moved off the caller's
		/// thread and awaited.
		/// </summary>
		public async Task<TResult<ProductionOrderLocking>> SaveProductionOrderLockingAsync(ProductionOrderLocking restParam)
        {			
            var response = new TResult<ProductionOrderLocking>();
            await Task.Run(() =>  { response = SaveProductionOrderLocking(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// The second generic argument fixes the reply as TResult&lt;BOMLocking&gt;, so it must be
        /// changed together with the route if the endpoint's result type changes.
        /// </summary>
        public TResult<BOMLocking> GetBOMLocking(BOMLockingParam restParam)
        {	
	         return this.basePostInternal<BOMLockingParam, TResult<BOMLocking>>(restParam, $"DocumentLocking/GetBOMLocking");
        }
        
		public async Task<TResult<BOMLocking>> GetBOMLockingAsync(BOMLockingParam restParam)
        {			
            var response = new TResult<BOMLocking>();
            await Task.Run(() =>  { response = GetBOMLocking(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// Save posts the BOMLocking record itself rather than a separate parameter type, unlike
        /// GetBOMLocking.
        /// </summary>
        public TResult<BOMLocking> SaveBOMLocking(BOMLocking restParam)
        {	
	         return this.basePostInternal<BOMLocking, TResult<BOMLocking>>(restParam, $"DocumentLocking/SaveBOMLocking");
        }
        
		public async Task<TResult<BOMLocking>> SaveBOMLockingAsync(BOMLocking restParam)
        {			
            var response = new TResult<BOMLocking>();
            await Task.Run(() =>  { response = SaveBOMLocking(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// Same Get-by-POST shape as the other kinds: the MaintenanceOrderLockingParam body selects
        /// the record, and the reply is a TResult&lt;MaintenanceOrderLocking&gt;.
        /// </summary>
        public TResult<MaintenanceOrderLocking> GetMaintenanceOrderLocking(MaintenanceOrderLockingParam restParam)
        {	
	         return this.basePostInternal<MaintenanceOrderLockingParam, TResult<MaintenanceOrderLocking>>(restParam, $"DocumentLocking/GetMaintenanceOrderLocking");
        }
        
		public async Task<TResult<MaintenanceOrderLocking>> GetMaintenanceOrderLockingAsync(MaintenanceOrderLockingParam restParam)
        {			
            var response = new TResult<MaintenanceOrderLocking>();
            await Task.Run(() =>  { response = GetMaintenanceOrderLocking(restParam); });
            return response;
        }
        
        
        
        public TResult<MaintenanceOrderLocking> SaveMaintenanceOrderLocking(MaintenanceOrderLocking restParam)
        {	
	         return this.basePostInternal<MaintenanceOrderLocking, TResult<MaintenanceOrderLocking>>(restParam, $"DocumentLocking/SaveMaintenanceOrderLocking");
        }
        
		public async Task<TResult<MaintenanceOrderLocking>> SaveMaintenanceOrderLockingAsync(MaintenanceOrderLocking restParam)
        {			
            var response = new TResult<MaintenanceOrderLocking>();
            await Task.Run(() =>  { response = SaveMaintenanceOrderLocking(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// The route name and the method name match exactly, so "GetGLSlipsLocking" is appended
        /// literally after the "DocumentLocking/" prefix.
        /// </summary>
        public TResult<GLSlipsLocking> GetGLSlipsLocking(GLSlipsLockingParam restParam)
        {	
	         return this.basePostInternal<GLSlipsLockingParam, TResult<GLSlipsLocking>>(restParam, $"DocumentLocking/GetGLSlipsLocking");
        }
        
		public async Task<TResult<GLSlipsLocking>> GetGLSlipsLockingAsync(GLSlipsLockingParam restParam)
        {			
            var response = new TResult<GLSlipsLocking>();
            await Task.Run(() =>  { response = GetGLSlipsLocking(restParam); });
            return response;
        }
        
        
        
        public TResult<GLSlipsLocking> SaveGLSlipsLocking(GLSlipsLocking restParam)
        {	
	         return this.basePostInternal<GLSlipsLocking, TResult<GLSlipsLocking>>(restParam, $"DocumentLocking/SaveGLSlipsLocking");
        }
        
		public async Task<TResult<GLSlipsLocking>> SaveGLSlipsLockingAsync(GLSlipsLocking restParam)
        {			
            var response = new TResult<GLSlipsLocking>();
            await Task.Run(() =>  { response = SaveGLSlipsLocking(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// ItemSlipsLockingParam goes in as the body, and TResult&lt;ItemSlipsLocking&gt; comes
        /// out, like the other four Get methods.
        /// </summary>
        public TResult<ItemSlipsLocking> GetItemSlipsLocking(ItemSlipsLockingParam restParam)
        {	
	         return this.basePostInternal<ItemSlipsLockingParam, TResult<ItemSlipsLocking>>(restParam, $"DocumentLocking/GetItemSlipsLocking");
        }
        
		public async Task<TResult<ItemSlipsLocking>> GetItemSlipsLockingAsync(ItemSlipsLockingParam restParam)
        {			
            var response = new TResult<ItemSlipsLocking>();
            await Task.Run(() =>  { response = GetItemSlipsLocking(restParam); });
            return response;
        }
        
        
        
        public TResult<ItemSlipsLocking> SaveItemSlipsLocking(ItemSlipsLocking restParam)
        {	
	         return this.basePostInternal<ItemSlipsLocking, TResult<ItemSlipsLocking>>(restParam, $"DocumentLocking/SaveItemSlipsLocking");
        }
        
		/// <summary>
		/// This is the last Async twin and follows the same pattern: the placeholder is replaced by
		/// the synchronous result, and any exception surfaces at the await.
		/// </summary>
		public async Task<TResult<ItemSlipsLocking>> SaveItemSlipsLockingAsync(ItemSlipsLocking restParam)
        {			
            var response = new TResult<ItemSlipsLocking>();
            await Task.Run(() =>  { response = SaveItemSlipsLocking(restParam); });
            return response;
        }
    }
}
