/*
 * Exposes one authenticated POST endpoint that passes a dynamic warehouse slip to DinamikDepoBll,
 * plus two documentation endpoints that need no login. The POST puts the request body into the
 * request's TaskParams under "dto". It then either records the call in the open transaction or
 * queues PostInternal on ThreadPoolManager and blocks until that returns an HttpResponseMessage.
 * PostInternal builds the business object from those same parameters and wraps its result, or its
 * exception, in an HTTP 200 body. The describe and service endpoints run directly on the request
 * thread.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using Swashbuckle.Swagger.Annotations;

using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Utils;

/// Namespace : NetOpenX.Rest.Service.Controllers
/// Class : DynamicWarehsSlips_v2_Controller
/// Controller for v2 operations of DynamicWarehsSlips Entity (DinamikDepoBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Web API controller whose actions all return HttpResponseMessage, built with
    /// Request.CreateResponse or the BaseController helpers ReturnError, ReturnInternalServerError
    /// and ReturnStringResponse.
    /// </summary>
    public class DynamicWarehsSlips_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http post function to insert a new DynamicWarehsSlips instance.
        /// Http Sample Request For v2 : POST api/v2/DynamicWarehsSlips
        [HttpPost]
        [Authorize]
        [Route("api/v2/DynamicWarehsSlips")]
        [ResponseType(typeof(TResult<Model.NetOpenX.DynamicWarehsSlips>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Dinamik Depo|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.DynamicWarehsSlips restRecord)
        {
            try
            {
                // GetTaskParam carries the caller's login under "auth", which is read below to run
                // the queued work as that user; the body goes in under "dto" so the business class
                // receives it through the same TaskParams.
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("dto", restRecord);

                // With a transaction open, the insert is not run here: the TransactionItem names
                // the business type by its "Type,Assembly" string and its PostInternal method and
                // keeps these TaskParams. Otherwise PostInternal is queued and awaited for at most
                // Constant.TimeoutForThreadsAsMilliSeconds.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.DinamikDepoBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<DynamicWarehsSlips>"
                    }
                    );
                    // This OK reply holds no saved record, because the insert has only been
                    // recorded at this point.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.DynamicWarehsSlips>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Exceptions raised while building parameters, recording the transaction or
                // waiting on the pool become a 500; exceptions from the business call itself are
                // caught in PostInternal instead.
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// Has the object-in, object-out shape that QueueWorkItem calls, and runs on a pool thread.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // The as cast yields null for anything that is not TaskParams; when this check fails,
            // the reply is a plain 500.
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new DinamikDepoBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    // Business failures still return HTTP 200, so clients must read the TResult
                    // error code (ProcessError) rather than the status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.DynamicWarehsSlips>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the DynamicWarehsSlips for v2.
        /// Http Sample Request: GET api/v2/definitions/DynamicWarehsSlips
        [HttpGet]
        [Route("api/v2/definitions/DynamicWarehsSlips")]
        [ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [ActionSwaggerDescription(actionGrouping: "Swagger Dokümantasyon", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                // Uses the parameter set without a login, which matches the missing [Authorize] on
                // this action.
                TaskParams taskParameters = GetUnAuthTaskParam;

                // The description is derived from the model type alone, so it follows any change
                // to DynamicWarehsSlips.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.DynamicWarehsSlips)));
            }
            catch (Exception ex)
            {
                // Errors are reported as a 200 reply with a TResult<string> that carries
                // ProcessError.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of DynamicWarehsSlips for v2 .
        /// Http Sample Request: GET api/v2/services/DynamicWarehsSlips
        [HttpGet]
        [Route("api/v2/services/DynamicWarehsSlips")]
        [ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [ActionSwaggerDescription(actionGrouping: "Swagger Dokümantasyon", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParameters = GetUnAuthTaskParam;
                // Called directly rather than queued, so no pool timeout applies here.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of DynamicWarehsSlips for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // Looked up by entity name and version; both strings must stay in step with
                    // the routes above.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("DynamicWarehsSlips", "v2", taskParams);

                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    // A missing description is reported as 404.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // The 500 reply here carries only the exception message, not a TResult
                    // envelope.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
