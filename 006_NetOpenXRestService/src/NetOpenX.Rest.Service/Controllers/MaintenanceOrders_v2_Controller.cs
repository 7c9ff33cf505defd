/*
 * Exposes maintenance orders under api/v2/MaintenanceOrders and passes every operation to
 * BakimEmriBll. Besides list, read, insert, update and delete, three POST actions remove a
 * procedure, a procedure item or a procedure employee of an order; each stores its parameter
 * object under "dto" and goes through the same DeleteInternal path as the plain delete. A read
 * queues a private worker on ThreadPoolManager and waits for its response. A write during an open
 * transaction only records a TransactionItem naming BakimEmriBll and the function to call, then
 * replies OK straight away; otherwise it runs like a read. Workers return both business results
 * and business exceptions with status 200, marking failures with ProcessError in the body.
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
/// Class : MaintenanceOrders_v2_Controller
/// Controller for v2 operations of MaintenanceOrders Entity (BakimEmriBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Holds no fields; every action builds its own TaskParams per request, and the transaction
    /// state comes from IsTransactionBegin.
    /// </summary>
    public class MaintenanceOrders_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list MaintenanceOrders instances.
        /// Http Sample Request For v2 : GET api/v2/MaintenanceOrders
        [HttpGet]
        [Authorize]
        [Route("api/v2/MaintenanceOrders")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.MaintenanceOrder>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Bakım Emri|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            // Any exception while building parameters, queuing or waiting is turned into a
            // response by ReturnInternalServerError, so nothing escapes the action.
            try
            {
                // The set carries the caller's login under "auth"; it is cast to JLogin with as,
                // so a different type arrives as null instead of throwing.
                TaskParams taskParameters = GetTaskParam;

                // Queues GetInternal and blocks for up to
                // Constant.TimeoutForThreadsAsMilliSeconds, then casts the worker's object result
                // back to HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get a MaintenanceOrders instance.
        /// Http Sample Request For v2 : GET api/v2/MaintenanceOrders/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.MaintenanceOrder>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Bakım Emri|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // {*id} is a catch-all segment, so the id can include slashes; only trailing ones
                // are removed, e.g. "BE/7/" becomes "BE/7".
                taskParameters.Add("id", id.TrimEnd('/'));

                // Runs GetInternalById through the same queue-and-wait path; the trimmed id
                // travels to BakimEmriBll inside the parameter set.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new MaintenanceOrders instance.
        /// Http Sample Request For v2 : POST api/v2/MaintenanceOrders
        [HttpPost]
        [Authorize]
        [Route("api/v2/MaintenanceOrders")]
        [ResponseType(typeof(TResult<Model.NetOpenX.MaintenanceOrder>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Bakım Emri|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.MaintenanceOrder restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The posted MaintenanceOrder is placed under "dto"; the business call receives
                // the whole set, not the record alone.
                taskParameters.Add("dto", restRecord);

                // With a transaction open, the insert is deferred: the TransactionItem names
                // BakimEmriBll by assembly-qualified type name and PostInternal as the function,
                // and keeps this parameter set for the later call.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<MaintenanceOrder>"
                    }
                    );
                    // This OK only acknowledges that the insert was recorded; it returns no order
                    // data, and a failure when the transaction runs cannot be reported in this
                    // response.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.MaintenanceOrder>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http put function to update a MaintenanceOrders instance.
        /// Http Sample Request For v2 : PUT api/v2/MaintenanceOrders/{id}
        [HttpPut]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.MaintenanceOrder>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Bakım Emri|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, Model.NetOpenX.MaintenanceOrder restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Put adds the trimmed id first and then the body under "dto", so
                // BakimEmriBll.PutInternal receives both in one set.
                taskParameters.Add("id", id.TrimEnd('/'));
                taskParameters.Add("dto", restRecord);

                // Under an open transaction the update is recorded as PutInternal with these
                // parameters instead of being run.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<MaintenanceOrder>"
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.MaintenanceOrder>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PutInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a MaintenanceOrders instance.
        /// Http Sample Request For v2 : DELETE api/v2/MaintenanceOrders/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Bakım Emri|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The plain delete carries only the trimmed id, with no body.
                taskParameters.Add("id", id.TrimEnd('/'));

                // Deferred the same way as Post, recording DeleteInternal and TResult<string> as
                // the expected return type.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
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

        /// Purpose : Http post function to delete a procedure of a maintenance order.
        /// Http Sample Request For v2 : POST api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedure
        [HttpPost]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedure")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Bakım Emri|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteMaintenanceOrderProcedure(Model.Custom.MaintenanceProcedureParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The procedure parameter is stored under "dto", the key Post and Put use for
                // their records; no "id" entry is added, so BakimEmriBll.DeleteInternal receives
                // this object rather than a route id.
                taskParameters.Add("dto", restParam);

                // Deferral records the same class and function, DeleteInternal, as the plain
                // delete; the TransactionItem differs only by the parameter set it keeps.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // The immediate OK again confirms only that the deletion was recorded in the
                    // transaction.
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

        /// Purpose : Http post function to delete an item of a maintenance order procedure.
        /// Http Sample Request For v2 : POST api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureItem
        [HttpPost]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureItem")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Bakım Emri|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteMaintenanceOrderProcedureItem(Model.Custom.MaintenanceProcedureItemParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The procedure item parameter goes under "dto" with no "id" entry, following the
                // same path as the procedure deletion above.
                taskParameters.Add("dto", restParam);

                // Inside a transaction this is recorded as BakimEmriBll.DeleteInternal, the same
                // function as the other deletions, with this parameter set.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // Confirms only that the item deletion was recorded; the deletion itself
                    // happens when the transaction is carried out.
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

        /// Purpose : Http post function to delete an employee of a maintenance order procedure.
        /// Http Sample Request For v2 : POST api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureEmployee
        [HttpPost]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureEmployee")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Bakım Emri|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteMaintenanceOrderProcedureEmployee(Model.Custom.MaintenanceProcedureEmployeeParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The procedure employee parameter is placed under "dto" with no "id", like the
                // two procedure deletions above.
                taskParameters.Add("dto", restParam);

                // Also deferred as BakimEmriBll.DeleteInternal when a transaction is open, so all
                // four deletions share one recorded function name.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // Acknowledges the recorded employee deletion without returning any data.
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

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// Worker for the list action; the thread pool passes its argument as object, so it is cast
        /// back to TaskParams first.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            // The as cast gives null instead of an exception if the argument is not a TaskParams.
            TaskParams taskParams = taskParameters as TaskParams;

            // If isAssigned reports false, the result is a bare 500 from ReturnError and
            // BakimEmriBll is not created.
            if (taskParams.isAssigned())
            {
                try
                {
                    // The BakimEmriBll result goes out with status 200 whatever it holds, so
                    // outcomes are read from the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new BakimEmriBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // A business exception is also answered with 200, marked only by ProcessError
                    // and the exception inside the TSelectData body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.MaintenanceOrder>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Single-order worker with the same guard as GetInternal; its error body is TResult,
        /// matching the declared type of Get(id).
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BakimEmriBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    // Failures come back as 200 with ProcessError, not as an HTTP error status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.MaintenanceOrder>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Runs the insert at once on the path with no open transaction; the transaction path names
        /// BakimEmriBll.PostInternal directly, not this method.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BakimEmriBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.MaintenanceOrder>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Update worker; it returns the TResult from BakimEmriBll.PutInternal, and exceptions
        /// become ProcessError in a 200 response.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BakimEmriBll(taskParams).PutInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.MaintenanceOrder>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Shared worker for the plain delete and all three procedure deletions; it calls
        /// BakimEmriBll.DeleteInternal with whatever set the action built.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BakimEmriBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    // Every deletion's error body is TResult<string>, matching the ResponseType
                    // declared on the four delete actions.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the MaintenanceOrders for v2.
        /// Http Sample Request: GET api/v2/definitions/MaintenanceOrders
        [HttpGet]
        [Route("api/v2/definitions/MaintenanceOrders")]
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
                // Describe has no [Authorize], so it uses the parameter set that needs no login.
                TaskParams taskParameters = GetUnAuthTaskParam;

                // The description comes from the MaintenanceOrder model type alone, without the
                // thread pool or BakimEmriBll.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.MaintenanceOrder)));
            }
            catch (Exception ex)
            {
                // A failure here returns 200 with a ProcessError body rather than a 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of MaintenanceOrders for v2 .
        /// Http Sample Request: GET api/v2/services/MaintenanceOrders
        [HttpGet]
        [Route("api/v2/services/MaintenanceOrders")]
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
                // No [Authorize] here; the unauthenticated parameters are handed straight to
                // GetInternalSwagger on the request thread.
                TaskParams taskParameters = GetUnAuthTaskParam;
                // The call is direct, not through ThreadPoolManager, so no thread timeout applies
                // to it.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of MaintenanceOrders for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // Same guard as the workers: if isAssigned reports false, the answer is a bare 500.
            if (taskParams.isAssigned())
            {
                try
                {
                    // Looks up the description under the entity name and version that appear in
                    // this controller's routes.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("MaintenanceOrders", "v2", taskParams);

                    // Only an assigned description is returned; otherwise the action answers 404
                    // rather than an empty 200.
                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // An exception here yields a 500 whose body is only the exception message,
                    // unlike the entity workers, which answer 200.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
