/*
 * Serves the v2 ItemCountingProcessing REST routes: list, get by id, create, delete, process a
 * counting into item transactions, and cancel that processing. It also has two routes without an
 * Authorize attribute that return the model description and the service swagger. Each data action
 * takes task parameters from the base controller and adds the route value or body under "id" or
 * "dto". The Get actions always hand these to a private worker on ThreadPoolManager and block on
 * its result for up to Constant.TimeoutForThreadsAsMilliSeconds. The write actions do the same
 * unless a transaction has begun, in which case they only record a TransactionItem. Each worker
 * builds a fresh StokSayimIslemeBll from the same parameters and wraps its result, or any
 * exception, in a 200 response.
 */
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;

namespace NetOpenX.Rest.Service.Controllers
{
	/// <summary>
	/// GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin, AddTransaction, ReturnError,
	/// ReturnStringResponse and ReturnInternalServerError are not declared in this class, so they
	/// come from BaseController.
	/// </summary>
	public class ItemCountingProcessing_v2_Controller : BaseController
	{
		#region HTTP Methods

		[HttpGet]
		[Authorize]
		[Route("api/v2/ItemCountingProcessing")]
		[ResponseType(typeof(TSelectData<ItemCountingProcessing>))]
		[ActionSwaggerDescription("Lojistik/Satış|Stok|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get()
		{
			try
			{
				// Every action starts from this parameter set, which already carries an "auth"
				// entry; actions then add their own keys to it before handing it on.
				var taskParam = GetTaskParam;
				// The "auth" entry is passed separately as a JLogin so the queued work item gets
				// the caller's login alongside the parameters.
				var task = ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParam, taskParam.Get("auth") as JLogin);
				// GetResult waits at most the configured timeout. The cast is needed because
				// workers return object. Failures while queueing or waiting fall to the catch
				// below as a 500.
				return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds); 
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		[HttpGet]
		[Authorize]
		[Route("api/v2/ItemCountingProcessing/{*id}")]
		[ResponseType(typeof(TResult<ItemCountingProcessing>))]
		[ActionSwaggerDescription("Lojistik/Satış|Stok|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get(string id)
		{
			try
			{
				var taskParam = GetTaskParam;
				// The catch-all {*id} route can leave a trailing slash, which is stripped here:
				// "ABC/" becomes "ABC". Inner slashes survive, so "A/B/" becomes "A/B".
				taskParam.Add("id", id.TrimEnd('/'));
				var task = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParam, taskParam.Get("auth") as JLogin);
				return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds); 
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		[HttpPost]
		[Authorize]
		[Route("api/v2/ItemCountingProcessing")]
		[ResponseType(typeof(TResult<ItemCountingProcessing>))]
		[ActionSwaggerDescription("Lojistik/Satış|Stok|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Post(ItemCountingProcessing restRecord)
		{
			try
			{
				var taskParam = GetTaskParam;
				taskParam.Add("dto", restRecord);
				// While a transaction is open, nothing runs now. The call is stored as an
				// assembly-qualified class name plus a method name, together with this same
				// parameter set, and the client gets 200 with the TransactionBegin code.
				// FunctionName must stay in step with the method names on StokSayimIslemeBll.
				if (IsTransactionBegin)
				{
				  AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.StokSayimIslemeBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParam,   ReturnValue = "TResult<ItemCountingProcessing>" });
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ItemCountingProcessing>(ErrorHelper.ErrorCode.TransactionBegin));
				}
				
				// Outside a transaction, the record is saved right away through the worker below,
				// and the caller waits for it as in Get.
				var task = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParam, taskParam.Get("auth") as JLogin);
				return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds); 
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		[HttpDelete]
		[Authorize]
 		[Route("api/v2/ItemCountingProcessing/{*id}")]
		[ResponseType(typeof(TResult<string>))]
		[ActionSwaggerDescription("Lojistik/Satış|Stok|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Delete(string id)
		{
			try
			{
				var taskParam = GetTaskParam;
				// The same slash trimming as Get by id is applied, so that the recorded
				// transaction and the direct call both see the trimmed id.
				taskParam.Add("id", id.TrimEnd('/'));
				if (IsTransactionBegin)
				{
				  AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.StokSayimIslemeBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = taskParam, ReturnValue = "TResult<ItemCountingProcessing>" });
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ItemCountingProcessing>(ErrorHelper.ErrorCode.TransactionBegin));
				}
				
				var task = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParam, taskParam.Get("auth") as JLogin);
				return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds); 
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}
		#endregion
		
		#region Other Methods
		/// <summary>
		/// Runs on a pool thread and only receives the parameter set; the `as` cast yields null if
		/// it is not a TaskParams, and unassigned parameters end in a 500.
		/// </summary>
		private object GetInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{
					// Business failures are caught and still returned with status 200. Clients
					// must read the error code in the body, not the HTTP status, to tell success
					// from failure.
					return Request.CreateResponse(HttpStatusCode.OK, new StokSayimIslemeBll(taskParam).GetInternal());
				}
				catch (Exception ex)
				{
					// The error payload is a TSelectData, like the success payload of the list
					// route, so both outcomes have the same response shape.
					return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<ItemCountingProcessing>(ErrorHelper.ErrorCode.Error, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}

		private object GetInternalById(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{
					return Request.CreateResponse(HttpStatusCode.OK, new StokSayimIslemeBll(taskParam).GetInternalById());
				}
				catch (Exception ex)
				{
					// The single-record routes report failure in a TResult of the model type,
					// matching their declared response type.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ItemCountingProcessing>(ErrorHelper.ErrorCode.Error, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}

		private object PostInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{
				  return Request.CreateResponse(HttpStatusCode.OK, new StokSayimIslemeBll(taskParam).PostInternal());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ItemCountingProcessing>(ErrorHelper.ErrorCode.Error, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}

		private object DeleteInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{
				  return Request.CreateResponse(HttpStatusCode.OK, new StokSayimIslemeBll(taskParam).DeleteInternal());
				}
				catch (Exception ex)
				{
					// Delete reports failure as TResult<string>, its declared response type.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Error, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}
		#endregion
		
		#region API Definitons
		
		[HttpGet]
		[Route("api/v2/definitions/ItemCountingProcessing")]
		[ResponseType(typeof(JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage  Describe()
		{
			try
			{
				var taskParam = GetUnAuthTaskParam;
				// This route has no Authorize attribute. It returns the description that
				// ModelCommon builds from the ItemCountingProcessing type, without going through
				// the thread pool or the business layer.
				return Request.CreateResponse(HttpStatusCode.OK, NetOpenX.Rest.Core.Models.ModelCommon.GetRestObjectDescription(typeof(ItemCountingProcessing)));
			}
			catch (Exception ex)
			{
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Error, ex));
			}
		}

		#endregion

		#region Service Swagger
		[HttpGet]
		[Route("api/v2/services/ItemCountingProcessing")]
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
				var taskParam = GetUnAuthTaskParam;
				// Unlike the data routes, the swagger worker is called directly on the request
				// thread, with no timeout.
				return (HttpResponseMessage) GetInternalSwagger(taskParam);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object GetInternalSwagger(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;

			if (taskParam.isAssigned())
			{
				try
				{

					// The service is looked up by its name and version "v2". An unassigned result
					// becomes a 404, and any other result is sent as a string response.
					var result = SwaggerHelper.Self.GetServiceDescription("ItemCountingProcessing", "v2", taskParam);
					if (result.isAssigned())
						return ReturnStringResponse(result);
					else
						return ReturnError(HttpStatusCode.NotFound);
				}
				catch (Exception ex)
				{
					// Here an exception gives a real 500 carrying only the message, whereas the
					// data workers answer 200 with an error code.
					return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}
		#endregion

		#region New 

		[HttpGet]
		[Authorize]
		[Route("api/v2/ItemCountingProcessing/ProcessToItemTransactions/{processNo}")]
		[ResponseType(typeof(TResult<bool>))]
		[ActionSwaggerDescription("Lojistik/Satış|Stok|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage ProcessToItemTransactions(string processNo)
		{
			try
			{
				var taskParam = GetTaskParam;
				// The process number travels under the "dto" key, the same key Post uses for its
				// body, so the business layer reads it from there and not from "id".
				taskParam.Add("dto", processNo);
				if (IsTransactionBegin)
				{
					AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.StokSayimIslemeBll,NetOpenX.Rest.Dorlevel", FunctionName = "ProcessToItemTransactions", Param = taskParam, ReturnValue = "TResult<ItemCountingProcessing>" });
					// The immediate reply is typed TResult<bool> to match this route's declared
					// response type.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.TransactionBegin));
				}

				// With no transaction open, the processing runs at once through the worker below,
				// and the caller waits for it under the usual timeout.
				var task = ThreadPoolManager.Self.QueueWorkItem(ProcessToItemTransactionsInternal, taskParam, taskParam.Get("auth") as JLogin);
				return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object ProcessToItemTransactionsInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{
					// A new business object built from the parameters performs the processing, and
					// its result is returned with 200. Exceptions below become a TResult<bool>
					// carrying the Error code.
					return Request.CreateResponse(HttpStatusCode.OK, new StokSayimIslemeBll(taskParam).ProcessToItemTransactions());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Error, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}

		[HttpGet]
		[Authorize]
		[Route("api/v2/ItemCountingProcessing/ProcessToItemTransactionsCancelation/{processNo}")]
		[ResponseType(typeof(TResult<bool>))]
		[ActionSwaggerDescription("Lojistik/Satış|Stok|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage ProcessToItemTransactionsCancelation(string processNo)
		{
			try
			{
				var taskParam = GetTaskParam;
				// The cancellation route takes its input the same way as processing, with the
				// process number under "dto".
				taskParam.Add("dto", processNo);
				if (IsTransactionBegin)
				{
					AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.StokSayimIslemeBll,NetOpenX.Rest.Dorlevel", FunctionName = "ProcessToItemTransactionsCancelation", Param = taskParam, ReturnValue = "TResult<ItemCountingProcessing>" });
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.TransactionBegin));
				}

				// The same queue-and-wait path is used, so a run that goes past the timeout is
				// handled by the outer catch here.
				var task = ThreadPoolManager.Self.QueueWorkItem(ProcessToItemTransactionsCancelationInternal, taskParam, taskParam.Get("auth") as JLogin);
				return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object ProcessToItemTransactionsCancelationInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{
					// This mirrors ProcessToItemTransactionsInternal but calls the cancellation
					// method on a fresh business object, with the same status-200 error wrapping.
					return Request.CreateResponse(HttpStatusCode.OK, new StokSayimIslemeBll(taskParam).ProcessToItemTransactionsCancelation());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.Error, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}
		#endregion

	}
}
