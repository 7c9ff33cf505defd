/*
 * Exposes BOM records through the v2 REST API and hands the work to ReceteBll. Each public entity
 * action builds a TaskParams from the request, storing any body under "dto". It then either
 * records the call for an open transaction or queues one of the private *Internal methods on
 * ThreadPoolManager and waits up to Constant.TimeoutForThreadsAsMilliSeconds for the
 * HttpResponseMessage that method builds. The *Internal methods create a fresh ReceteBll for each
 * call and wrap its result, or any exception as ProcessError, in a 200 response. Describe and
 * GetServiceSwagger carry no [Authorize] and return the model description and the service's
 * Swagger text.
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
/// Class : BOM_v2_Controller
/// Controller for v2 operations of BOM Entity (ReceteBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Relies on BaseController for GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin,
    /// AddTransaction and the Return* response helpers.
    /// </summary>
    public class BOM_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list BOM instances.
        /// Http Sample Request For v2 : GET api/v2/BOM
        [HttpGet]
        [Authorize]
        [Route("api/v2/BOM")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.BOM>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Reçete|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The JLogin stored under "auth" is read back out of these TaskParams and handed
                // to the thread pool with the work item; the as-cast gives null if that entry is
                // not a JLogin.
                TaskParams taskParameters = GetTaskParam;

                // Blocks this request thread until GetInternal finishes or the timeout passes. An
                // exception from queuing, from waiting or from the HttpResponseMessage cast goes
                // to the catch below and becomes a 500.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new BOM instance.
        /// Http Sample Request For v2 : POST api/v2/BOM
        [HttpPost]
        [Authorize]
        [Route("api/v2/BOM")]
        [ResponseType(typeof(TResult<Model.NetOpenX.BOM>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Reçete|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.BOM restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The posted BOM reaches ReceteBll only through the "dto" entry of the TaskParams.
                taskParameters.Add("dto", restRecord);

                // Inside an open transaction the insert is not run now. A TransactionItem records
                // ReceteBll by assembly-qualified type name, PostInternal as the method name,
                // these TaskParams, and the result type as a string, and the client immediately
                // gets an OK TResult built from the error code alone.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ReceteBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<BOM>"
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.BOM>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to delete an item of a BOM.
        /// Http Sample Request For v2 : POST api/v2/BOM/DeleteBOMItem
        [HttpPost]
        [Authorize]
        [Route("api/v2/BOM/DeleteBOMItem")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Reçete|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteBOMItem(Model.Custom.BOMItemDeleteParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Uses the same dto pattern as Post, but the body is a BOMItemDeleteParam and the
                // recorded or queued call targets DeleteBOMItemInternal.
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ReceteBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteBOMItemInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.DeleteBOMItemInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Entity Methods

        #region ThreadPool Control Functions

        private object GetInternal(object taskParameters)
        {
            // Anything that is not a TaskParams becomes null here; when isAssigned rejects the
            // value, the else branch answers with a 500.
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // A new ReceteBll is built for every call from this request's TaskParams, and
                    // whatever GetInternal returns is serialized as the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new ReceteBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // BLL failures are still sent with status 200: the error shows only as the
                    // ProcessError code and exception inside the TSelectData, so clients must
                    // inspect the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.BOM>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // ReceteBll.PostInternal is also the class and method named in the
                    // TransactionItem that Post records, so a direct insert and a transactional
                    // insert point at the same BLL method.
                    return Request.CreateResponse(HttpStatusCode.OK, new ReceteBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.BOM>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object DeleteBOMItemInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // ReceteBll.DeleteBOMItemInternal is likewise the method named in
                    // DeleteBOMItem's TransactionItem; a failure is wrapped as a ProcessError
                    // TResult<string> with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new ReceteBll(taskParams).DeleteBOMItemInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the BOM for v2.
        /// Http Sample Request: GET api/v2/definitions/BOM
        [HttpGet]
        [Route("api/v2/definitions/BOM")]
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
                TaskParams taskParameters = GetUnAuthTaskParam;

                // Builds the description straight from the BOM model type on the request thread,
                // without the thread pool and without a login.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.BOM)));
            }
            catch (Exception ex)
            {
                // A failure here is also answered with 200 and a ProcessError TResult rather than
                // an error status.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of BOM for v2 .
        /// Http Sample Request: GET api/v2/services/BOM
        [HttpGet]
        [Route("api/v2/services/BOM")]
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
                // Runs GetInternalSwagger directly on the request thread, not through
                // ThreadPoolManager.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of BOM for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // Asks SwaggerHelper for the text under entity name "BOM" and version "v2"; if
                    // the result is unassigned, the response is 404.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("BOM", "v2", taskParams);

                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Unlike the entity methods, an error here returns status 500 with only the
                    // exception message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
