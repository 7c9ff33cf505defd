/*
 * Exposes currency records over REST under api/v2/ForExs, plus a schema description and a service
 * description for documentation. Each authorized action fills the TaskParams from GetTaskParam
 * with any id or body, queues a matching private worker on ThreadPoolManager.Self with the login
 * taken from the "auth" entry, and waits up to Constant.TimeoutForThreadsAsMilliSeconds for the
 * HttpResponseMessage it builds. Each worker creates a new DovizBll from those parameters and
 * returns its result with status 200. Post, Put and Delete instead record a TransactionItem when
 * IsTransactionBegin is set, so the DovizBll method named in it is not run during that request.
 */
using Amib.Threading;
using ModelCommonNS = NetOpenX.Rest.Core.Models.ModelCommon;
using DovizBll = NetOpenX.Rest.Dorlevel.DovizBll;
using DovizDV = NetOpenX.Rest.Model.NetOpenX.ForExs;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Utils;

using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.Models;

namespace NetOpenX.Rest.Service.Controllers
{
	/// <summary>
	/// Describe and GetServiceSwagger lack [Authorize] and use GetUnAuthTaskParam; every other
	/// public action requires an authorized caller.
	/// </summary>
	public class ForExs_v2_Controller : BaseController
	{

		[HttpGet]
		[Authorize]
		[Route("api/v2/ForExs")]
		[ResponseType( typeof(TSelectData<DovizDV>))]
		[ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get()
		{
			try
			{
                TaskParams taskParam = this.GetTaskParam;
				// The third argument is the "auth" entry cast with "as", so it is null when that
				// entry is not a JLogin; an exception from queuing or from waiting on the result
				// goes to the catch below.
				object ret = ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParam, taskParam.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

			    if (ret is HttpResponseMessage)
			    {
			        return (HttpResponseMessage)ret;
			    }
			    else
			    {
    				return (HttpResponseMessage)ret;
			    }
			}
			catch (Exception ex)
			{
				// Only failures outside the worker end up here as a 500; failures inside DovizBll
				// come back from the worker as a 200 with an error code.
				return this.ReturnInternalServerError(ex);
			}
		}


		[HttpGet]
		[Authorize]
		[Route("api/v2/ForExs/{*id}")]
		[ResponseType( typeof( TResult<DovizDV>))]
		[ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get(string id)
		{
			try
			{
                TaskParams taskParam = this.GetTaskParam;
				// TrimEnd strips every trailing slash, so "AB//" becomes "AB" while "A/B" is kept
				// whole.
				taskParam.Add("id", id.TrimEnd('/'));
				object ret = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParam, taskParam.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

			    if (ret is HttpResponseMessage)
			    {
			        return (HttpResponseMessage)ret;
			    }
			    else
			    {
    				return (HttpResponseMessage)ret;
			    }
			}
			catch (Exception ex)
			{
				return this.ReturnInternalServerError(ex);
			}
		}


		[HttpPost]
		[Authorize]
		[Route("api/v2/ForExs")]
		[ResponseType( typeof( TResult<DovizDV>))]
		[ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Post(DovizDV restRecord)
		{
			try
			{
                TaskParams taskParam = this.GetTaskParam;
				// The request body travels to DovizBll under the "dto" key; Put uses the same key
				// alongside "id".
				taskParam.Add("dto", restRecord);
				// While a transaction is open the call is only recorded, by assembly-qualified
				// class name and method name together with these parameters, and the client gets a
				// success result although no record has been written yet.
				if (IsTransactionBegin)
				{
					AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.DovizBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParam, ReturnValue = "TResult<ForExs>" });
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<DovizDV>(ErrorHelper.ErrorCode.Success));
				}
				else
				{
					// Outside a transaction the insert runs now on the pool and its own result is
					// returned.
					object ret = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParam, taskParam.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

			        if (ret is HttpResponseMessage)
			        {
			            return (HttpResponseMessage)ret;
			        }
			        else
			        {
				        return (HttpResponseMessage)ret;
			        }
                }
			}
			catch (Exception ex)
			{
				return this.ReturnInternalServerError(ex);
			}
		}


		[HttpPut]
		[Authorize]
		[Route("api/v2/ForExs/{*id}")]
		[ResponseType( typeof( TResult<DovizDV>))]
		[ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Put(string id, DovizDV restRecord)
		{
			try
			{
                TaskParams taskParam = this.GetTaskParam;
				taskParam.Add("id", id.TrimEnd('/'));
				taskParam.Add("dto", restRecord);
				if (IsTransactionBegin)
				{
					// Names PutInternal, and the recorded parameters already hold both the trimmed
					// id and the body.
					AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.DovizBll,NetOpenX.Rest.Dorlevel", FunctionName = "PutInternal", Param = taskParam, ReturnValue = "TResult<ForExs>" });
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<DovizDV>(ErrorHelper.ErrorCode.Success));
				}
				else
				{
					object ret = ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParam, taskParam.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

			        if (ret is HttpResponseMessage)
			        {
			            return (HttpResponseMessage)ret;
			        }
			        else
			        {
				        return (HttpResponseMessage)ret;
			        }
                }
			}
			catch (Exception ex)
			{
				return this.ReturnInternalServerError(ex);
			}
		}


		[HttpDelete]
		[Authorize]
		[Route("api/v2/ForExs/{*id}")]
		[ResponseType( typeof( TResult<string>))]
		[ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Delete(string id)
		{
			try
			{
                TaskParams taskParam = this.GetTaskParam;
				taskParam.Add("id", id.TrimEnd('/'));
				if (IsTransactionBegin)
				{
					// Deferred the same way as Post and Put, with DeleteInternal as the recorded
					// method name.
					AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.DovizBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = taskParam, ReturnValue = "TResult<ForExs>" });
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<DovizDV>(ErrorHelper.ErrorCode.Success));
				}
				else
				{
					object ret = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParam, taskParam.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

			        if (ret is HttpResponseMessage)
			        {
			            return (HttpResponseMessage)ret;
			        }
			        else
			        {
				        return (HttpResponseMessage)ret;
			        }
                }
			}
			catch (Exception ex)
			{
				return this.ReturnInternalServerError(ex);
			}
		}

		/// <summary>
		/// Runs on a pool thread; the state object is cast back to TaskParams, and when it fails
		/// isAssigned the request gets a 500 instead.
		/// </summary>
		private object GetInternal(object taskParameters)
		{
		    TaskParams param = taskParameters as TaskParams;
			if (param.isAssigned())
			{
				try
				{
					// A fresh DovizBll is built per call from the parameters, so no business
					// object is shared between requests.
					var ret = new DovizBll(param).GetInternal();
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
				catch (Exception cExp)
				{
					// Exceptions are wrapped with ErrorCode.GeneralException in the list type the
					// success path returns, still with status 200, so clients must read the error
					// code rather than the HTTP status.
					TSelectData<DovizDV> ret = new TSelectData<DovizDV>(ErrorHelper.ErrorCode.GeneralException, cExp);
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
			}
			else
			{
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}


		/// <summary>
		/// Worker for the single-record read; DovizBll finds the key in the "id" entry set by
		/// Get(string).
		/// </summary>
		private object GetInternalById(object taskParameters)
		{
		    TaskParams param = taskParameters as TaskParams;
			if (param.isAssigned())
			{
				try
				{
					var ret = new DovizBll(param).GetInternalById();
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
				catch (Exception cExp)
				{
					// Single-record failures use TResult rather than TSelectData, matching the
					// declared response type of Get(string).
					TResult<DovizDV> ret = new TResult<DovizDV>(ErrorHelper.ErrorCode.GeneralException, cExp);
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
			}
			else
			{
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}


		/// <summary>
		/// Worker for the insert; the same method name is what Post records when a transaction is
		/// open.
		/// </summary>
		private object PostInternal(object taskParameters)
		{
		    TaskParams param = taskParameters as TaskParams;
			if (param.isAssigned())
			{
				try
				{
					var ret = new DovizBll(param).PostInternal();
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
				catch (Exception cExp)
				{
					TResult<DovizDV> ret = new TResult<DovizDV>(ErrorHelper.ErrorCode.GeneralException, cExp);
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
			}
			else
			{
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}


		/// <summary>
		/// Worker for the update, reading both "id" and "dto" from the parameters.
		/// </summary>
		private object PutInternal(object taskParameters)
		{
		    TaskParams param = taskParameters as TaskParams;
			if (param.isAssigned())
			{
				try
				{
					var ret = new DovizBll(param).PutInternal();
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
				catch (Exception cExp)
				{
					TResult<DovizDV> ret = new TResult<DovizDV>(ErrorHelper.ErrorCode.GeneralException, cExp);
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
			}
			else
			{
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}


		/// <summary>
		/// Worker for the removal; its error result is TResult&lt;string&gt;, matching the declared
		/// response type of Delete.
		/// </summary>
		private object DeleteInternal(object taskParameters)
		{
		    TaskParams param = taskParameters as TaskParams;
			if (param.isAssigned())
			{
				try
				{
					var ret = new DovizBll(param).DeleteInternal();
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
				catch (Exception cExp)
				{
					TResult<string> ret = new TResult<string>(ErrorHelper.ErrorCode.GeneralException, cExp);
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
			}
			else
			{
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}

		[HttpGet]
		[Route("api/v2/definitions/ForExs")]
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
                // The property is read only for the work done on access; its value is discarded.
                _ = this.GetUnAuthTaskParam;
				// Describes the model type that DovizDV aliases, built straight from the type
				// without touching DovizBll.
				var restObjDesc = ModelCommonNS.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.ForExs));
				return Request.CreateResponse(HttpStatusCode.OK, restObjDesc);
			}
			catch (Exception ex)
			{
				// Unlike the data actions, a failure here comes back as a 200 carrying the
				// exception, not as a 500.
				TResult<string> ret = new TResult<string>(ErrorHelper.ErrorCode.GeneralException, ex);
				return Request.CreateResponse(HttpStatusCode.OK, ret);
			}
		}

		[HttpGet]
		[Route("api/v2/services/ForExs")]
		[ResponseType(typeof(JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetServiceSwagger()
		{
			// Calls the worker directly on the request thread, so no pool queue or timeout
			// applies.
			try
			{
                TaskParams taskParam = this.GetUnAuthTaskParam;
				HttpResponseMessage ret = (HttpResponseMessage)GetInternalSwagger(taskParam);

				return ret;
			}
			catch (Exception ex)
			{
				return this.ReturnInternalServerError(ex);
			}
		}


		private object GetInternalSwagger(object taskParameters)
		{
		    TaskParams param = taskParameters as TaskParams;
			if (param.isAssigned())
			{
				try
				{
					// The description is looked up by the service name "ForExs" and version "v2".
					string serviceDesc = SwaggerHelper.Self.GetServiceDescription("ForExs", "v2", param);
					// A description that fails isAssigned is reported as 404, not as an empty
					// body.
					if (serviceDesc.isAssigned())
					{
						return this.ReturnStringResponse(serviceDesc);
					}
					else
					{
						return this.ReturnError(HttpStatusCode.NotFound);
					}
				}
				catch (Exception cExp)
				{
					// This worker alone answers exceptions with a 500 carrying only the exception
					// message.
					return Request.CreateResponse(HttpStatusCode.InternalServerError, cExp.Message);
				}
			}
			else
			{
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}

		[HttpGet]
		[Authorize]
		[Route("api/v2/ForExs/RefreshExRates")]
		[ResponseType(typeof(TResult<string>))]
		[ActionSwaggerDescription("Genel|Döviz|İşlemler", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage RefreshExRates(string date)
		{
			try
			{
				TaskParams taskParam = this.GetTaskParam;
				// The date is stored under "dto", the same key the record bodies use.
				taskParam.Add("dto", date);
				object ret = ThreadPoolManager.Self.QueueWorkItem(GetInternalRefreshExRates, taskParam, taskParam.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

				if (ret is HttpResponseMessage)
				{
					return (HttpResponseMessage)ret;
				}
				else
				{
					return (HttpResponseMessage)ret;
				}
			}
			catch (Exception ex)
			{
				return this.ReturnInternalServerError(ex);
			}
		}


		private object GetInternalRefreshExRates(object taskParameters)
		{
			TaskParams param = taskParameters as TaskParams;
			if (param.isAssigned())
			{
				try
				{
					// The refresh runs through the same DovizBll path as the other workers, and
					// its failures come back as TResult<string> with status 200.
					var ret = new DovizBll(param).RefreshExRates();
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
				catch (Exception cExp)
				{
					TResult<string> ret = new TResult<string>(ErrorHelper.ErrorCode.GeneralException, cExp);
					return Request.CreateResponse(HttpStatusCode.OK, ret);
				}
			}
			else
			{
				return this.ReturnError(HttpStatusCode.InternalServerError);
			}
		}
	}
}
