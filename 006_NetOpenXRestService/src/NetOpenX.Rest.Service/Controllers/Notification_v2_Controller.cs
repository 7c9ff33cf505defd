/*
 * Exposes a v2 Web API endpoint that stores Notification records, plus two GET endpoints that
 * document the Notification model and service. The POST either records the call as a
 * TransactionItem when a transaction is open, or queues PostInternal on a shared thread pool under
 * the caller's login and waits, with a timeout, for the HttpResponseMessage it builds.
 * PostInternal hands the task parameters to BildirimBll and wraps its result in a 200 response.
 * The GET endpoints work from unauthenticated task parameters and run on the request thread.
 */
using Amib.Threading;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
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
    /// POST ve GET İşlemlerini içerir
    /// </summary>
    public class Notification_v2_Controller : BaseController
    {
        #region Notification Actions

        /// <summary>
        /// Bildirimler tablosuna kayıt ekler.
        /// </summary>
        [HttpPost, Authorize]
        [Route("api/v2/Notification")]
        [ResponseType(typeof(TResult<Notification>))]
        [ActionSwaggerDescription("Genel|Kullanıcı İşlemleri|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]

        public HttpResponseMessage Post(Notification restRecord)
        {
            try
            {
                
                var taskParameters = GetTaskParam;
                // The business layer reads the posted record from the task parameters under the
                // key "dto".
                taskParameters.Add("dto", restRecord);
                // Inside a transaction nothing is written now: the class, method and parameters
                // are stored as strings and objects so the call can be replayed later.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.BildirimBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParameters, ReturnValue = "TResult<Notification>" });
                    // The client gets 200 OK with the transaction error code and no data, so
                    // callers must read the body's code rather than the HTTP status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Notification>(ErrorHelper.ErrorCode.transaction, null));
                }
                else
                {

                    // The "auth" entry is passed as a JLogin so the work item runs under the
                    // caller's login; the queued item receives taskParameters as its only
                    // argument.
                    var thread = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, ((taskParameters.Get("auth")) as JLogin), false);
                    // Blocks the request thread until the work item finishes or the configured
                    // timeout passes; an exception thrown while waiting is handled by the catch
                    // below.
                    return (HttpResponseMessage)thread.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
                }
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


 
        private object PostInternal(object taskParameters)
        {
            // A failed cast leaves rparams null, which the isAssigned check below routes to the
            // final error return.
            TaskParams rparams = taskParameters as TaskParams;
            try
            {
                if (UtiliyExtentions.isAssigned(rparams))
                {
                    return Request.CreateResponse(HttpStatusCode.OK, (new BildirimBll(rparams).PostInternal()));
                }
            }
            catch (Exception ex)
            {
                // Business-layer failures are reported as 200 OK with an unknown-error code in the
                // TResult body, not as an HTTP error status.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<Notification>(ErrorHelper.ErrorCode.unknownErrorOccured, ex));
            }

            // Reached only when the parameters were not assigned.
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion

        #region Base Object Actions
        [HttpGet]
        [Route("api/v2/definitions/Notification")]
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
                var taskParameters = GetUnAuthTaskParam;
                // The description is derived from the Notification type alone, so it needs no
                // record or login.
                return Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(Notification)));
            }
            catch (Exception ex)
            {
                // As in PostInternal, failures come back as 200 OK carrying an error code.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.unknownErrorOccured, ex));
            }
        }
        #endregion

        #region Service Definitions Swagger
        /// <summary>
        /// Nesna Swagger Tanımları
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/Notification")]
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
                var taskParameters = GetUnAuthTaskParam;
                // Unlike Post, this is called directly on the request thread, not queued on the
                // thread pool.
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            var rparams = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(rparams))
            {
                try
                {
                    // Looks up the service description by the fixed name "Notification" and
                    // version "v2".
                    var swaggerObject = SwaggerHelper.Self.GetServiceDescription("Notification", "v2",rparams);


                    if (UtiliyExtentions.isAssigned(swaggerObject))
                    {
                        return ReturnStringResponse(swaggerObject);
                    }
                    // A missing description maps to 404 Not Found.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                   var msg = ex.Message;
                    // Only the exception message is sent back, as the body of a 500 response.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, msg);
                }
            }
            // Reached only when the task parameters were not assigned.
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion

    }
}
