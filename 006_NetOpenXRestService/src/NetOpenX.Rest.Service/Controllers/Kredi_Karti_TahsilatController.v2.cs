/*
 * Exposes HTTP endpoints for credit card collection records: one saves a record, one prepares one,
 * and two return schema and swagger descriptions. Post and Prepare add the incoming DTO to the
 * request's task parameters under "dto". They then run the matching private worker on a shared
 * thread pool with the caller's login and wait for the HttpResponseMessage it builds. Each worker
 * creates a KrediKartiTahsilatBll from those parameters and wraps its result in a 200 response.
 * When a transaction is open, Post records the call by class and method name and answers at once
 * instead of running it.
 */
using Amib.Threading;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Core.Models.OAuth;

namespace NetOpenX.Rest.Service.Controllers
{
	public class CreditCardCollectionMain_v2_Controller : BaseController
	{
		[HttpPost]
		[Authorize]
		[Route("api/v2/CreditCardCollectionMain")]
		[ResponseType(typeof(TResult<CreditCardCollectionMain>))]
		[ActionSwaggerDescription("Finans|Kredi Kartı Tahsilat|Kayıt", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Post(CreditCardCollectionMain restRecord)
		{
			try
			{
				var parameters = GetTaskParam;

				// The deferred transaction entry and the pool worker both receive this same
				// parameter set, so the DTO has to be added before either branch uses it.
				parameters.Add("dto", restRecord);

				// An open transaction makes the call be recorded rather than run. The class (with
				// assembly), method and result type are given as strings, so they must stay in
				// step with KrediKartiTahsilatBll.PostInternal and
				// TResult<CreditCardCollectionMain>.
				if (IsTransactionBegin)
				{
					AddTransaction(new TransactionItem
					{
						ClassName = "NetOpenX.Rest.Dorlevel.KrediKartiTahsilatBll,NetOpenX.Rest.Dorlevel",
						FunctionName = "PostInternal",
						Param = parameters,
						ReturnValue = "TResult<CreditCardCollectionMain>"
					});

					// The client gets 200 with the DeferredProcessing code and null data, because
					// no record has been saved yet.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<CreditCardCollectionMain>(ErrorHelper.ErrorCode.DeferredProcessing, null));
				}

				// The login stored under "auth" is passed along with the work item so the worker
				// runs for the calling user.
				var result = ThreadPoolManager.Self.QueueWorkItem(PostInternal, parameters, parameters.Get("auth") as JLogin, false);

				// Waits at most Constant.TimeoutForThreadsAsMilliSeconds; the "as" cast yields
				// null rather than throwing when the result is not an HttpResponseMessage.
				return result.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
			}
			catch (Exception ex)
			{
				// Only failures in queueing or waiting reach here as a server error; exceptions
				// inside the worker are returned by the worker itself.
				return ReturnInternalServerError(ex);
			}
		}

		private object PostInternal(object taskParameters)
		{
			// Guards the object-typed pool callback against anything other than a TaskParams
			// instance.
			if (!(taskParameters is TaskParams parameters))
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

			try
			{
				var bllInstance = new KrediKartiTahsilatBll(parameters);

				return Request.CreateResponse(HttpStatusCode.OK, bllInstance.PostInternal());
			}
			catch (Exception ex)
			{
				// Business failures still return HTTP 200, with the error code and exception
				// inside the TResult, so callers must check the result's error code and not just
				// the status.
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<CreditCardCollectionMain>(ErrorHelper.ErrorCode.WExceptionOccured, ex));
			}
		}

		[HttpGet]
		[Route("api/v2/definitions/CreditCardCollectionMain")]
		[ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
		{
			try
			{
				var parameters = GetUnAuthTaskParam;

				// Has no Authorize attribute, so the type description built for
				// CreditCardCollectionMain is returned to any caller.
				var resultObject = Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(CreditCardCollectionMain)));

				return resultObject;
			}
			catch (Exception ex)
			{
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.WExceptionOccured, ex));
			}
		}

        [HttpGet]
        [Route("api/v2/services/CreditCardCollectionMain")]
        [ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var parameters = GetUnAuthTaskParam;

                // Unlike Post and Prepare, this runs synchronously on the request thread instead
                // of the thread pool.
                return (HttpResponseMessage)GetInternalSwagger(parameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            if (!(taskParameters is TaskParams parameters))
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }

            try
            {
                var resultObject = SwaggerHelper.Self.GetServiceDescription
                (
                    "CreditCardCollectionMain",
                    "v2",
                    parameters
                );

                // A missing description for this service and version is reported as 404.
                if (resultObject.isAssigned())
                {
                    return ReturnStringResponse(resultObject);
                }
                else
                {
                    return ReturnError(HttpStatusCode.NotFound);
                }
            }
            catch (Exception ex)
            {
                // Here exceptions become a 500 carrying only the message text, unlike the other
                // workers, which return 200 with a TResult.
                return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
            }
        }

		[HttpPost]
		[Authorize]
		[Route("api/v2/CreditCardCollectionMain/Prepare")]
		[ResponseType(typeof(TResult<CreditCardCollectionMain>))]
		[ActionSwaggerDescription("Finans|Kredi Kartı Tahsilat|Hazırlık", "")]
		[SwaggerResponse(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Prepare(CreditCardCollectionMain restRecord)
		{
			try
			{
				var parameters = GetTaskParam;

				parameters.Add("dto", restRecord);

				// Follows the same queue-and-wait pattern as Post but has no transaction check, so
				// it always runs immediately.
				var result = ThreadPoolManager.Self.QueueWorkItem(PrepareInternal, parameters, parameters.Get("auth") as JLogin, false);

				return result.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object PrepareInternal(object taskParameters)
		{
			if (!(taskParameters is TaskParams parameters))
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

			try
			{
				var bllInstance = new KrediKartiTahsilatBll(parameters);

				// The response carries whatever GetInternalById returns for the parameters that
				// hold the posted DTO.
				return Request.CreateResponse(HttpStatusCode.OK, bllInstance.GetInternalById());
			}
			catch (Exception ex)
			{
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<CreditCardCollectionMain>(ErrorHelper.ErrorCode.WExceptionOccured, ex));
			}
		}
	}
}
