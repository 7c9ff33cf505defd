/*
 * Serves the v2 REST routes for project records: listing, fetching by id, inserting, updating and
 * deleting, plus two description routes that need no login. Every data route fills a TaskParams
 * bag with the auth entry and, where needed, the id and request body. Inside an open transaction,
 * writes are only recorded as TransactionItem entries naming ProjeBll methods and answered with OK
 * at once. Otherwise the bag is queued on ThreadPoolManager to a private worker, and the route
 * blocks until that worker's reply arrives or the configured timeout passes. Each worker creates a
 * ProjeBll from the bag and returns its result in a 200 reply, with errors folded into the body as
 * ProcessError.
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
/// Class : Project_v2_Controller
/// Controller for v2 operations of Project Entity (ProjeBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Stateless apart from what BaseController provides; each action works only through the
    /// TaskParams bag it obtains and hands to its worker.
    /// </summary>
    public class Project_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list Project instances.
        /// Http Sample Request For v2 : GET api/v2/Project
        [HttpGet]
        [Authorize]
        [Route("api/v2/Project")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.Project>))]
        [ActionSwaggerDescription(actionGrouping: "Genel|Proje|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The bag includes an "auth" entry, read back as a JLogin for the queued call; no
                // other keys are added for the listing.
                TaskParams taskParameters = GetTaskParam;

                // The request thread waits up to Constant.TimeoutForThreadsAsMilliSeconds for
                // GetInternal; the reply is cast to HttpResponseMessage, the type each of the
                // worker's branches produces.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Only failures outside the worker reach here and turn into a 500; failures inside
                // ProjeBll are reported by the worker as 200 instead.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get a Project instance.
        /// Http Sample Request For v2 : GET api/v2/Project/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/Project/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.Project>))]
        [ActionSwaggerDescription(actionGrouping: "Genel|Proje|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The {*id} catch-all can carry slashes, so only trailing ones are removed:
                // "PRJ1/" becomes "PRJ1", while "X/Y/" keeps its inner slash as "X/Y".
                taskParameters.Add("id", id.TrimEnd('/'));

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new Project instance.
        /// Http Sample Request For v2 : POST api/v2/Project
        [HttpPost]
        [Authorize]
        [Route("api/v2/Project")]
        [ResponseType(typeof(TResult<Model.NetOpenX.Project>))]
        [ActionSwaggerDescription(actionGrouping: "Genel|Proje|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.Project restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The bound Project body is stored under "dto"; a body that failed to bind arrives
                // here as null and is passed on unchecked.
                taskParameters.Add("dto", restRecord);

                // When a transaction is open the insert is not executed: the entry stores
                // ProjeBll's assembly-qualified type name and the method name PostInternal as
                // strings, so renaming either one must be reflected here.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProjeBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<Project>"
                    }
                    );
                    // The OK reply carries no project, since the record is only written once the
                    // transaction runs.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.Project>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http put function to update a Project instance.
        /// Http Sample Request For v2 : PUT api/v2/Project/{id}
        [HttpPut]
        [Authorize]
        [Route("api/v2/Project/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.Project>))]
        [ActionSwaggerDescription(actionGrouping: "Genel|Proje|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, Model.NetOpenX.Project restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Both the trimmed id and the body go into the bag, so the update target comes
                // from the URL while the new values come from the body.
                taskParameters.Add("id", id.TrimEnd('/'));
                taskParameters.Add("dto", restRecord);

                // Deferred updates name ProjeBll.PutInternal, the same method the PutInternal
                // worker calls when no transaction is open.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProjeBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<Project>"
                    }
                    );
                    // As with insert, the immediate reply is an empty OK result, not the updated
                    // record.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.Project>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PutInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a Project instance.
        /// Http Sample Request For v2 : DELETE api/v2/Project/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/Project/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Genel|Proje|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Trailing slashes are cut as in the GET by id, so "PRJ1/" and "PRJ1" address the
                // same record.
                taskParameters.Add("id", id.TrimEnd('/'));

                // A delete inside a transaction is recorded against ProjeBll.DeleteInternal with a
                // TResult<string> result and not executed now.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProjeBll,NetOpenX.Rest.Dorlevel",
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
        /// Pool worker for the listing: it receives the bag as object to fit the pool's delegate
        /// and hands back the reply as object for the caller to cast.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // A missing or wrongly typed bag yields a 500 without creating ProjeBll.
            if (taskParams.isAssigned())
            {
                try
                {
                    // ProjeBll is created anew for every call, so nothing from one request's
                    // business object carries over to the next.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProjeBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // Exceptions from ProjeBll are returned as status 200 with ProcessError in the
                    // body, so clients detect failure from the body's error code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.Project>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // The lookup result is sent as-is; the catch below uses the same TResult of
                    // Project so success and failure share one shape.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProjeBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.Project>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // The insert result from ProjeBll.PostInternal is placed unchanged in the 200
                    // reply.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProjeBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.Project>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object PutInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // ProjeBll.PutInternal reads the id and body already in the bag; this worker
                    // adds nothing to it.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProjeBll(taskParams).PutInternal());
                }
                catch (Exception E)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.Project>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // The delete outcome is a TResult<string>, the type declared on the Delete
                    // route and in its deferred entry.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProjeBll(taskParams).DeleteInternal());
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

        /// Purpose : Http Get function to Describe of the Project for v2.
        /// Http Sample Request: GET api/v2/definitions/Project
        [HttpGet]
        [Route("api/v2/definitions/Project")]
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

                // No [Authorize] here; the answer is built from the Project model type through
                // ModelCommon, without ProjeBll or the thread pool.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.Project)));
            }
            catch (Exception ex)
            {
                // Failures in building the definition are reported as 200 with ProcessError rather
                // than as a 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of Project for v2 .
        /// Http Sample Request: GET api/v2/services/Project
        [HttpGet]
        [Route("api/v2/services/Project")]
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
                // The service description is produced on the request thread itself, without
                // queuing and without the pool's timeout.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of Project for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The literals "Project" and "v2" select this controller's entity and version,
                    // using the unauthenticated bag.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("Project", "v2", taskParams);

                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    // An unassigned description is answered with 404 rather than an empty body.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // This catch answers 500 with only the exception message as the body, unlike
                    // the data workers that answer 200.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
