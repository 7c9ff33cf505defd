/*
 * Exposes REST endpoints under api/v2 for foreign trade expense statements: read one by id, list
 * by a trade type, insert, update and delete, plus two description endpoints that carry no
 * [Authorize]. Each data action packs its inputs into a TaskParams bag from the base controller.
 * Reads go to a private worker through ThreadPoolManager, and the action waits for its result.
 * Writes do the same unless a transaction is open, in which case the call is only recorded. Each
 * worker builds a DisTicaretMasrafDekontuBll over the same bag and wraps what it returns in an
 * HTTP 200 response, so exceptions from the Bll appear in the body as ProcessError rather than as
 * an error status.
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
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Utils;

/// Namespace : NetOpenX.Rest.Service.Controllers
/// Class : ForeignTradeExpenseStatement_v2_Controller 
/// Controller for v2 operations of ForeignTradeExpenseStatement Entity.
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Declares no fields of its own: GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin,
    /// AddTransaction and the Return helpers come from BaseController, so all per-request state
    /// travels in the TaskParams bag.
    /// </summary>
    public class ForeignTradeExpenseStatement_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to Get a ForeignTradeExpenseStatement instance.
        /// Http Sample Request For v2 :GET api/v2/ForeignTradeExpenseStatement/{id}
        /// <param name="id">Parameter for GetById ForeignTradeExpenseStatement_v2_ControllerAction</param>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ForeignTradeExpenseStatement/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ForeignTradeExpenseStatement>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Dış Ticaret|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                // The bag already carries an "auth" entry, which the queue call below reads as a
                // JLogin; entries added here reach DisTicaretMasrafDekontuBll through its
                // constructor.
                TaskParams taskParameters = GetTaskParam;
                // The route uses a catch-all {*id}, so the id may contain slashes and only
                // trailing ones are cut, e.g. "A/12//" becomes "A/12"; a null id throws here and
                // lands in the outer catch.
                taskParameters.Add("id", id.TrimEnd('/'));

                // Runs GetInternalById on the pool and waits for its result, passing
                // Constant.TimeoutForThreadsAsMilliSeconds as the limit; the untyped result is
                // cast back to HttpResponseMessage, which is what every worker returns.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Handles failures in building the bag or in queuing and waiting; the worker's own
                // catch covers Bll exceptions and answers 200 instead.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new ForeignTradeExpenseStatement instance.
        /// Http Sample Request: POST api/v2/ForeignTradeExpenseStatement
        /// <param name="restRecord">The ForeignTradeExpenseStatement that are going to be inserted</param>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ForeignTradeExpenseStatement")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ForeignTradeExpenseStatement>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Dış Ticaret|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.ForeignTradeExpenseStatement restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The bound body is stored as it arrives under "dto"; nothing here checks it for
                // null before it is queued or recorded.
                taskParameters.Add("dto", restRecord);

                // While a transaction is open the insert is not run: it is recorded by
                // assembly-qualified Bll class name and method name together with this same bag,
                // so the call can be invoked later.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.DisTicaretMasrafDekontuBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<ForeignTradeExpenseStatement>"
                    }
                    );
                    // This OK only means the step was recorded; no record comes back, and the real
                    // outcome of the insert is not known at this point.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http put function to update a ForeignTradeExpenseStatement instance.
        /// Http Sample Request For : PUT api/v2/ForeignTradeExpenseStatement/{id}
        /// <param name="id">The id which belongs to ForeignTradeExpenseStatement object that are going to be updated</param>
        /// <param name="restRecord">The ForeignTradeExpenseStatement that are going to be updated</param>
        [HttpPut]
        [Authorize]
        [Route("api/v2/ForeignTradeExpenseStatement/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ForeignTradeExpenseStatement>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Dış Ticaret|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, Model.NetOpenX.ForeignTradeExpenseStatement restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The id is trimmed by the same rule as in Get, and both it and the body go into
                // the bag for the update.
                taskParameters.Add("id", id.TrimEnd('/'));
                taskParameters.Add("dto", restRecord);

                if (IsTransactionBegin)
                {
                    // Records the Bll's PutInternal with this bag; as with Post, the update is
                    // deferred and an OK result is returned at once.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.DisTicaretMasrafDekontuBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<ForeignTradeExpenseStatement>"
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PutInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete  a ForeignTradeExpenseStatement instance.
        /// Http Sample Request For : DELETE api/v2/ForeignTradeExpenseStatement/{id}
        /// <param name="id">The id which belongs to ForeignTradeExpenseStatement object that are going to be deleted</param>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ForeignTradeExpenseStatement/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Dış Ticaret|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("id", id.TrimEnd('/'));

                // Delete follows the same deferral as Post and Put: it records DeleteInternal and
                // answers OK without deleting anything yet.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.DisTicaretMasrafDekontuBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<ForeignTradeExpenseStatement>"
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.OK));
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
        /// Pool worker for the single read: casts the untyped argument back to TaskParams, has a
        /// new DisTicaretMasrafDekontuBll over that bag load the record, and wraps the result in a
        /// 200 response.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // The as-cast gives null for anything that is not a TaskParams; when isAssigned
            // rejects the bag, the worker answers through ReturnError with status 500 without
            // creating the Bll.
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new DisTicaretMasrafDekontuBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    // A thrown exception still yields HTTP 200: the error is carried as
                    // ProcessError inside the TResult, so callers must check the result code and
                    // not only the status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Insert worker with the same shape as GetInternalById; it calls the Bll method of the
        /// same name that Post records while a transaction is open.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new DisTicaretMasrafDekontuBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Update worker; the Bll receives both the "id" and "dto" entries that Put placed in the
        /// bag.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new DisTicaretMasrafDekontuBll(taskParams).PutInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Delete worker; its error body is typed TResult&lt;string&gt;, the same type declared in
        /// the ResponseType of Delete.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new DisTicaretMasrafDekontuBll(taskParams).DeleteInternal());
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

        /// Purpose : Http Get function to Describe of the ForeignTradeExpenseStatement for v2.
        /// Http Sample Request: GET api/v2/definitions/ForeignTradeExpenseStatement
        [HttpGet]
        [Route("api/v2/definitions/ForeignTradeExpenseStatement")]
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

                // The description is built from the model type alone, so no login or bag contents
                // are needed to produce it.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.ForeignTradeExpenseStatement)));
            }
            catch (Exception ex)
            {
                // Errors here also answer 200, carrying ProcessError in a TResult<string>.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of ForeignTradeExpenseStatement for v2 .
        /// Http Sample Request: GET api/v2/services/ForeignTradeExpenseStatement
        [HttpGet]
        [Route("api/v2/services/ForeignTradeExpenseStatement")]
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
                // Calls the builder directly on this request thread rather than through
                // ThreadPoolManager, so no thread timeout applies to this path.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of ForeignTradeExpenseStatement for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            // Same guard as the data workers: a bag that is missing or rejected by isAssigned
            // answers with status 500.
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // Asks SwaggerHelper for the description keyed by the entity name and the
                    // version string "v2", passing the bag along.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("ForeignTradeExpenseStatement", "v2", taskParams);

                    // When isAssigned rejects the returned text, the method falls through to a 404
                    // instead of sending an empty body.
                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Unlike the data workers, an exception here gives a real 500 whose body is
                    // only the exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods

        #region Custom Actions

        /// Purpose : Http Get function to list ForeignTradeExpenseStatement instances for a foreign trade type.
        /// Http Sample Request For v2 :GET api/v2/ForeignTradeExpenseStatement/
        /// <param name="disTicTip">Foreign trade type passed to the query.</param>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ForeignTradeExpenseStatement/")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.ForeignTradeExpenseStatement>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Dış Ticaret|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(JTDisTicTip disTicTip)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The trade type goes under the "dto" key, the same key Post uses for a record
                // body, so the Bll sees it there in place of a record.
                taskParameters.Add("dto", disTicTip);

                // Lists run on the pool like the single read and, having no IsTransactionBegin
                // check, are never deferred by a transaction.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// List worker; on success it returns whatever the Bll's GetInternal produces inside a 200
        /// response.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new DisTicaretMasrafDekontuBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // On failure the body is a TSelectData with ProcessError rather than a
                    // TResult, in line with the ResponseType of the list action.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.ForeignTradeExpenseStatement>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion Custom Actions
    }
}
