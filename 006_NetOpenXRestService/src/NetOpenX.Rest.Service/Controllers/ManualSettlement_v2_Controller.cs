/*
 * Serves manual settlement records over HTTP: a definitions endpoint, a service Swagger endpoint,
 * and three authorized POST operations to prepare, save and cancel. Each POST action stores its
 * request body in a TaskParams bag under "dto", queues the matching private worker on the shared
 * thread pool with the login taken from "auth", and blocks until the worker's result arrives or
 * the configured timeout passes. Each worker builds OzelHesapKapatBll from that same TaskParams
 * and wraps its result in a 200 response. The BLL is built from the bag, so "dto" has to be added
 * before queuing.
 */
using Amib.Threading;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Linq;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Ozel Hesap Kapat için Manuel V2 Controller Class
    /// </summary>
    public class ManualSettlement_v2_Controller : BaseController
    {

        /// <summary>
        /// Tanımlamalar metodu
        /// </summary>
        /// <remarks>İlgili DorlevelREST operasyonunda kullanılan Parametre ve Entityleri tanımlar.</remarks>
        /// <returns>BaseResult sınıfı formatında ilgili tanımlar</returns>
        [HttpGet, Route("api/v2/definitions/ManualSettlement")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams taskParams = GetUnAuthTaskParam;
                // Returns the description of the ManualSettlement model type with status 200.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(ManualSettlement)));
            }
            catch (Exception ex)
            {
                // Failures also come back as 200, with an OperationDenied TResult carrying the
                // exception, so clients must check the body rather than the status code.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.OperationDenied, ex));
            }
        }

        /// <summary>
        /// Genel Swagger Dokumantasyon 
        /// </summary>
        /// <returns>string formatında dokümantasyon</returns>
        [HttpGet, Route("api/v2/services/ManualSettlement")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParams = GetUnAuthTaskParam;
                // Unlike the POST actions, this runs directly on the request thread without the
                // thread pool, and the object result is cast back to HttpResponseMessage.
                return (HttpResponseMessage)GetInternalSwagger(taskParams);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Has the same object-in, object-out shape as the queued workers, but is only called
        /// directly from GetServiceSwagger.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            // The as cast yields null when the argument is not a TaskParams, so a wrong argument
            // ends in the 500 branch below.
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // The service name and version passed here match the "ManualSettlement" and
                    // "v2" segments of this controller's routes.
                    var resultDesc = SwaggerHelper.Self.GetServiceDescription("ManualSettlement", "v2", taskParams);
                    if (resultDesc.isAssigned())
                    {
                        return ReturnStringResponse(resultDesc);
                    }
                    else
                    {
                        // No description found for this service and version gives 404 rather than
                        // an empty body.
                        return ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception ex)
                {
                    // Here an exception becomes a 500 carrying only the message, whereas the POST
                    // workers report exceptions as 200 with an OperationDenied payload.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Ozel Hesap Kapatma Kayıt Hazırla
        /// </summary>
        /// <remarks>Ozel Hesap Kapatma Kayıt Hazırlar</remarks>
        /// <param name="restParam"></param>
        /// <returns>BaseResult sınıfı formatında veri ile dönüş yapılır.</returns>
        [HttpPost, Authorize, Route("api/v2/ManualSettlement/PrepareManualSettlement")]
        [ResponseType(typeof(TResult<ManualSettlement>))]
        [ActionSwaggerDescription("Genel|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage PrepareManualSettlement(Model.Custom.ManualSettlementPrepareParam restParam)
        {
            try
            {
                // Uses the authorized GetTaskParam, unlike the describe endpoints, which use
                // GetUnAuthTaskParam.
                TaskParams taskParams = GetTaskParam;
                // The worker does not receive restParam directly. OzelHesapKapatBll is built from
                // this bag, so the body must be stored under "dto" before queuing.
                taskParams.Add("dto", restParam);
                // Queues the worker with the bag as its state and the "auth" entry as a JLogin.
                // The as cast passes null if that entry is missing or of another type.
                var workItem = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(PrepareManualSettlementInternal, taskParams, taskParams.Get("auth") as JLogin, false);
                // Blocks the request thread for at most Constant.TimeoutForThreadsAsMilliSeconds.
                // Any exception from queuing or waiting falls into the catch below.
                return (HttpResponseMessage)workItem.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Failures in the action itself, as opposed to the worker, become an internal
                // server error response.
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Runs on a pool thread but still uses the controller's Request to build its response.
        /// </summary>
        private object PrepareManualSettlementInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The BLL reads its input from the same bag, so the "dto" and "auth" entries
                    // added by the action are what it works on.
                    return Request.CreateResponse(HttpStatusCode.OK,new OzelHesapKapatBll(taskParams).PrepareManualSettlementInternal());
                }
                catch (Exception ex)
                {
                    // BLL exceptions are returned as 200 with an OperationDenied TResult typed as
                    // ManualSettlement, so the HTTP status alone does not show failure.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ManualSettlement>(ErrorHelper.ErrorCode.OperationDenied,ex));
                }
            }
            else
            {
                // Reached only when the queued state does not pass isAssigned.
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Ozel Hesap Kapatma Kayıt Kaydet
        /// </summary>
        /// <remarks>Ozel Hesap Kapatma Kayıt Kaydeder</remarks>
        /// <param name="restParam"></param>
        /// <returns>BaseResult sınıfı formatında veri ile dönüş yapılır.</returns>
        [HttpPost, Authorize, Route("api/v2/ManualSettlement/SaveManualSettlement")]
        [ResponseType(typeof(TResult<ManualSettlement>))]
        [ActionSwaggerDescription("Genel|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveManualSettlement(Model.Custom.ManualSettlementSaveParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // Same queuing pattern as PrepareManualSettlement, with a
                // ManualSettlementSaveParam body stored under "dto".
                taskParams.Add("dto", restParam);
                var workItem = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(SaveManualSettlementInternal, taskParams, taskParams.Get("auth") as JLogin, false);
                // Waits for the save worker with the same timeout, and any exception is turned
                // into a 500 below.
                return (HttpResponseMessage)workItem.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object SaveManualSettlementInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // Delegates the save to OzelHesapKapatBll and returns whatever it produces
                    // with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK,new OzelHesapKapatBll(taskParams).SaveManualSettlementInternal());
                }
                catch (Exception ex)
                {
                    // As with prepare, errors are reported with status 200 and an OperationDenied
                    // payload.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ManualSettlement>(ErrorHelper.ErrorCode.OperationDenied,ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Ozel Hesap Kapatma Kaydı İptal Et
        /// </summary>
        /// <remarks>Ozel Hesap Kapatma Kaydı İptal Eder</remarks>
        /// <param name="restParam"></param>
        /// <returns>BaseResult sınıfı formatında veri ile dönüş yapılır.</returns>
        [HttpPost, Authorize, Route("api/v2/ManualSettlement/CancelManualSettlement")]
        [ResponseType(typeof(TResult<ManualSettlement>))]
        [ActionSwaggerDescription("Genel|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage CancelManualSettlement(Model.Custom.ManualSettlementCancelParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // Cancellation takes a ManualSettlementCancelParam body and passes it to the
                // worker through the "dto" entry, like the other operations.
                taskParams.Add("dto", restParam);
                var workItem = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(CancelManualSettlementInternal, taskParams, taskParams.Get("auth") as JLogin, false);
                // Waits for the cancel worker under the same timeout as prepare and save.
                return (HttpResponseMessage)workItem.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object CancelManualSettlementInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // Delegates the cancel to OzelHesapKapatBll and wraps its result in a 200
                    // response.
                    return Request.CreateResponse(HttpStatusCode.OK,new OzelHesapKapatBll(taskParams).CancelManualSettlementInternal());
                }
                catch (Exception ex)
                {
                    // Errors are reported with status 200 and an OperationDenied payload, the same
                    // as the other two operations.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ManualSettlement>(ErrorHelper.ErrorCode.OperationDenied,ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

    }
}
