/*
 * Serves general-ledger slip records under api/v2/GLSlips: list, read by id, read by a posted
 * GLSlipsParam, insert, delete by id and delete by a posted GLSlipsParam. Two description
 * endpoints without [Authorize] complete the set. Each data action fills a TaskParams bag from
 * BaseController and runs a private worker through ThreadPoolManager, waiting up to
 * Constant.TimeoutForThreadsAsMilliSeconds. The exception is a write made while IsTransactionBegin
 * is set, which is only added as a TransactionItem naming a FisAnaBll method, with an immediate OK
 * reply. The two by-parameter actions reuse the id workers, GetInternalById and DeleteInternal,
 * placing their key object under "dto" instead of "id".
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
/// Class : GLSlips_v2_Controller
/// Controller for v2 operations of GLSlips Entity (FisAnaBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Declares no fields; every action passes its request data to the worker only through a
    /// TaskParams bag and the inherited Request.
    /// </summary>
    public class GLSlips_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list GLSlips instances.
        /// Http Sample Request For v2 : GET api/v2/GLSlips
        [HttpGet]
        [Authorize]
        [Route("api/v2/GLSlips")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.GLSlips>))]
        [ActionSwaggerDescription(actionGrouping: "Muhasebe|Muhasebe Fişi|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The bag's "auth" entry is read on the next line and passed to the pool as a
                // JLogin, or null when missing or of another type.
                TaskParams taskParameters = GetTaskParam;

                // GetInternal runs on a pool thread, and GetResult waits for its object within
                // Constant.TimeoutForThreadsAsMilliSeconds. That object is then cast to
                // HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get a GLSlips instance.
        /// Http Sample Request For v2 : GET api/v2/GLSlips/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/GLSlips/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.GLSlips>))]
        [ActionSwaggerDescription(actionGrouping: "Muhasebe|Muhasebe Fişi|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The catch-all {*id} may hold slashes; only trailing ones are trimmed, so
                // "2024/17/" would be stored as "2024/17". A null id makes TrimEnd throw, which
                // the catch turns into a 500.
                taskParameters.Add("id", id.TrimEnd('/'));

                // Queues GetInternalById with a bag whose key is under "id".
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to Get a GLSlips instance by its parameters.
        /// Http Sample Request For v2 : POST api/v2/GLSlips/details
        [HttpPost]
        [Authorize]
        [Route("api/v2/GLSlips/details")]
        [ResponseType(typeof(TResult<Model.NetOpenX.GLSlips>))]
        [ActionSwaggerDescription(actionGrouping: "Muhasebe|Muhasebe Fişi|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetByParam(Model.Custom.GLSlipsParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The posted GLSlipsParam goes in under "dto" rather than "id". The same worker as
                // Get(string id) then receives a bag carrying the key object in that entry.
                taskParameters.Add("dto", restParam);

                // Reuses GetInternalById, so a failure here is also reported as a 200
                // TResult<GLSlips> with ProcessError.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new GLSlips instance.
        /// Http Sample Request For v2 : POST api/v2/GLSlips
        [HttpPost]
        [Authorize]
        [Route("api/v2/GLSlips")]
        [ResponseType(typeof(TResult<Model.NetOpenX.GLSlips>))]
        [ActionSwaggerDescription(actionGrouping: "Muhasebe|Muhasebe Fişi|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.GLSlips restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The bound slip body is stored under "dto"; if the body is empty or cannot be
                // bound, Web API passes null and null is stored.
                taskParameters.Add("dto", restRecord);

                // In an open transaction, the insert is only recorded and the client gets 200 with
                // an empty TResult<GLSlips> holding ErrorCode.OK, not the saved slip.
                if (IsTransactionBegin)
                {
                    // FisAnaBll is named by its assembly-qualified string and PostInternal by
                    // name, so a rename of either is not caught by the compiler here. ReturnValue
                    // gives the result type as text.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.FisAnaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<GLSlips>"
                    }
                    );
                    // This OK reply is sent before the step has run, so it says nothing about
                    // whether the insert will succeed.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.GLSlips>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a GLSlips instance.
        /// Http Sample Request For v2 : DELETE api/v2/GLSlips/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/GLSlips/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Muhasebe|Muhasebe Fişi|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Trailing slashes are removed so the key matches the form used by Get(string id).
                taskParameters.Add("id", id.TrimEnd('/'));

                // Inside a transaction, the delete is recorded as a FisAnaBll.DeleteInternal step
                // and answered at once with an empty TResult<string>.
                if (IsTransactionBegin)
                {
                    // This is the same class and function pair DeleteByParam records; the two
                    // steps differ only in whether the bag holds "id" or "dto".
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.FisAnaBll,NetOpenX.Rest.Dorlevel",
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

        /// Purpose : Http post function to delete a GLSlips instance by its parameters.
        /// Http Sample Request For v2 : POST api/v2/GLSlips/Delete
        [HttpPost]
        [Authorize]
        [Route("api/v2/GLSlips/Delete")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Muhasebe|Muhasebe Fişi|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteByParam(Model.Custom.GLSlipsParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The GLSlipsParam body is stored under "dto", so the delete key reaches
                // FisAnaBll.DeleteInternal in that entry instead of "id".
                taskParameters.Add("dto", restParam);

                // Transaction handling matches Delete(string id): the step is only recorded and an
                // immediate 200 with ErrorCode.OK is returned.
                if (IsTransactionBegin)
                {
                    // The recorded step targets the same DeleteInternal used for delete by id,
                    // with this bag carrying the param object.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.FisAnaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // A 200 here confirms only that the step was added, not that a slip was
                    // deleted.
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
        /// Worker for the list action on a pool thread. A non-TaskParams argument becomes null
        /// through the as cast, and when isAssigned rejects it the reply is a 500 from ReturnError.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // A new FisAnaBll is built from the bag for each call, and its list result is
                    // returned with 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // Exceptions keep status 200 and travel in a TSelectData with ProcessError and
                    // the exception, so clients must check the body's error code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.GLSlips>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Shared by Get(string id) and GetByParam; whichever entry the action filled, "id" or
        /// "dto", reaches FisAnaBll in the same bag.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The value FisAnaBll.GetInternalById returns becomes the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    // Errors are wrapped in TResult<GLSlips> to keep the declared response shape
                    // for both callers.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.GLSlips>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Worker for a direct insert; the slip reaches FisAnaBll under "dto".
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // FisAnaBll.PostInternal receives the whole bag, and its return value is sent
                    // with 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.GLSlips>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Shared by Delete(string id) and DeleteByParam when no transaction is open; the bag holds
        /// either "id" or "dto".
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The value from FisAnaBll.DeleteInternal becomes the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new FisAnaBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    // A failed delete still answers 200, with a TResult<string> carrying
                    // ProcessError and the exception.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the GLSlips for v2.
        /// Http Sample Request: GET api/v2/definitions/GLSlips
        [HttpGet]
        [Route("api/v2/definitions/GLSlips")]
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

                // The schema is derived from the GLSlips model type through
                // ModelCommon.GetRestObjectDescription, without FisAnaBll or the thread pool.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.GLSlips)));
            }
            catch (Exception ex)
            {
                // Errors return 200 with ProcessError in a TResult<string>, whereas
                // GetServiceSwagger answers failures with 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of GLSlips for v2 .
        /// Http Sample Request: GET api/v2/services/GLSlips
        [HttpGet]
        [Route("api/v2/services/GLSlips")]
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
                // Runs GetInternalSwagger directly on the request thread, so no pool timeout
                // applies.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of GLSlips for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // SwaggerHelper is queried with entity "GLSlips" and version "v2", the same
                    // pair as this controller's route prefix.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("GLSlips", "v2", taskParams);

                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    // An empty lookup result turns into 404.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // An exception here yields status 500 with only the exception message, unlike
                    // the ProcessError body the data workers send.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
