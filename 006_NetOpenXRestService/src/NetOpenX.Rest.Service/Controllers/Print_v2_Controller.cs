/*
 * Exposes an ASP.NET Web API controller whose POST actions each return a print result as a
 * `TResult<byte[]>`. Each action takes its parameter object from the body, stores it in a
 * `TaskParams` under the "dto" key, and queues the matching private worker on `ThreadPoolManager`.
 * It then blocks until the worker returns or `Constant.TimeoutForThreadsAsMilliSeconds` runs out.
 * Each worker builds a `BasimBll` from those task params and calls its same-named method, so the
 * input reaches the business layer only through the shared `TaskParams`. Two GET actions build
 * their task params with `GetUnAuthTaskParam` and return a model description and a Swagger
 * description instead.
 */
using Amib.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
namespace NetOpenX.Rest.Service.Controllers
{
	/// <summary>
	/// Every action answers with an `HttpResponseMessage` built from `base.Request`, so these
	/// methods need a live request context.
	/// </summary>
	public class Print_v2_Controller : BaseController
	{
		/// <summary>
		/// Returns the metadata that `ModelCommon.GetRestObjectDescription` builds for the `Print`
		/// model type, not for this controller.
		/// </summary>
		[HttpGet]
		[Route("api/v2/definitions/Print")]
		[ResponseType(typeof(JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
		{
			try
			{
				TaskParams unAuthTaskParam = GetUnAuthTaskParam;
				// The type is fully qualified so it names the `Print` model in
				// `NetOpenX.Rest.Model.NetOpenX`, one of several namespaces imported here.
				return base.Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.Print)));
			}
			catch (Exception ex)
			{
				// Failures still come back as HTTP 200, with the exception wrapped as a
				// `ValidationException` `TResult`, so callers must check the body rather than the
				// status code.
				return base.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ValidationException, ex));
			}
		}

		/// <summary>
		/// Serves the Swagger text kept for service "Print", version "v2", through
		/// `GetInternalSwagger`.
		/// </summary>
		[HttpGet]
		[Route("api/v2/services/Print")]
		[ResponseType(typeof(JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetServiceSwagger()
		{
			try
			{
				TaskParams taskParams = GetUnAuthTaskParam;
				// The worker runs directly on the request thread here, not through the thread
				// pool, and its object result is cast back to `HttpResponseMessage`.
				return (HttpResponseMessage)GetInternalSwagger(taskParams);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// Takes `object` so it matches the worker shape the POST actions use. A `taskParameters`
		/// that is not a `TaskParams` becomes null through the `as` cast.
		/// </summary>
		private object GetInternalSwagger(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			// When the task params fail this check, control skips to the final line and the caller
			// gets 500.
			if (taskParams.isAssigned())
			{
				try
				{
					// The lookup key is the literal pair "Print" and "v2". Renaming the route or
					// version without changing these strings would make this return nothing.
					string serviceDescription = SwaggerHelper.Self.GetServiceDescription("Print", "v2", taskParams);
					if (serviceDescription.isAssigned())
					{
						return ReturnStringResponse(serviceDescription);
					}
					// An unassigned description, for example an empty or missing entry, gives 404
					// rather than an empty 200.
					return ReturnError(HttpStatusCode.NotFound);
				}
				catch (Exception ex)
				{
					// Unlike `Describe`, a failure here is reported as 500 with only the exception
					// message as the body.
					return base.Request.CreateResponse<string>(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			return ReturnError(HttpStatusCode.InternalServerError);
		}

		/// <summary>
		/// Requires authorization and hands the work to `GetInternalItemSlipsPrinting` on the pool.
		/// A successful body carries the bytes that `BasimBll.ItemSlipsPrinting` produces.
		/// </summary>
		[HttpPost]
		[Authorize]
		[Route("api/v2/Print/ItemSlipsPrinting")]
		[ResponseType(typeof(TResult<byte[]>))]
		[ActionSwaggerDescription("Genel|Basım", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage ItemSlipsPrinting(ItemSlipsPrintParam restParam)
		{
			try
			{
				TaskParams taskParam = GetTaskParam;
				// The worker receives only this `TaskParams`, so the body must travel inside it
				// under "dto"; `BasimBll` is constructed from the same object.
				taskParam.Add("dto", restParam);
				// The login stored under "auth" is passed with the work item; if that entry is not
				// a `JLogin` the `as` cast passes null. `GetResult` blocks this request thread for
				// at most the configured timeout.
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalItemSlipsPrinting, taskParam, (object)taskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
				// Anything thrown while reading task params, queuing or waiting ends here as a 500
				// response, unlike errors inside the worker.
				return ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// Runs on a pool thread but still builds its response from `base.Request`, the request of
		/// the action that queued it.
		/// </summary>
		private object GetInternalItemSlipsPrinting(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				HttpResponseMessage result;
				try
				{
					// Whatever `TResult` the business layer returns, success or reported failure,
					// is passed through unchanged with status 200.
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new BasimBll(taskParams).ItemSlipsPrinting());
				}
				catch (Exception ex)
				{
					// An exception from `BasimBll` is folded into a `ValidationException`
					// `TResult`, also with status 200, so the waiting action returns normally.
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.ValidationException, ex));
				}
				return result;
			}
			// Reached only when the queued argument did not yield an assigned `TaskParams`.
			return ReturnError(HttpStatusCode.InternalServerError);
		}

		/// <summary>
		/// Same flow as `ItemSlipsPrinting`, with a `GLSlipsPrintParam` body and
		/// `BasimBll.GLSlipsPrinting` doing the work.
		/// </summary>
		[HttpPost]
		[Authorize]
		[Route("api/v2/Print/GLSlipsPrinting")]
		[ResponseType(typeof(TResult<byte[]>))]
		[ActionSwaggerDescription("Genel|Basım", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GLSlipsPrinting(GLSlipsPrintParam restParam)
		{
			try
			{
				TaskParams taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalGLSlipsPrinting, taskParam, (object)taskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object GetInternalGLSlipsPrinting(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				HttpResponseMessage result;
				try
				{
					// The `BasimBll` instance is created per call from this request's task params,
					// so no state is shared between requests here.
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new BasimBll(taskParams).GLSlipsPrinting());
				}
				catch (Exception ex)
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.ValidationException, ex));
				}
				return result;
			}
			return ReturnError(HttpStatusCode.InternalServerError);
		}

		/// <summary>
		/// Same queue-and-wait flow for `CheckAndPNotesMainPrinting`, with a
		/// `CheckAndPNotesMainPrintParam` body stored as "dto".
		/// </summary>
		[HttpPost]
		[Authorize]
		[Route("api/v2/Print/CheckAndPNotesMainPrinting")]
		[ResponseType(typeof(TResult<byte[]>))]
		[ActionSwaggerDescription("Genel|Basım", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage CheckAndPNotesMainPrinting(CheckAndPNotesMainPrintParam restParam)
		{
			try
			{
				TaskParams taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalCheckAndPNotesMainPrinting, taskParam, (object)taskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// Mirrors the other print workers: 200 with the business result, 200 with a wrapped
		/// exception, or 500 if the task params are unassigned.
		/// </summary>
		private object GetInternalCheckAndPNotesMainPrinting(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				HttpResponseMessage result;
				try
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new BasimBll(taskParams).CheckAndPNotesMainPrinting());
				}
				catch (Exception ex)
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.ValidationException, ex));
				}
				return result;
			}
			return ReturnError(HttpStatusCode.InternalServerError);
		}

		/// <summary>
		/// Same flow for `SafeDepositsPrinting`, taking a `SafeDepositPrintParam` body.
		/// </summary>
		[HttpPost]
		[Authorize]
		[Route("api/v2/Print/SafeDepositsPrinting")]
		[ResponseType(typeof(TResult<byte[]>))]
		[ActionSwaggerDescription("Genel|Basım", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage SafeDepositsPrinting(SafeDepositPrintParam restParam)
		{
			try
			{
				TaskParams taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalSafeDepositsPrinting, taskParam, (object)taskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object GetInternalSafeDepositsPrinting(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				HttpResponseMessage result;
				try
				{
					// `BasimBll.SafeDepositsPrinting` reads its input from the task params passed
					// to the constructor, not from a method argument.
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new BasimBll(taskParams).SafeDepositsPrinting());
				}
				catch (Exception ex)
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.ValidationException, ex));
				}
				return result;
			}
			return ReturnError(HttpStatusCode.InternalServerError);
		}

		/// <summary>
		/// Same flow for `StatementsHeaderPrinting`, with a `StatementsHeaderPrintParam` body.
		/// </summary>
		[HttpPost]
		[Authorize]
		[Route("api/v2/Print/StatementsHeaderPrinting")]
		[ResponseType(typeof(TResult<byte[]>))]
		[ActionSwaggerDescription("Genel|Basım", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage StatementsHeaderPrinting(StatementsHeaderPrintParam restParam)
		{
			try
			{
				TaskParams taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalStatementsHeaderPrinting, taskParam, (object)taskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// A timeout in the caller's `GetResult` does not stop this worker; only the waiting side
		/// gives up.
		/// </summary>
		private object GetInternalStatementsHeaderPrinting(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				HttpResponseMessage result;
				try
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new BasimBll(taskParams).StatementsHeaderPrinting());
				}
				catch (Exception ex)
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.ValidationException, ex));
				}
				return result;
			}
			return ReturnError(HttpStatusCode.InternalServerError);
		}

		/// <summary>
		/// Documented under the "Lojistik/Satış|Fatura|Kayıt" Swagger group rather than
		/// "Genel|Basım". The flow is unchanged.
		/// </summary>
		[HttpPost]
		[Authorize]
		[Route("api/v2/Print/ItemSlipsItemsBatchBarcodePrinting")]
		[ResponseType(typeof(TResult<byte[]>))]
		[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage ItemSlipsItemsBatchBarcodePrinting(ItemSlipsItemsBatchBarcodePrintParam restParam)
		{
			try
			{
				TaskParams taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				// The method group shares its name with this action. The compiler picks the
				// private `object(object)` overload because it is the one that fits the work-item
				// delegate.
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ItemSlipsItemsBatchBarcodePrinting, taskParam, (object)taskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// Because this worker has the same name as the public action, changing either signature so
		/// both fit the delegate would make the queued call ambiguous.
		/// </summary>
		private object ItemSlipsItemsBatchBarcodePrinting(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				HttpResponseMessage result;
				try
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new BasimBll(taskParams).ItemSlipsItemsBatchBarcodePrinting());
				}
				catch (Exception ex)
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.ValidationException, ex));
				}
				return result;
			}
			return ReturnError(HttpStatusCode.InternalServerError);
		}

		/// <summary>
		/// Same flow for a single-item barcode print, also grouped under
		/// "Lojistik/Satış|Fatura|Kayıt", with an `ItemSlipsItemBarcodePrintParam` body.
		/// </summary>
		[HttpPost]
		[Authorize]
		[Route("api/v2/Print/ItemSlipsItemBarcodePrinting")]
		[ResponseType(typeof(TResult<byte[]>))]
		[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage ItemSlipsItemBarcodePrinting(ItemSlipsItemBarcodePrintParam restParam)
		{
			try
			{
				TaskParams taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ItemSlipsItemBarcodePrinting, taskParam, (object)taskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// Also an overload of its public action. As above, the `object` parameter and return type
		/// are what make it the one queued.
		/// </summary>
		private object ItemSlipsItemBarcodePrinting(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				HttpResponseMessage result;
				try
				{
					// Delegates to `BasimBll.ItemSlipsItemBarcodePrinting` and returns its
					// `TResult` with status 200.
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new BasimBll(taskParams).ItemSlipsItemBarcodePrinting());
				}
				catch (Exception ex)
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.ValidationException, ex));
				}
				return result;
			}
			return ReturnError(HttpStatusCode.InternalServerError);
		}

		/// <summary>
		/// Same flow for `ItemBarcodePrinting`, taking an `ItemBarcodePrintingParam` body and using
		/// the usual `GetInternal` worker name.
		/// </summary>
		[HttpPost]
		[Authorize]
		[Route("api/v2/Print/ItemBarcodePrinting")]
		[ResponseType(typeof(TResult<byte[]>))]
		[ActionSwaggerDescription("Genel|Basım", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage ItemBarcodePrinting(ItemBarcodePrintingParam restParam)
		{
			try
			{
				TaskParams taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalItemBarcodePrinting, taskParam, (object)taskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// Like the other workers, it reports business failures in the body with 200 and keeps 500
		/// for unassigned task params.
		/// </summary>
		private object GetInternalItemBarcodePrinting(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (taskParams.isAssigned())
			{
				HttpResponseMessage result;
				try
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new BasimBll(taskParams).ItemBarcodePrinting());
				}
				catch (Exception ex)
				{
					result = base.Request.CreateResponse<TResult<byte[]>>(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.ValidationException, ex));
				}
				return result;
			}
			return ReturnError(HttpStatusCode.InternalServerError);
		}
	}
}
