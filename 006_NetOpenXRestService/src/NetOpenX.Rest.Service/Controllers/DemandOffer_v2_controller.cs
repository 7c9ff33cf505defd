/*
 * Exposes DemandOffer operations on v2 routes: creating a record, converting to an offer,
 * converting to an order and drawing a new number, plus an unauthenticated model description and
 * Swagger document. Each authorized action stores its request body in the base controller's task
 * parameter bag under "dto". The three write actions first check IsTransactionBegin. Inside a
 * transaction they only record a TransactionItem naming TalepTeklifBll and a function, then answer
 * at once with TransactionTrue. Otherwise, and always for NewNumber, a private worker runs on
 * ThreadPoolManager under the caller's JLogin while the request thread waits up to the configured
 * timeout. Each worker builds a fresh TalepTeklifBll from the bag and wraps its result.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger.Annotations;

namespace NetOpenX.Rest.Service.Controllers
{
    public class DemandOffer_v2_Controller : BaseController
    {

		#region CRUD+ 

		[HttpPost]
        [Authorize]
        [Route("api/v2/DemandOffer")]
        [ResponseType(typeof(TResult<DemandOffer>))]
        [ActionSwaggerDescription("Lojistik/Satış|Talep-Teklif|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post([FromBody] DemandOffer restRecord)
        {
            try
            {
                var taskParameters = GetTaskParam;                
                // The body goes into the same bag that is either recorded for the transaction or
                // handed to the pool.
                taskParameters.Add("dto", restRecord);                
                if (IsTransactionBegin)
                {
                    // ClassName joins the business class's full name and its namespace with a
                    // comma. The bag itself is kept as Param so the recorded call gets the same
                    // "dto" and "auth" entries.
                    AddTransaction(new TransactionItem() { ClassName = $"{typeof(TalepTeklifBll).FullName},{typeof(TalepTeklifBll).Namespace}", FunctionName = nameof(PostInternal), Param = taskParameters, ReturnValue = "TResult<DemandOffer>" });
                    // Nothing has run yet. The TransactionTrue code with a null payload only
                    // signals that the call was recorded.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<DemandOffer>(ErrorHelper.ErrorCode.TransactionTrue, null));
                }
                // Outside a transaction the work runs on the pool, and this thread waits up to
                // Constant.TimeoutForThreadsAsMilliSeconds for the response the worker builds.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, taskParameters.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }

        }
        private object PostInternal(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // A new TalepTeklifBll is created per call from the bag, and its PostInternal
                    // result becomes the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TalepTeklifBll(taskParameter).PostInternal());
                }
                catch (Exception e)
                {
                    // Business-layer exceptions are still answered with status 200. Code
                    // ActionNotSpecified and the exception sit inside TResult<DemandOffer>, so
                    // callers must check the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<DemandOffer>(ErrorHelper.ErrorCode.ActionNotSpecified, e));
                }
            }
            else
            {
                // Reached when the pool hands over something that is not a usable TaskParams; only
                // this path answers 500.
                return ReturnError(HttpStatusCode.InternalServerError);
            }

        }
		#endregion


        #region Definitions and Services

		[HttpGet]
        [Route("api/v2/definitions/DemandOffer")]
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
                var taskParameters = GetUnAuthTaskParam;
                // Built from the DemandOffer type alone, so no login or pool work item is
                // involved.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(DemandOffer)));
            }
            catch (Exception ex)
            {
                // A failure is reported in a TResult<string> body under status 200, not as an HTTP
                // error.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ActionNotSpecified, ex));
            }
        }

		
		[HttpGet]
        [Route("api/v2/services/DemandOffer")]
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
                var taskParameters = GetUnAuthTaskParam;
                // Runs directly on the request thread; the cast restores the HttpResponseMessage
                // returned as object.
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }

        }
        private object GetInternalSwagger(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // The name and version are fixed literals, so changing the route attributes
                    // does not change which description is looked up.
                    var swagger = SwaggerHelper.Self.GetServiceDescription("DemandOffer","v2",taskParameter);
                    // A missing description gives 404; a found one is returned as a string body.
                    if (swagger.isAssigned())                    
                        return ReturnStringResponse(swagger);
                    else return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception e)
                {
                    // Unlike the data actions, a failure here yields a real 500 carrying only the
                    // exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError,e.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }

        }
        #endregion


		
		#region Services
        [HttpPost]
        [Authorize]
        [Route("api/v2/DemandOffer/ConvertToOffer")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Talep-Teklif|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ConvertToOffer([FromBody]ConvertToOfferParam restParam)
        {
            try
            {
                var taskParameters = GetTaskParam;                
                taskParameters.Add("dto", restParam);
                // Inside a transaction the conversion is only recorded, with the bag as Param. The
                // reply is a TResult<string> holding TransactionTrue and a null payload.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem() { ClassName = $"{typeof(TalepTeklifBll).FullName},{typeof(TalepTeklifBll).Namespace}", FunctionName = nameof(ConvertToOffer), Param = taskParameters, ReturnValue = "TResult<DemandOffer>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.TransactionTrue, null));
                }
                // Outside a transaction, ConvertToOfferInternal runs on the pool under the
                // caller's JLogin, and this thread waits for it up to the timeout.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ConvertToOfferInternal, taskParameters, taskParameters.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        private object ConvertToOfferInternal(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // The conversion result from a fresh TalepTeklifBll is wrapped in a 200
                    // response.
                    return Request.CreateResponse(HttpStatusCode.OK, new TalepTeklifBll(taskParameter).ConvertToOffer());
                }
                catch (Exception e)
                {
                    // As in the other workers, exceptions are answered with 200 and a
                    // TResult<string> carrying ActionNotSpecified, not with an HTTP error status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ActionNotSpecified, e));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }

        }

		/// <summary>
        /// Teklifi sipariş haline dönüştürür.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/DemandOffer/ConvertToOrder")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Talep-Teklif|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ConvertToOrder([FromBody]ConvertToOrderParam restParam)
        {
            try
            {
                var taskParameters = GetTaskParam;                
                taskParameters.Add("dto", restParam);
                // Same deferral as ConvertToOffer: within a transaction only the TransactionItem
                // is stored, and the client gets TransactionTrue at once.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem() { ClassName = $"{typeof(TalepTeklifBll).FullName},{typeof(TalepTeklifBll).Namespace}", FunctionName = nameof(ConvertToOrder), Param = taskParameters, ReturnValue = "TResult<DemandOffer>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.TransactionTrue, null));
                }
                // The order conversion runs on the pool, and the request thread waits up to
                // Constant.TimeoutForThreadsAsMilliSeconds.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ConvertToOrderInternal, taskParameters, taskParameters.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        private object ConvertToOrderInternal(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // The business result of ConvertToOrder becomes the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TalepTeklifBll(taskParameter).ConvertToOrder());
                }
                catch (Exception e)
                {
                    // Errors stay in the body under status 200 with code ActionNotSpecified.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ActionNotSpecified, e));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }

        }

		/// <summary>
        /// Belirlenen seride yeni bir teklif kodu üretir.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/DemandOffer/NewNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Talep-Teklif|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewNumber([FromBody]ItemSlipsCodeParam restParam)
        {
            try
            {
                // There is no IsTransactionBegin check here, so a number is produced immediately
                // even while other calls are being recorded for a transaction.
                var taskParameters = GetTaskParam;                
                taskParameters.Add("dto", restParam);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalNewNumber, taskParameters, taskParameters.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        private object GetInternalNewNumber(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // TalepTeklifBll.NewNumber reads the series parameters from the "dto" entry
                    // set by the action.
                    return Request.CreateResponse(HttpStatusCode.OK, new TalepTeklifBll(taskParameter).NewNumber());
                }
                catch (Exception e)
                {
                    // Failures come back as a TResult<string> with ActionNotSpecified under status
                    // 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ActionNotSpecified, e));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }

        }

		#endregion

		
    }
}
