/*
 * Serves finished-goods-receipt records over HTTP under api/v2/FinishedGoodsReceipt: list, read by
 * id, insert and delete, plus two description endpoints that carry no [Authorize] attribute. Each
 * data action puts its inputs into a TaskParams bag from the base controller. It then runs a
 * private worker through ThreadPoolManager and waits up to
 * Constant.TimeoutForThreadsAsMilliSeconds for the HttpResponseMessage. The exception is a write
 * made while IsTransactionBegin is set: that write is added as a TransactionItem naming a USKBll
 * method, and the action answers OK at once without running it. Each worker builds a USKBll from
 * the bag, calls the method of the same name and wraps the result, or any exception as
 * ProcessError, in a 200 reply.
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
/// Class : FinishedGoodsReceipt_v2_Controller
/// Controller for v2 operations of FinishedGoodsReceipt Entity (USKBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin, AddTransaction and the Return* helpers
    /// come from BaseController. The class declares no fields, so per-request data moves between an
    /// action and its worker only through the TaskParams bag and Request.
    /// </summary>
    public class FinishedGoodsReceipt_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list FinishedGoodsReceipt instances.
        /// Http Sample Request For v2 : GET api/v2/FinishedGoodsReceipt
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceipt")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.FinishedGoodsReceipt>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Sonu Kaydı|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The bag is expected to hold an "auth" entry, read back on the next line as a
                // JLogin. If that entry is missing or of another type, the as cast hands null to
                // the pool.
                TaskParams taskParameters = GetTaskParam;

                // QueueWorkItem runs GetInternal with this bag on a pool thread. GetResult waits
                // at most Constant.TimeoutForThreadsAsMilliSeconds for its object. That object is
                // cast to HttpResponseMessage, and a failed cast is handled by the catch below.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Handles exceptions thrown on this thread while building the bag, queuing or
                // waiting. Exceptions from USKBll are caught inside the worker and come back as a
                // 200 reply carrying ProcessError instead.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get a FinishedGoodsReceipt instance.
        /// Http Sample Request For v2 : GET api/v2/FinishedGoodsReceipt/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceipt/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.FinishedGoodsReceipt>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Sonu Kaydı|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The catch-all {*id} segment may contain slashes, so only trailing ones are cut:
                // a request path ending in /A1/B2/ gives id "A1/B2/", stored as "A1/B2". A null id
                // would make TrimEnd throw and end in the catch below.
                taskParameters.Add("id", id.TrimEnd('/'));

                // Same pooled dispatch as the list action, but the worker is GetInternalById,
                // which hands the whole bag, including "id", to USKBll.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a FinishedGoodsReceipt instance.
        /// Http Sample Request For v2 : DELETE api/v2/FinishedGoodsReceipt/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceipt/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Sonu Kaydı|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Trailing slashes are removed as in Get(string id), so the same record key is
                // used whether the worker runs now or later as a transaction step.
                taskParameters.Add("id", id.TrimEnd('/'));

                // While a transaction is open, the delete is not run here; it is only added
                // through AddTransaction. The client receives a 200 with an empty TResult<string>
                // holding ErrorCode.OK, so that reply does not mean the record is gone.
                if (IsTransactionBegin)
                {
                    // The step names USKBll by assembly-qualified type string and the method by
                    // name, and it keeps this same bag. A rename of the class, its assembly or
                    // DeleteInternal is therefore not caught by the compiler here. ReturnValue
                    // gives the result type as plain text.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.USKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.DeleteInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new FinishedGoodsReceipt instance.
        /// Http Sample Request For v2 : POST api/v2/FinishedGoodsReceipt
        [HttpPost]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceipt")]
        [ResponseType(typeof(TResult<Model.NetOpenX.FinishedGoodsReceipt>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Sonu Kaydı|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.FinishedGoodsReceipt restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The bound request body reaches USKBll.PostInternal only through this "dto"
                // entry. If the body is empty or cannot be bound, Web API passes null, and null is
                // what gets stored.
                taskParameters.Add("dto", restRecord);

                // Inside an open transaction, the insert is only recorded, naming
                // USKBll.PostInternal. The 200 reply then holds an empty
                // TResult<FinishedGoodsReceipt> with ErrorCode.OK, not the saved record.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.USKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<FinishedGoodsReceipt>"
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// Runs on a pool thread; the object parameter matches the delegate QueueWorkItem takes. If
        /// the argument is not a TaskParams, the as cast yields null, and when isAssigned rejects
        /// it the worker answers through ReturnError with 500.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // A new USKBll is built for each call from the bag, and its list result is
                    // sent with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new USKBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // Business failures are not sent as an HTTP error. The client still gets 200,
                    // with a TSelectData carrying ProcessError and the exception, so callers must
                    // check the error code in the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Follows GetInternal for a single record. The error wrapper is TResult instead of
        /// TSelectData, so the body keeps the shape of the declared ResponseType.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new USKBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Target of the non-transactional Delete path. Errors are wrapped in
        /// TResult&lt;string&gt;, matching the declared response type of Delete.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new USKBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Same shape as the other workers; the record to insert travels to USKBll inside the bag
        /// under "dto".
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new USKBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the FinishedGoodsReceipt for v2.
        /// Http Sample Request: GET api/v2/definitions/FinishedGoodsReceipt
        [HttpGet]
        [Route("api/v2/definitions/FinishedGoodsReceipt")]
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

                // Built from the model type alone through ModelCommon.GetRestObjectDescription,
                // with no USKBll call and no pool thread.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.FinishedGoodsReceipt)));
            }
            catch (Exception ex)
            {
                // A failure still returns 200 with ProcessError in a TResult<string> body, unlike
                // GetServiceSwagger, which uses the 500 helper.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of FinishedGoodsReceipt for v2 .
        /// Http Sample Request: GET api/v2/services/FinishedGoodsReceipt
        [HttpGet]
        [Route("api/v2/services/FinishedGoodsReceipt")]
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
                // Called directly on the request thread rather than through ThreadPoolManager, so
                // the thread timeout does not apply here.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of FinishedGoodsReceipt for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // The bag here comes from GetUnAuthTaskParam; when isAssigned rejects it, the reply is
            // a 500.
            if (taskParams.isAssigned())
            {
                try
                {
                    // The description is looked up by entity name and version literals, which
                    // match the route prefix api/v2/FinishedGoodsReceipt.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("FinishedGoodsReceipt", "v2", taskParams);

                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    // When SwaggerHelper has no description for this entity and version, the reply
                    // is 404 rather than an empty body.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Unlike the data workers, an exception here produces a real 500 whose body is
                    // only the exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
