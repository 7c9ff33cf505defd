/*
 * Serves the v2 REST routes for production flow records: listing, fetching by id, inserting,
 * deleting, and turning records into finished goods receipts, plus two description routes that
 * need no login. Each data route puts its inputs into a TaskParams bag. When a transaction is
 * open, the route records the call as a TransactionItem. Otherwise it hands the bag to a private
 * worker through ThreadPoolManager and waits for the HttpResponseMessage that comes back. Each
 * worker builds a fresh UAKBll from that bag and wraps its result in a 200 reply. Business
 * failures come back as 200 with ProcessError in the body, while failures around the queuing give
 * a 500.
 */
using System;
using System.Collections.Generic;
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
/// Class : ProductionFlow_v2_Controller
/// Controller for v2 operations of ProductionFlow Entity (UAKBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Holds no fields of its own; all per-request data travels in the TaskParams bag that each
    /// action gets from BaseController and passes to its worker.
    /// </summary>
    public class ProductionFlow_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list ProductionFlow instances.
        /// Http Sample Request For v2 : GET api/v2/ProductionFlow
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProductionFlow")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.ProductionFlow>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Akış Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The bag carries an "auth" entry that is read back as a JLogin when the work is
                // queued; the listing adds no other keys, so UAKBll.GetInternal works only from
                // what GetTaskParam supplies.
                TaskParams taskParameters = GetTaskParam;

                // GetInternal runs on the pool while this thread waits for at most
                // Constant.TimeoutForThreadsAsMilliSeconds; the cast relies on the worker
                // returning an HttpResponseMessage, which each branch of GetInternal does.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Anything thrown while building the bag, queuing or casting lands here and
                // becomes a 500, unlike errors inside the worker, which come back as 200.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get a ProductionFlow instance.
        /// Http Sample Request For v2 : GET api/v2/ProductionFlow/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProductionFlow/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ProductionFlow>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Akış Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The catch-all {*id} route lets the id contain slashes, so only trailing ones are
                // cut: "W-10/" becomes "W-10" and "A/B/" becomes "A/B". The trimmed value is
                // stored under "id" before the bag reaches UAKBll.GetInternalById.
                taskParameters.Add("id", id.TrimEnd('/'));

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new ProductionFlow instance.
        /// Http Sample Request For v2 : POST api/v2/ProductionFlow
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProductionFlow")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ProductionFlow>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Akış Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.ProductionFlow restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The posted body goes under "dto" beside the auth entry; if Web API could not
                // bind it, the value stored is null and no check is made here.
                taskParameters.Add("dto", restRecord);

                // With a transaction open the insert is only recorded, not run: the entry names
                // UAKBll by its assembly-qualified type name and its PostInternal method as plain
                // strings, together with this bag and the expected result type, so those strings
                // have to keep matching that class and method.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.UAKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<ProductionFlow>"
                    }
                    );
                    // The immediate OK reply holds no record, because nothing has been inserted at
                    // this point.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a ProductionFlow instance.
        /// Http Sample Request For v2 : DELETE api/v2/ProductionFlow/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ProductionFlow/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Akış Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Same trailing-slash trim as the single-record GET, so a request for "W-10/"
                // deletes "W-10".
                taskParameters.Add("id", id.TrimEnd('/'));

                // Inside a transaction the delete is deferred in the same way as the insert,
                // naming UAKBll.DeleteInternal and a TResult<string> result.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.UAKBll,NetOpenX.Rest.Dorlevel",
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

        /// Purpose : Http post function to create finished goods receipts from production flow records.
        /// Http Sample Request For v2 : POST api/v2/ProductionFlow/ProductionFlowToFinishedGoodsReceipt
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProductionFlow/ProductionFlowToFinishedGoodsReceipt")]
        [ResponseType(typeof(TResult<List<Model.NetOpenX.FinishedGoodsReceiptResult>>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Üretim Akış Kontrol|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ProductionFlowToFinishedGoodsReceipt(Model.NetOpenX.FinishedGoodsReceiptParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The parameter object is stored under the same "dto" key that the insert uses for
                // its record.
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // FunctionName is the UAKBll method name itself,
                    // ProductionFlowToFinishedGoodsReceipt, not the controller's ...Internal
                    // worker; in every deferred entry here the name equals the UAKBll method the
                    // matching worker calls.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.UAKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "ProductionFlowToFinishedGoodsReceipt",
                        Param = taskParameters,
                        ReturnValue = "TResult<List<FinishedGoodsReceiptResult>>"
                    }
                    );
                    // The deferred reply is typed as a receipt list but carries no receipts, since
                    // none exist until the transaction runs.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<Model.NetOpenX.FinishedGoodsReceiptResult>>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.ProductionFlowToFinishedGoodsReceiptInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// Worker for the listing. It takes the bag as object to fit the pool's delegate and
        /// returns its HttpResponseMessage typed as object, which the caller casts back.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // If the cast yields no assigned TaskParams, the worker answers 500 without creating
            // UAKBll.
            if (taskParams.isAssigned())
            {
                try
                {
                    // A new UAKBll is built for each call from the bag, so no business object is
                    // kept between requests in this controller.
                    return Request.CreateResponse(HttpStatusCode.OK, new UAKBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // Errors from UAKBll are wrapped with ProcessError and sent with status 200,
                    // so callers must read the error code in the body rather than rely on the HTTP
                    // status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // Same pattern as the listing worker, but a failure is reported inside a
                    // TResult of ProductionFlow so both outcomes share one body shape.
                    return Request.CreateResponse(HttpStatusCode.OK, new UAKBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // Whatever UAKBll.PostInternal returns is placed unchanged in the 200 reply;
                    // the catch below mirrors its TResult type.
                    return Request.CreateResponse(HttpStatusCode.OK, new UAKBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The delete outcome is a TResult<string>, matching the type declared on the
                    // Delete route and in its deferred entry.
                    return Request.CreateResponse(HttpStatusCode.OK, new UAKBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object ProductionFlowToFinishedGoodsReceiptInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The receipt list from UAKBll is returned unchanged; on failure the catch
                    // below uses the same list-typed TResult, so clients parse one shape either
                    // way.
                    return Request.CreateResponse(HttpStatusCode.OK, new UAKBll(taskParams).ProductionFlowToFinishedGoodsReceipt());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<Model.NetOpenX.FinishedGoodsReceiptResult>>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the ProductionFlow for v2.
        /// Http Sample Request: GET api/v2/definitions/ProductionFlow
        [HttpGet]
        [Route("api/v2/definitions/ProductionFlow")]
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

                // This route has no [Authorize]; the answer is built from the ProductionFlow model
                // type alone via ModelCommon, with no call to UAKBll.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.ProductionFlow)));
            }
            catch (Exception ex)
            {
                // A failure here is also reported as 200 with ProcessError, not as a 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of ProductionFlow for v2 .
        /// Http Sample Request: GET api/v2/services/ProductionFlow
        [HttpGet]
        [Route("api/v2/services/ProductionFlow")]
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
                // Unlike the data routes, the service description is built directly on the request
                // thread, with no pool and no timeout.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of ProductionFlow for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The literals pick this controller's entity and version; the bag passed is
                    // the one from GetUnAuthTaskParam, not the authenticated one.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("ProductionFlow", "v2", taskParams);

                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    // An unassigned description gives 404 instead of an empty 200 body.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Unlike the other catches, this one answers 500 with only the exception
                    // message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
