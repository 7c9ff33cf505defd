/*
 * Exposes the v2 REST endpoints for planning records: list, insert, update, three lookups by
 * composite id and three deletes, plus two documentation endpoints. Each entity action copies the
 * request data into a TaskParams bag from the base controller and does one of two things. It
 * either queues a private *Internal callback on ThreadPoolManager and returns that callback's
 * HttpResponseMessage, or, while IsTransactionBegin is set, records a TransactionItem naming the
 * matching PlanlamaKayitlariBll method and answers OK at once. The callbacks build a
 * PlanlamaKayitlariBll from the same TaskParams and wrap its result in an HTTP 200 response.
 * Business failures come back as a 200 whose body carries ErrorCode.ProcessError.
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
/// Class : PlanningRecord_v2_Controller
/// Controller for v2 operations of PlanningRecord Entity (PlanlamaKayitlariBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Every public action except Describe and GetServiceSwagger carries [Authorize]. Every entity
    /// action follows the same order: fill TaskParams, then either record a transaction or dispatch
    /// to the pool. The parameter keys "dto" and "id" are what PlanlamaKayitlariBll reads, so a new
    /// action must use the same keys.
    /// </summary>
    public class PlanningRecord_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list PlanningRecord instances.
        /// Http Sample Request For v2 : GET api/v2/PlanningRecord
        [HttpGet]
        [Authorize]
        [Route("api/v2/PlanningRecord")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // GetTaskParam yields the parameter bag for this request. Its "auth" entry is read
                // below as the caller's JLogin and handed to the thread pool along with the bag.
                TaskParams taskParameters = GetTaskParam;

                // GetInternal runs on a pool thread. GetResult is called with
                // Constant.TimeoutForThreadsAsMilliSeconds, and its object result is cast back to
                // HttpResponseMessage. If the result is some other type, the cast throws and the
                // catch below turns it into a server error response.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Only failures outside the pooled callback reach this point, such as queuing, the
                // cast or a null id. Exceptions from the business layer are caught inside the
                // callback and returned as a 200 ProcessError body instead.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new PlanningRecord instance.
        /// Http Sample Request For v2 : POST api/v2/PlanningRecord
        [HttpPost]
        [Authorize]
        [Route("api/v2/PlanningRecord")]
        [ResponseType(typeof(TResult<Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.PlanningRecord restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The request body is stored under "dto", which is where
                // PlanlamaKayitlariBll.PostInternal finds the record to insert.
                taskParameters.Add("dto", restRecord);

                // While a transaction is open the insert is not executed here. It is only
                // recorded, so it runs later together with the other queued items.
                if (IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified type name and FunctionName is the name of
                    // a method on that business class, not on this controller. Param is the same
                    // TaskParams built above, so every key the direct path would use must already
                    // be in it. Renaming PlanlamaKayitlariBll.PostInternal without updating this
                    // string breaks the deferred call.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.PlanlamaKayitlariBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<PlanningRecord>"
                    }
                    );
                    // This OK only confirms that the insert was queued. The returned TResult holds
                    // no saved record, because nothing has been written yet.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http put function to update a PlanningRecord instance.
        /// Http Sample Request For v2 : PUT api/v2/PlanningRecord/{id}
        [HttpPut]
        [Authorize]
        [Route("api/v2/PlanningRecord/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, Model.NetOpenX.PlanningRecord restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The route uses the catch-all {*id}, so the id may contain slashes, and TrimEnd
                // strips all trailing ones: "X1//" becomes "X1". A missing id is null, and TrimEnd
                // then throws NullReferenceException, which the catch turns into an internal
                // server error.
                taskParameters.Add("id", id.TrimEnd('/'));
                // Put stores the key under "id" and the new values under "dto". The lookup actions
                // below put their id string under "dto" instead.
                taskParameters.Add("dto", restRecord);

                if (IsTransactionBegin)
                {
                    // The deferred update targets PlanlamaKayitlariBll.PutInternal with the same
                    // "id" and "dto" entries as the direct path.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.PlanlamaKayitlariBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<PlanningRecord>"
                    }
                    );
                    // As with Post, this success reports only that the update was recorded in the
                    // open transaction.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PutInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get the planning record of an item (id: item code;configuration code;start date).
        /// Http Sample Request For v2 : GET api/v2/PlanningRecord/GetItemPlanningRecord/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/PlanningRecord/GetItemPlanningRecord/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetItemPlanningRecord(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The whole composite id string goes into "dto" unparsed, with trailing slashes
                // removed. Splitting it into item code, configuration code and start date is left
                // to GetInternalItemPlanningRecordById.
                taskParameters.Add("dto", id.TrimEnd('/'));

                // Lookups are never deferred, even inside a transaction. They always run through
                // the pool at once.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetItemPlanningRecordInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get the planning record of a current account (id: current account code;start date).
        /// Http Sample Request For v2 : GET api/v2/PlanningRecord/GetCurAccPlanningRecord/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/PlanningRecord/GetCurAccPlanningRecord/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetCurAccPlanningRecord(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The current-account id string is trimmed the same way and passed under "dto" for
                // GetInternalCurAccPlanningRecordById to interpret.
                taskParameters.Add("dto", id.TrimEnd('/'));

                // This lookup has the same dispatch and timeout as the other lookups.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetCurAccPlanningRecordInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get the planning record of a current account and item (id: current account code;item code;configuration code;start date).
        /// Http Sample Request For v2 : GET api/v2/PlanningRecord/GetCustomerSupplierItemPlanningRecord/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/PlanningRecord/GetCustomerSupplierItemPlanningRecord/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetCustomerSupplierItemPlanningRecord(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // This id string combines account, item, configuration and start date. It is
                // stored under "dto" exactly as the other lookups store theirs.
                taskParameters.Add("dto", id.TrimEnd('/'));

                // The lookup is dispatched to GetCustomerSupplierItemPlanningRecordInternal on the
                // pool with the caller's JLogin.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetCustomerSupplierItemPlanningRecordInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to delete the planning record of an item.
        /// Http Sample Request For v2 : POST api/v2/PlanningRecord/DeleteItemPlanningRecord
        [HttpPost]
        [Authorize]
        [Route("api/v2/PlanningRecord/DeleteItemPlanningRecord")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteItemPlanningRecord(Model.Custom.ItemPlanningRecordParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Unlike the lookups, the delete actions take a typed body rather than an id
                // string. The body object itself is what sits under "dto".
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // All three delete actions record the same FunctionName "DeleteInternal". The
                    // only difference between them is the parameter type placed under "dto".
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.PlanlamaKayitlariBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // A deferred delete answers with an empty TResult<string> carrying
                    // ErrorCode.OK.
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

        /// Purpose : Http post function to delete the planning record of a current account.
        /// Http Sample Request For v2 : POST api/v2/PlanningRecord/DeleteCurAccPlanningRecord
        [HttpPost]
        [Authorize]
        [Route("api/v2/PlanningRecord/DeleteCurAccPlanningRecord")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteCurAccPlanningRecord(Model.Custom.CurAccPlanningRecordParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // A CurAccPlanningRecordParam body is stored under the same "dto" key used by the
                // item delete.
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // The current-account delete is recorded for
                    // PlanlamaKayitlariBll.DeleteInternal exactly as the item delete is.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.PlanlamaKayitlariBll,NetOpenX.Rest.Dorlevel",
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

        /// Purpose : Http post function to delete the planning record of a current account and item.
        /// Http Sample Request For v2 : POST api/v2/PlanningRecord/DeleteCustomerSupplierItemPlanningRecord
        [HttpPost]
        [Authorize]
        [Route("api/v2/PlanningRecord/DeleteCustomerSupplierItemPlanningRecord")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Planlama Kayıtları|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteCustomerSupplierItemPlanningRecord(Model.Custom.CustomerSupplierItemPlanningRecordParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // A CustomerSupplierItemPlanningRecordParam body goes under "dto" for the shared
                // delete path.
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // The current-account-and-item delete is also recorded against
                    // PlanlamaKayitlariBll.DeleteInternal.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.PlanlamaKayitlariBll,NetOpenX.Rest.Dorlevel",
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

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// This pool callback receives the TaskParams as object. The `as` cast gives null if
        /// anything else is passed, and then the isAssigned check falls through to the 500 branch.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // A new business object is created on each call, built from this request's
                    // parameters, so no business state is shared between requests. Its GetInternal
                    // result is sent as the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new PlanlamaKayitlariBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // A thrown error still yields HTTP 200. The failure is signalled by
                    // ErrorCode.ProcessError and the exception inside the TSelectData body, so
                    // clients must check the body code and not the status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This callback serves both the direct Post path and, by name, matches the FunctionName
        /// recorded for deferred inserts.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // PostInternal reads the record from "dto" and its result becomes the response
                    // body.
                    return Request.CreateResponse(HttpStatusCode.OK, new PlanlamaKayitlariBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    // Insert failures are reported as a 200 carrying a ProcessError TResult,
                    // matching the list error handling above.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This is the update callback. The business object reads both "id" and "dto" from the same
        /// bag.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The result of PutInternal is returned unchanged inside a 200 response.
                    return Request.CreateResponse(HttpStatusCode.OK, new PlanlamaKayitlariBll(taskParams).PutInternal());
                }
                catch (Exception E)
                {
                    // Update failures are wrapped the same way: HTTP 200 with ProcessError and the
                    // exception.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// The item lookup callback hands the raw id string in "dto" to the business layer.
        /// </summary>
        private object GetItemPlanningRecordInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // GetInternalItemPlanningRecordById decides whether a record exists, and this
                    // method always answers 200 when that call returns.
                    return Request.CreateResponse(HttpStatusCode.OK, new PlanlamaKayitlariBll(taskParams).GetInternalItemPlanningRecordById());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This callback serves the current-account lookup.
        /// </summary>
        private object GetCurAccPlanningRecordInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The business method receives the trimmed account id string through the
                    // TaskParams given to its constructor.
                    return Request.CreateResponse(HttpStatusCode.OK, new PlanlamaKayitlariBll(taskParams).GetInternalCurAccPlanningRecordById());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This callback serves the combined account-and-item lookup.
        /// </summary>
        private object GetCustomerSupplierItemPlanningRecordInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The body is whatever GetInternalCustomerSupplierItemPlanningRecordById
                    // returns, wrapped in a 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new PlanlamaKayitlariBll(taskParams).GetInternalCustomerSupplierItemPlanningRecordById());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This single delete callback serves all three delete actions. The typed object under
        /// "dto" is the only thing telling PlanlamaKayitlariBll.DeleteInternal which kind of record
        /// to remove.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new PlanlamaKayitlariBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    // Delete failures return a TResult<string> with ProcessError, since delete
                    // responses carry a string rather than a planning record.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the PlanningRecord for v2.
        /// Http Sample Request: GET api/v2/definitions/PlanningRecord
        [HttpGet]
        [Route("api/v2/definitions/PlanningRecord")]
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
                // Describe has no [Authorize] attribute, so it uses GetUnAuthTaskParam instead of
                // GetTaskParam.
                TaskParams taskParameters = GetUnAuthTaskParam;

                // The description is generated from the PlanningRecord model type itself. It runs
                // on the request thread, with no thread pool or business object involved.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.PlanningRecord)));
            }
            catch (Exception ex)
            {
                // Errors here also come back as HTTP 200 with ProcessError, the same convention
                // the entity callbacks use.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of PlanningRecord for v2 .
        /// Http Sample Request: GET api/v2/services/PlanningRecord
        [HttpGet]
        [Route("api/v2/services/PlanningRecord")]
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
                // GetInternalSwagger is called directly on the request thread rather than queued.
                // Its object result is cast to HttpResponseMessage.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of PlanningRecord for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The service description is looked up by entity name "PlanningRecord" and
                    // version "v2". These must match the names under which SwaggerHelper holds the
                    // description.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("PlanningRecord", "v2", taskParams);

                    // Only a description that passes isAssigned is returned as a string response.
                    // Any other value leads to 404.
                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Unlike the entity callbacks, a failure here produces a real 500 status, with
                    // only the exception message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
