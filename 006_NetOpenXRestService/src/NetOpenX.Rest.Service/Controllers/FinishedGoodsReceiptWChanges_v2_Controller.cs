/*
 * Exposes authenticated endpoints backed by SerbestUSKBll that list, fetch by id, prepare from a
 * production order, delete, produce and save a finished goods receipt, plus two documentation
 * endpoints that need no login. Each action copies its input into the request's TaskParams under
 * "id" or "dto" and queues the matching private *Internal method on ThreadPoolManager, then blocks
 * for the HttpResponseMessage it returns. Delete, ReceiptProduce and Save instead record a
 * TransactionItem when a transaction is open, so they run later with the same parameters. Each
 * *Internal method wraps the business result, or its exception as ProcessError, in an HTTP 200
 * body.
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
/// Class : FinishedGoodsReceiptWChanges_v2_Controller
/// Controller for v2 operations of FinishedGoodsReceiptWChanges Entity (SerbestUSKBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Web API controller whose actions all return HttpResponseMessage; business outcomes travel
    /// inside TResult or TSelectData envelopes.
    /// </summary>
    public class FinishedGoodsReceiptWChanges_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list FinishedGoodsReceiptWChanges instances.
        /// Http Sample Request For v2 : GET api/v2/FinishedGoodsReceiptWChanges
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Serbest Üretim Sonu Kaydı|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The list call needs nothing beyond the login parameters that GetTaskParam
                // already holds under "auth".
                TaskParams taskParameters = GetTaskParam;

                // Waits for GetInternal for at most Constant.TimeoutForThreadsAsMilliSeconds; read
                // actions have no transaction branch, so they run immediately even while a
                // transaction is open.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get a FinishedGoodsReceiptWChanges instance.
        /// Http Sample Request For v2 : GET api/v2/FinishedGoodsReceiptWChanges/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Serbest Üretim Sonu Kaydı|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The catch-all {*id} keeps slashes, so only trailing ones are stripped: "A12/"
                // becomes "A12", "A12//" also becomes "A12", and "A12/B" stays unchanged.
                taskParameters.Add("id", id.TrimEnd('/'));

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Exceptions that escape into the controller action become a 500; those thrown by
                // the business call are turned into a 200 ProcessError reply in GetInternalById.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to prepare a receipt from a production order (id: production order number).
        /// Http Sample Request For v2 : GET api/v2/FinishedGoodsReceiptWChanges/GetFromProductionOrder/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/GetFromProductionOrder/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Serbest Üretim Sonu Kaydı|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetFromProductionOrder(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The production order number is stored under "dto", not "id", unlike Get and
                // Delete, and it gets the same trailing-slash trimming.
                taskParameters.Add("dto", id.TrimEnd('/'));

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetFromProductionOrderInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // A null id would throw at TrimEnd and end up here as a 500.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a FinishedGoodsReceiptWChanges instance.
        /// Http Sample Request For v2 : DELETE api/v2/FinishedGoodsReceiptWChanges/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Serbest Üretim Sonu Kaydı|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The key "id" is the one that SerbestUSKBll.DeleteInternal receives through these
                // TaskParams, whether it runs now or later from the transaction.
                taskParameters.Add("id", id.TrimEnd('/'));

                // FunctionName points to SerbestUSKBll.DeleteInternal on the business type named
                // by ClassName, not to this controller's private method of the same name;
                // ReturnValue "TResult<string>" matches the type of the immediate reply.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.SerbestUSKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // This reply confirms only that the delete was recorded; nothing has been
                    // deleted yet.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.DeleteInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Errors from recording the transaction or from waiting on the pool both arrive
                // here.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to produce a receipt (and save it when the ERP says so).
        /// Http Sample Request For v2 : POST api/v2/FinishedGoodsReceiptWChanges/ReceiptProduce
        [HttpPost]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/ReceiptProduce")]
        [ResponseType(typeof(TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Serbest Üretim Sonu Kaydı|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ReceiptProduce(Model.NetOpenX.FinishedGoodsReceiptWChanges restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The posted receipt goes under "dto" for both the immediate path and the deferred
                // path.
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // Deferred as SerbestUSKBll.ReceiptProduce with these parameters; the client
                    // receives an empty OK TResult instead of the produced receipt.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.SerbestUSKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "ReceiptProduce",
                        Param = taskParameters,
                        ReturnValue = "TResult<FinishedGoodsReceiptWChanges>"
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.ReceiptProduceInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to save a receipt.
        /// Http Sample Request For v2 : POST api/v2/FinishedGoodsReceiptWChanges/Save
        [HttpPost]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/Save")]
        [ResponseType(typeof(TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Serbest Üretim Sonu Kaydı|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Save(Model.NetOpenX.FinishedGoodsReceiptWChanges restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Save uses the same "dto" key and the same two-way split as ReceiptProduce, and
                // differs only in the business method it calls.
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // The deferred entry calls SerbestUSKBll.Save; its ReturnValue string names
                    // the result type that the later run is expected to produce.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.SerbestUSKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "Save",
                        Param = taskParameters,
                        ReturnValue = "TResult<FinishedGoodsReceiptWChanges>"
                    }
                    );
                    // The empty OK reply means only that the save was recorded in the transaction.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.SaveInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// Builds a new SerbestUSKBll from the request's TaskParams on each call, so no business
        /// state is shared between requests.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new SerbestUSKBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // The failure reply uses TSelectData, the same envelope as a successful list,
                    // so list clients parse one shape either way.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Fetches one receipt by the trimmed "id" placed in TaskParams by Get(string).
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new SerbestUSKBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    // A failed lookup returns HTTP 200 with ProcessError and the exception inside
                    // a TResult.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Prepares a receipt from the production order number stored under "dto"; it is wrapped
        /// like the fetch by id.
        /// </summary>
        private object GetFromProductionOrderInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new SerbestUSKBll(taskParams).GetFromProductionOrder());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Runs only when no transaction was open at request time; the deferred path calls the
        /// business method directly instead.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new SerbestUSKBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    // The failure envelope is TResult<string>, matching the type of the successful
                    // delete reply.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Runs SerbestUSKBll.ReceiptProduce on the posted receipt and returns its TResult inside a
        /// 200 reply.
        /// </summary>
        private object ReceiptProduceInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new SerbestUSKBll(taskParams).ReceiptProduce());
                }
                catch (Exception E)
                {
                    // Business exceptions never change the HTTP status here; callers must check
                    // the error code in the envelope.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Same pattern as ReceiptProduceInternal, but it calls SerbestUSKBll.Save.
        /// </summary>
        private object SaveInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new SerbestUSKBll(taskParams).Save());
                }
                catch (Exception E)
                {
                    // Failure shape matches the success type,
                    // TResult<FinishedGoodsReceiptWChanges>.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.FinishedGoodsReceiptWChanges>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the FinishedGoodsReceiptWChanges for v2.
        /// Http Sample Request: GET api/v2/definitions/FinishedGoodsReceiptWChanges
        [HttpGet]
        [Route("api/v2/definitions/FinishedGoodsReceiptWChanges")]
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
                // No login is taken, in line with the missing [Authorize] on this action.
                TaskParams taskParameters = GetUnAuthTaskParam;

                // The description is generated from the model type itself, so it tracks that
                // type's members.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.FinishedGoodsReceiptWChanges)));
            }
            catch (Exception ex)
            {
                // Failures return 200 with a ProcessError TResult<string>, not a 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of FinishedGoodsReceiptWChanges for v2 .
        /// Http Sample Request: GET api/v2/services/FinishedGoodsReceiptWChanges
        [HttpGet]
        [Route("api/v2/services/FinishedGoodsReceiptWChanges")]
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
                // Runs directly on the request thread rather than through the thread pool.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of FinishedGoodsReceiptWChanges for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The entity name and "v2" keys must match the routes of this controller for
                    // the lookup to succeed.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("FinishedGoodsReceiptWChanges", "v2", taskParams);

                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    // No description for this entity and version yields 404.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Returns 500 with only the exception message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
