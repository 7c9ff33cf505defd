/*
 * Exposes REST endpoints that read and save document-locking settings for five record kinds:
 * production order, BOM, maintenance order, GL slip and item slip. It also has two endpoints that
 * return Swagger descriptions. Each Get/Save action stores its request body in the task parameters
 * under "dto" and queues the private worker of the same name on ThreadPoolManager.Self with the
 * caller's JLogin. It then blocks until that worker's HttpResponseMessage arrives or the
 * configured timeout runs out. Workers build a BelgeKilitlemeBll from the task parameters, call
 * the matching method and return its result in a 200 response. Failures inside that business call
 * still answer 200, with a TResult tagged GeneralException; failures outside it go through
 * ReturnInternalServerError or ReturnError.
 */
using System;
using System.Web.Http;
using System.Net.Http;
using System.Net;
using Swashbuckle.Swagger.Annotations;

using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Service.Helper.Extensions;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web.Http.Description;


namespace NetOpenX.Rest.Service.Controllers
{
	///<summary>
	///NetOpenX.DocumentLocking nesnesi için iş metodlarını barındırır.
	///</summary>
    public class DocumentLocking_v2_Controller : BaseController
    {
		///<summary>
		///NetOpenX.DocumentLocking nesnesinin Swagger dökümantasyonunu alır
		///</summary>
		///<returns>HttpResponseMessage</returns>
		[HttpGet(), Route("api/v2/definitions/DocumentLocking"), ResponseType(typeof(JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
		{
			// Builds the model description directly from the DocumentLocking model type through
			// ModelCommon.GetRestObjectDescription. This runs on the request thread, with no
			// thread-pool hop and no Authorize attribute, so callers need no login.
			try
			{
				var taskParameters = GetUnAuthTaskParam;

                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.DocumentLocking)));
			}
			catch (Exception ex)
			{
				// A failure still answers 200. The error travels in a TResult<String> tagged
				// GeneralException together with the exception, so callers must inspect the body
				// rather than the status code.
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorHelper.ErrorCode.GeneralException, ex));
			}
		}


		///<summary>
		///NetOpenX.DocumentLocking nesnesinin service swagger dökümanını alır
		///</summary>
		///<returns>HttpResponseMessage</returns>
		[HttpGet(), Route("api/v2/services/DocumentLocking"), ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetServiceSwagger()
		{
			// Unlike the Get/Save actions, this calls GetInternalSwagger synchronously on the
			// request thread and uses the unauthenticated task parameters.
			try
			{
				var taskParameters = GetUnAuthTaskParam;
				// The explicit cast throws InvalidCastException if the helper returns anything but
				// an HttpResponseMessage, and that exception falls into the catch below.
				return (HttpResponseMessage)GetInternalSwagger(taskParameters);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// Looks up the service-level Swagger text through SwaggerHelper.Self, keyed by the service
		/// name "DocumentLocking" and version "v2". A found document becomes a string response and
		/// an unassigned result becomes 404. If taskParameters is null or not a TaskParams, the
		/// method returns a 500 error without doing the lookup.
		/// </summary>
		private object GetInternalSwagger(object taskParameters)
		{
			TaskParams restTaskParam = taskParameters as TaskParams;
			if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
			{
				try
				{
                    var s = SwaggerHelper.Self.GetServiceDescription("DocumentLocking", "v2", restTaskParam);

					if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(s))
						return ReturnStringResponse(s);
					return ReturnError(HttpStatusCode.NotFound);
				}
				catch (Exception ex)
				{
					// Here an exception produces a real 500 status carrying only ex.Message.
					// Describe, by contrast, answers 200 and wraps the error in a TResult.
					return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			else
                return ReturnError(HttpStatusCode.InternalServerError);
		}

        /// <summary>
        /// Kumanda No| Üretim emri bilgisi için kullanıldı
        /// </summary>
        /// <param name="restParam">restModel NetOpenX.ProductionOrderLocking nesnesi</param>
        /// <returns>restModel NetOpenX.ProductionOrderLocking nesnesi</returns>
        [HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/GetProductionOrderLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ProductionOrderLocking>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetProductionOrderLocking(ProductionOrderLockingParam restParam)
        {
            // Every Get/Save action in this controller follows this flow: store the body as "dto",
            // queue the same-named private worker with the caller's JLogin, then wait on the
            // request thread for the worker's response.
            try
            {
                var taskParameters = GetTaskParam;
                // The business layer is constructed from TaskParams alone, so the posted
                // ProductionOrderLockingParam reaches the worker only through this "dto" entry.
                taskParameters.Add("dto", restParam);
                // The "as JLogin" cast gives null instead of throwing when the "auth" entry is
                // missing or has another type. The method group binds to the private
                // object(object) overload, because this public action's typed parameter cannot
                // convert to the work-item delegate.
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(GetProductionOrderLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
                // Blocks for at most Constant.TimeoutForThreadsAsMilliSeconds. Any exception
                // raised while queuing or waiting lands in the catch below, and the cast expects
                // the worker to hand back an HttpResponseMessage.
                return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Errors at this level bypass the TResult envelope and go straight to the base
                // controller's ReturnInternalServerError.
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Runs on a pool thread but still builds its answer through this controller's Request.
        /// That works because the public action stays blocked on GetResult until this method
        /// returns.
        /// </summary>
        private object GetProductionOrderLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            // isAssigned guards the as-cast above. A null or non-TaskParams state skips the
            // business call entirely and yields ReturnError with InternalServerError.
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    // A new BelgeKilitlemeBll is built for each call from the whole TaskParams, so
                    // the dto and the caller's context reach it together. Nothing is shared
                    // between requests here.
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.GetProductionOrderLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // A business failure is reported as 200 with a TResult<ProductionOrderLocking>
                    // holding GeneralException and the caught exception. This matches the response
                    // type declared on the route.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ProductionOrderLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }  

        /// <summary>
        /// Kumanda No| Üretim emri bilgisi için kullanıldı
        /// </summary>
        /// <param name="restParam">restModel NetOpenX.ProductionOrderLocking nesnesi</param>
        /// <returns>restModel NetOpenX.ProductionOrderLocking nesnesi</returns>
        [HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/SaveProductionOrderLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ProductionOrderLocking>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveProductionOrderLocking(NetOpenX.Rest.Model.NetOpenX.ProductionOrderLocking restParam)
        {
            // Same flow as GetProductionOrderLocking, except that the body is the full
            // ProductionOrderLocking model rather than a Param object.
            try
            {
                var taskParameters = GetTaskParam;
                // The model goes into the same "dto" slot that the Get action uses for its
                // parameter object.
                taskParameters.Add("dto", restParam);
                // The method group binds to the private object(object) SaveProductionOrderLocking
                // worker, not to this public action.
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(SaveProductionOrderLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
                return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Each worker in this file repeats the same guard, BLL construction and error wrapping. A
        /// change to that handling therefore has to be made in every one of them.
        /// </summary>
        private object SaveProductionOrderLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.SaveProductionOrderLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // Even on a failed save the status is 200; the GeneralException inside the
                    // TResult<ProductionOrderLocking> is the only sign of the failure.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ProductionOrderLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }         
		/// <summary>
		/// Kumanda No| Ürün Reçetesi bilgisi için kullanıldı
		/// </summary>
		/// <param name="restParam">restModel NetOpenX.BOMLocking nesnesi</param>
		/// <returns>restModel NetOpenX.BOMLocking nesnesi</returns>
		[HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/GetBOMLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.BOMLocking>))]
		[ActionSwaggerDescription("Genel|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetBOMLocking(BOMLockingParam restParam)
		{
			// The BOM read endpoint takes a BOMLockingParam body. It otherwise follows the
			// queue-and-wait flow of GetProductionOrderLocking.
			try
			{
				var taskParameters = GetTaskParam;
                // The parameter object reaches BelgeKilitlemeBll only through this "dto" entry.
                taskParameters.Add("dto", restParam);
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(GetBOMLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
				return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
                return ReturnInternalServerError(ex);
			}
		}

        /// <summary>
        /// Worker for GetBOMLocking. A missing or non-TaskParams state returns ReturnError with
        /// 500; otherwise BelgeKilitlemeBll.GetBOMLocking supplies the 200 response body.
        /// </summary>
        private object GetBOMLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.GetBOMLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // The error envelope is typed as TResult<BOMLocking> to match the route's
                    // declared response type, while the status stays 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BOMLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }  

        /// <summary>
        /// Kumanda No| Ürün Reçetesi bilgisi için kullanıldı
        /// </summary>
        /// <param name="restParam">restModel NetOpenX.BOMLocking nesnesi</param>
        /// <returns>restModel NetOpenX.BOMLocking nesnesi</returns>
        [HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/SaveBOMLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.BOMLocking>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveBOMLocking(NetOpenX.Rest.Model.NetOpenX.BOMLocking restParam)
        {
            // The BOM save endpoint accepts the full BOMLocking model as its body and waits on the
            // pool worker within the same timeout as the other actions.
            try
            {
                var taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                // The caller's JLogin goes along with the work item. It is null when the "auth"
                // entry is absent or has another type.
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(SaveBOMLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
                return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        private object SaveBOMLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    // Only this call differs from the Get worker; the result is passed through
                    // unchanged as the 200 body.
                    var result = restBLL.SaveBOMLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // A save failure reaches the client as 200 with a TResult<BOMLocking> carrying
                    // GeneralException.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BOMLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }         
		/// <summary>
		/// Kumanda No| Bakım Emri bilgisi için kullanıldı
		/// </summary>
		/// <param name="restParam">restModel NetOpenX.MaintenanceOrderLocking nesnesi</param>
		/// <returns>restModel NetOpenX.MaintenanceOrderLocking nesnesi</returns>
		[HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/GetMaintenanceOrderLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.MaintenanceOrderLocking>))]
		[ActionSwaggerDescription("Genel|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetMaintenanceOrderLocking(MaintenanceOrderLockingParam restParam)
		{
			// The maintenance-order read endpoint takes a MaintenanceOrderLockingParam body and
			// waits synchronously for the GetMaintenanceOrderLocking worker.
			try
			{
				var taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                // The overload with the object(object) signature is the one queued here; the
                // public action cannot be passed to the pool.
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(GetMaintenanceOrderLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
				return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
                return ReturnInternalServerError(ex);
			}
		}

        /// <summary>
        /// Like the other workers, it answers through the controller's Request from a pool thread
        /// while the calling action waits.
        /// </summary>
        private object GetMaintenanceOrderLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.GetMaintenanceOrderLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // The failure envelope is a TResult<MaintenanceOrderLocking> with
                    // GeneralException, still sent with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.MaintenanceOrderLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }  

        /// <summary>
        /// Kumanda No| Bakım Emri bilgisi için kullanıldı
        /// </summary>
        /// <param name="restParam">restModel NetOpenX.MaintenanceOrderLocking nesnesi</param>
        /// <returns>restModel NetOpenX.MaintenanceOrderLocking nesnesi</returns>
        [HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/SaveMaintenanceOrderLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.MaintenanceOrderLocking>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveMaintenanceOrderLocking(NetOpenX.Rest.Model.NetOpenX.MaintenanceOrderLocking restParam)
        {
            // The maintenance-order save endpoint receives the full MaintenanceOrderLocking model
            // and waits for the SaveMaintenanceOrderLocking worker.
            try
            {
                var taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(SaveMaintenanceOrderLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
                return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Worker for the maintenance-order save. Missing task parameters give ReturnError with
        /// 500, a business exception gives 200 with a TResult error, and success gives 200 with the
        /// BLL result.
        /// </summary>
        private object SaveMaintenanceOrderLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.SaveMaintenanceOrderLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.MaintenanceOrderLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }         
		/// <summary>
		/// Kumanda No| Fiş bilgisi için kullanıldı
		/// </summary>
		/// <param name="restParam">restModel NetOpenX.GLSlipsLocking nesnesi</param>
		/// <returns>restModel NetOpenX.GLSlipsLocking nesnesi</returns>
		[HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/GetGLSlipsLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.GLSlipsLocking>))]
		[ActionSwaggerDescription("Genel|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetGLSlipsLocking(GLSlipsLockingParam restParam)
		{
			// The GL slip read endpoint takes a GLSlipsLockingParam body; the queuing, timeout and
			// outer error handling match the other actions.
			try
			{
				var taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                // Queues the private GetGLSlipsLocking worker with the caller's JLogin. The result
                // is cast back to HttpResponseMessage after the wait.
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(GetGLSlipsLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
				return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
                return ReturnInternalServerError(ex);
			}
		}

        /// <summary>
        /// Worker for GetGLSlipsLocking. It creates its own BelgeKilitlemeBll from the TaskParams
        /// and returns BelgeKilitlemeBll.GetGLSlipsLocking's result as the 200 body.
        /// </summary>
        private object GetGLSlipsLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.GetGLSlipsLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // Errors are wrapped in a TResult<GLSlipsLocking> tagged GeneralException,
                    // with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.GLSlipsLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }  

        /// <summary>
        /// Kumanda No| Fiş bilgisi için kullanıldı
        /// </summary>
        /// <param name="restParam">restModel NetOpenX.GLSlipsLocking nesnesi</param>
        /// <returns>restModel NetOpenX.GLSlipsLocking nesnesi</returns>
        [HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/SaveGLSlipsLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.GLSlipsLocking>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveGLSlipsLocking(NetOpenX.Rest.Model.NetOpenX.GLSlipsLocking restParam)
        {
            // The GL slip save endpoint receives the full GLSlipsLocking model instead of a Param
            // object.
            try
            {
                var taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(SaveGLSlipsLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
                return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Mirrors GetGLSlipsLocking but calls SaveGLSlipsLocking on the business object.
        /// </summary>
        private object SaveGLSlipsLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.SaveGLSlipsLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // A failed save still answers 200; clients detect it from the GeneralException
                    // code in the TResult<GLSlipsLocking>.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.GLSlipsLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }         
		/// <summary>
		/// Kumanda No| Stok  Fişi bilgisi için kullanıldı
		/// </summary>
		/// <param name="restParam">restModel NetOpenX.ItemSlipsLocking nesnesi</param>
		/// <returns>restModel NetOpenX.ItemSlipsLocking nesnesi</returns>
		[HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/GetItemSlipsLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlipsLocking>))]
		[ActionSwaggerDescription("Genel|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetItemSlipsLocking(ItemSlipsLockingParam restParam)
		{
			// The item slip read endpoint takes an ItemSlipsLockingParam body and waits on the
			// pool worker for at most Constant.TimeoutForThreadsAsMilliSeconds.
			try
			{
				var taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                // The method group again resolves to the private worker, because that worker's
                // object parameter fits the work-item delegate.
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(GetItemSlipsLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
				return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
                return ReturnInternalServerError(ex);
			}
		}

        /// <summary>
        /// Worker for GetItemSlipsLocking. A null or non-TaskParams state returns ReturnError with
        /// 500 before any business object is created.
        /// </summary>
        private object GetItemSlipsLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.GetItemSlipsLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // Business errors come back as 200 with a TResult<ItemSlipsLocking> carrying
                    // GeneralException and the exception.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlipsLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }  

        /// <summary>
        /// Kumanda No| Stok  Fişi bilgisi için kullanıldı
        /// </summary>
        /// <param name="restParam">restModel NetOpenX.ItemSlipsLocking nesnesi</param>
        /// <returns>restModel NetOpenX.ItemSlipsLocking nesnesi</returns>
        [HttpPost()]
        [Authorize()]
        [Route("api/v2/DocumentLocking/SaveItemSlipsLocking"), ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlipsLocking>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveItemSlipsLocking(NetOpenX.Rest.Model.NetOpenX.ItemSlipsLocking restParam)
        {
            // The item slip save endpoint receives the full ItemSlipsLocking model and stores it
            // under "dto" like every other action here.
            try
            {
                var taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                Amib.Threading.IWorkItemResult<object> workItemResult = ThreadPoolManager.Self.QueueWorkItem(SaveItemSlipsLocking, taskParameters, taskParameters.Get("auth") as JLogin, false);
                return (HttpResponseMessage)workItemResult.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Last worker in the file. Like the others, it keeps no state between calls and builds a
        /// new BelgeKilitlemeBll for each request.
        /// </summary>
        private object SaveItemSlipsLocking(object taskParameters)
        {
            TaskParams restTaskParam = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(restTaskParam))
            {
                try
                {
                    var restBLL = new BelgeKilitlemeBll(restTaskParam);
                    var result = restBLL.SaveItemSlipsLocking();
                    return Request.CreateResponse(HttpStatusCode.OK , result);
                }
                catch (Exception funcEx)
                {
                    // A failed item slip save answers 200 with a TResult<ItemSlipsLocking> tagged
                    // GeneralException, so only the body shows the failure.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemSlipsLocking>(ErrorHelper.ErrorCode.GeneralException, funcEx));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }         
    }
}
