/*
 * Takes batch-invoicing create requests over HTTP and hands the work to TopluFaturaBll. Post
 * stores the request body under the "dto" key of the task parameters. If a transaction is open, it
 * records the call as a TransactionItem. Otherwise it queues PostInternal on ThreadPoolManager and
 * casts whatever GetResult returns within Constant.TimeoutForThreadsAsMilliSeconds to
 * HttpResponseMessage. Describe and GetServiceSwagger have no Authorize attribute and run on the
 * request thread instead of the pool.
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
/// Class : BatchInvoicing_v2_Controller
/// Controller for v2 operations of BatchInvoicing Entity (TopluFaturaBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Instances share no fields of their own; every piece of per-request data travels in the
    /// TaskParams object built by the inherited GetTaskParam or GetUnAuthTaskParam.
    /// </summary>
    public class BatchInvoicing_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http post function to insert a new BatchInvoicing instance.
        /// Http Sample Request For v2 : POST api/v2/BatchInvoicing
        [HttpPost]
        [Authorize]
        [Route("api/v2/BatchInvoicing")]
        [ResponseType(typeof(TResult<Model.NetOpenX.BatchInvoicing>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Toplu Faturalama|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.BatchInvoicing restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The "dto" key is what the BLL side receives, so this body reaches TopluFaturaBll
                // only through taskParameters, never as a direct argument.
                taskParameters.Add("dto", restRecord);

                // Inside a transaction nothing is executed now. The TransactionItem names the BLL
                // type as an assembly-qualified "Type,Assembly" string and the method as plain
                // text. The compiler does not check either, so renaming TopluFaturaBll or its
                // PostInternal must be copied into these strings.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.TopluFaturaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<BatchInvoicing>"
                    }
                    );
                    // This OK only confirms that the item was queued into the transaction; the
                    // returned TResult carries no created record.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.BatchInvoicing>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Only exceptions raised here, such as while building parameters or queuing,
                // become a server error. Failures inside the BLL are caught in PostInternal
                // instead.
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// Runs on a pool thread and receives the same TaskParams object that Post built, passed as
        /// object.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // The as cast yields null for any argument that is not a TaskParams; when the check
            // fails, the caller gets the base class's 500 error.
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TopluFaturaBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    // A BLL exception still produces HTTP 200. The failure is signalled by
                    // ErrorCode.ProcessError inside the TResult body, so clients must check the
                    // body, not the status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.BatchInvoicing>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the BatchInvoicing for v2.
        /// Http Sample Request: GET api/v2/definitions/BatchInvoicing
        [HttpGet]
        [Route("api/v2/definitions/BatchInvoicing")]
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

                // Builds the description from the model type alone; the request supplies nothing
                // to it.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.BatchInvoicing)));
            }
            catch (Exception ex)
            {
                // As in PostInternal, a failure here is returned with status 200 and a
                // ProcessError body, not a 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of BatchInvoicing for v2 .
        /// Http Sample Request: GET api/v2/services/BatchInvoicing
        [HttpGet]
        [Route("api/v2/services/BatchInvoicing")]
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
                // Called directly rather than through ThreadPoolManager, so no timeout applies to
                // building the description.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of BatchInvoicing for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The lookup is keyed by the entity name and the version string; both must
                    // match the names under which the description is registered.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("BatchInvoicing", "v2", taskParams);

                    // An empty or missing description becomes 404 rather than an empty 200 body.
                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Unlike the entity methods, an exception here yields a real 500 carrying only
                    // the exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
