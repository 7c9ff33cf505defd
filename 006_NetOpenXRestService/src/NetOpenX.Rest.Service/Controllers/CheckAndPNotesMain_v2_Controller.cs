/*
 * Exposes check and promissory note records backed by CekSenetAnaBll: listing by document type,
 * fetching one record, inserting, and deleting, plus documentation endpoints. Each action puts its
 * input into the task parameters, under "id" for a path id or "dto" for a body or docType. Reads
 * always go straight to ThreadPoolManager. Post and both delete actions are instead recorded as
 * TransactionItems while a transaction is open. Pool workers build a new CekSenetAnaBll per call
 * and wrap its result, or any exception, in a 200 response.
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
/// Class : CheckAndPNotesMain_v2_Controller
/// Controller for v2 operations of CheckAndPNotesMain Entity (CekSenetAnaBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// There are no instance fields; the four private workers receive everything through the
    /// TaskParams passed from the public actions.
    /// </summary>
    public class CheckAndPNotesMain_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list CheckAndPNotesMain instances of a docType.
        /// Http Sample Request For v2 : GET api/v2/CheckAndPNotesMain/
        [HttpGet]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.CheckAndPNotesMain>))]
        [ActionSwaggerDescription(actionGrouping: "Finans|Çek/Senet|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(Model.Enums.JTCekSenType docType)
        {
            try
            {
                // Listing has no transaction branch, so it runs immediately even while a
                // transaction is open.
                TaskParams taskParameters = GetTaskParam;
                // The enum value itself is stored under "dto", so here "dto" holds a JTCekSenType
                // rather than a model object.
                taskParameters.Add("dto", docType);

                // GetInternal's reply is cast to HttpResponseMessage after waiting up to
                // Constant.TimeoutForThreadsAsMilliSeconds for the pool item.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get a CheckAndPNotesMain instance.
        /// Http Sample Request For v2 : GET api/v2/CheckAndPNotesMain/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.CheckAndPNotesMain>))]
        [ActionSwaggerDescription(actionGrouping: "Finans|Çek/Senet|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            // The {*id} catch-all route lets the id include slashes, so a composite key like
            // "A/12" arrives whole.
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Trailing slashes are stripped before storing, so "A/12/" and "A/12" look up the
                // same record. A null id throws here and lands in the catch as a 500.
                taskParameters.Add("id", id.TrimEnd('/'));

                // This action and GetByParam share GetInternalById; the BLL gets either an "id" or
                // a "dto" entry, depending on which action called it.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to Get a CheckAndPNotesMain instance by its parameters.
        /// Http Sample Request For v2 : POST api/v2/CheckAndPNotesMain/details
        [HttpPost]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/details")]
        [ResponseType(typeof(TResult<Model.NetOpenX.CheckAndPNotesMain>))]
        [ActionSwaggerDescription(actionGrouping: "Finans|Çek/Senet|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetByParam(Model.Custom.CheckAndPNotesMainParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The parameter object goes under "dto" instead of "id", which is the only
                // difference from the path-based Get before the shared worker runs.
                taskParameters.Add("dto", restParam);

                // Like the other reads, this bypasses any open transaction and executes at once on
                // the pool.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new CheckAndPNotesMain instance.
        /// Http Sample Request For v2 : POST api/v2/CheckAndPNotesMain
        [HttpPost]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain")]
        [ResponseType(typeof(TResult<Model.NetOpenX.CheckAndPNotesMain>))]
        [ActionSwaggerDescription(actionGrouping: "Finans|Çek/Senet|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.CheckAndPNotesMain restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The new record is stored under "dto"; CekSenetAnaBll reads it from there in both
                // the immediate and the deferred path.
                taskParameters.Add("dto", restRecord);

                // With a transaction open, the insert is only recorded. The TransactionItem names
                // CekSenetAnaBll and its PostInternal by string, so those names must stay in step
                // with the BLL.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.CekSenetAnaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<CheckAndPNotesMain>"
                    }
                    );
                    // The OK result confirms only that the call was recorded and holds no inserted
                    // record; the real outcome appears only when the transaction runs the item.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Only failures around queuing reach this 500; BLL errors during the insert come
                // back from PostInternal as 200 responses with a ProcessError body.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a CheckAndPNotesMain instance.
        /// Http Sample Request For v2 : DELETE api/v2/CheckAndPNotesMain/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Finans|Çek/Senet|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Same catch-all handling as Get: slashes inside the id are kept and only trailing
                // ones are removed, e.g. "B/7//" becomes "B/7".
                taskParameters.Add("id", id.TrimEnd('/'));

                // Delete by id and delete by parameters record the same FunctionName,
                // DeleteInternal, and differ only in the key, "id" or "dto", stored in the
                // parameters.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.CekSenetAnaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // Success here means only that the delete was recorded; nothing has been
                    // removed yet.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.DeleteInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Exceptions from building the parameters, including a null id, end up here as a
                // 500.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to delete a CheckAndPNotesMain instance by its parameters.
        /// Http Sample Request For v2 : POST api/v2/CheckAndPNotesMain/Delete
        [HttpPost]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/Delete")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Finans|Çek/Senet|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteByParam(Model.Custom.CheckAndPNotesMainParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Parameters go under "dto", the key DeleteInternal receives when the caller
                // identifies the record by fields instead of a path id.
                taskParameters.Add("dto", restParam);

                // Deferred the same way as Delete, with an identical TransactionItem apart from
                // the parameters it carries.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.CekSenetAnaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // As with Delete, this immediate OK reports only that the delete was recorded.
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
        /// Serves the list action and receives a TaskParams whose "dto" entry is the document type
        /// enum.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The BLL's list result is returned with status 200 whatever its own error
                    // code.
                    return Request.CreateResponse(HttpStatusCode.OK, new CekSenetAnaBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // Errors are wrapped in TSelectData, not TResult, so the list endpoint keeps
                    // the same body shape on failure as on success.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Shared by Get(id) and GetByParam; CekSenetAnaBll receives whichever of "id" or "dto" the
        /// calling action stored.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The single-record result is returned as a 200 body, and a missing record is
                    // reported only through the BLL's result.
                    return Request.CreateResponse(HttpStatusCode.OK, new CekSenetAnaBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    // A lookup exception becomes ProcessError in a TResult with status 200, not a
                    // 404 or 500.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Reached only when no transaction is open; otherwise CekSenetAnaBll.PostInternal is run
        /// later through the recorded TransactionItem.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The BLL's TResult for the inserted record is passed through as the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new CekSenetAnaBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    // Insert failures are reported with status 200 and ProcessError, so callers
                    // must inspect the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Shared by both delete actions when no transaction is open, matching the single
        /// FunctionName they record otherwise.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The TResult<string> from the BLL becomes the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new CekSenetAnaBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    // Delete failures come back as status 200 with ProcessError in a
                    // TResult<string>.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the CheckAndPNotesMain for v2.
        /// Http Sample Request: GET api/v2/definitions/CheckAndPNotesMain
        [HttpGet]
        [Route("api/v2/definitions/CheckAndPNotesMain")]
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

                // Built from the model type alone; none of the request parameters feed into it.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.CheckAndPNotesMain)));
            }
            catch (Exception ex)
            {
                // A failure is reported with status 200 and a ProcessError body, differing from
                // GetServiceSwagger, which answers with a 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of CheckAndPNotesMain for v2 .
        /// Http Sample Request: GET api/v2/services/CheckAndPNotesMain
        [HttpGet]
        [Route("api/v2/services/CheckAndPNotesMain")]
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
                // Called directly, not through ThreadPoolManager, so no thread-pool timeout limits
                // this call.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of CheckAndPNotesMain for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The entity name and "v2" form the lookup key and must match how the
                    // description is registered.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("CheckAndPNotesMain", "v2", taskParams);

                    // An empty or missing description produces 404 instead of an empty 200.
                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // A real 500 is returned here, with the exception message as the whole body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
