/*
 * Exposes REST endpoints under api/v2/ProcessControl that list, fetch, insert, update and delete
 * process control records through ProsesKontrolBll. Each public action copies the request data
 * into a TaskParams bag and then takes one of two paths. Normally it runs a private *Internal
 * method on ThreadPoolManager and blocks until that returns an HttpResponseMessage. For writes
 * made while a transaction is open, it records a TransactionItem and answers OK at once. Only the
 * *Internal methods call the BLL, and they turn BLL exceptions into a ProcessError result sent
 * with HTTP 200. Two endpoints without [Authorize] return the model description and the Swagger
 * service text.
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
/// Class : ProcessControl_v2_Controller
/// Controller for v2 operations of ProcessControl Entity (ProsesKontrolBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Each entity action comes in two halves: a public method that fills the bag and dispatches,
    /// and a private object(object) method that ThreadPoolManager runs and whose result is cast
    /// back to HttpResponseMessage.
    /// </summary>
    public class ProcessControl_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list ProcessControl instances.
        /// Http Sample Request For v2 : GET api/v2/ProcessControl
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProcessControl")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.ProcessControl>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Proses Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            // This catch covers only building the bag and dispatching, and answers 500. Exceptions
            // thrown inside ProsesKontrolBll are caught earlier, in GetInternal, and never reach
            // here.
            try
            {
                // The bag's "auth" entry is read below as the JLogin passed to the worker, so the
                // BLL call runs with the caller's login.
                TaskParams taskParameters = GetTaskParam;

                // Queues GetInternal with the bag and login, then blocks this request thread for
                // up to Constant.TimeoutForThreadsAsMilliSeconds. The worker returns object, so
                // the result is cast to HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http Get function to Get a ProcessControl instance.
        /// Http Sample Request For v2 : GET api/v2/ProcessControl/{id}
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProcessControl/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ProcessControl>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Proses Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The catch-all {*id} route lets an id contain '/', so only trailing slashes are
                // stripped: "P-01/" becomes "P-01", while "A/B" stays "A/B". A null id would make
                // TrimEnd throw, and the catch below would answer 500.
                taskParameters.Add("id", id.TrimEnd('/'));

                // Same dispatch as the list action, but the worker is GetInternalById, so the bag
                // now carries the "id" entry.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new ProcessControl instance.
        /// Http Sample Request For v2 : POST api/v2/ProcessControl
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProcessControl")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ProcessControl>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Proses Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.ProcessControl restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The deserialized body reaches the BLL only through the bag, under the "dto" key.
                // The transaction record below keeps that same bag.
                taskParameters.Add("dto", restRecord);

                // While a transaction is open nothing is written now. The call is recorded and the
                // client gets an OK placeholder, so a failing insert cannot be reported in this
                // response.
                if (IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified type string and FunctionName is the BLL
                    // method that the direct path also calls, ProsesKontrolBll.PostInternal.
                    // Neither string is checked by the compiler, so renaming that class or method
                    // is not flagged here.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProsesKontrolBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<ProcessControl>"
                    }
                    );
                    // The placeholder TResult is built from ErrorCode.OK alone, because no saved
                    // record exists yet.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProcessControl>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http put function to update a ProcessControl instance.
        /// Http Sample Request For v2 : PUT api/v2/ProcessControl/{id}
        [HttpPut]
        [Authorize]
        [Route("api/v2/ProcessControl/{*id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ProcessControl>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Proses Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, Model.NetOpenX.ProcessControl restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The route id and the body are stored as separate entries, so the BLL gets the
                // target key apart from the record's own fields.
                taskParameters.Add("id", id.TrimEnd('/'));
                taskParameters.Add("dto", restRecord);

                // The update is deferred the same way as the insert, with "PutInternal" as the
                // recorded function name.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProsesKontrolBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<ProcessControl>"
                    }
                    );
                    // Again an OK placeholder typed like the real update result, so clients parse
                    // one shape either way.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProcessControl>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PutInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a ProcessControl instance.
        /// Http Sample Request For v2 : DELETE api/v2/ProcessControl/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ProcessControl/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Üretim|Proses Kontrol|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Delete sends no body, so the trimmed id is the bag's only request-specific
                // entry.
                taskParameters.Add("id", id.TrimEnd('/'));

                // A deferred delete records ReturnValue "TResult<string>", the type DeleteInternal
                // produces on both success and error.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProsesKontrolBll,NetOpenX.Rest.Dorlevel",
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
        /// Runs on a ThreadPoolManager worker rather than the request thread, yet it builds its
        /// message from this controller's Request.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // If the bag is not assigned, the worker answers 500 without touching the BLL.
            if (taskParams.isAssigned())
            {
                try
                {
                    // Builds a ProsesKontrolBll from the bag for this call and returns its
                    // TSelectData list with HTTP 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProsesKontrolBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // A BLL failure still returns HTTP 200. The ProcessError code and the
                    // exception travel inside a TSelectData of the success type, so clients must
                    // check the code in the body, not the status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.ProcessControl>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // Single-record read: the BLL result goes out with HTTP 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProsesKontrolBll(taskParams).GetInternalById());
                }
                catch (Exception E)
                {
                    // The error is wrapped in TResult<ProcessControl>, matching the single-record
                    // success type rather than the list type used in GetInternal.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProcessControl>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // This is the method named "PostInternal" in the transaction record, called
                    // here at once instead of later.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProsesKontrolBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    // Insert errors share the TResult<ProcessControl> shape of a successful
                    // insert, sent with HTTP 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProcessControl>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // Update is run directly: the BLL is given a bag holding both "id" and "dto".
                    return Request.CreateResponse(HttpStatusCode.OK, new ProsesKontrolBll(taskParams).PutInternal());
                }
                catch (Exception E)
                {
                    // Same 200-with-ProcessError convention, again as TResult<ProcessControl>.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProcessControl>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // The delete result is passed through as returned by the BLL, with HTTP 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new ProsesKontrolBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    // Delete errors use TResult<string>, the type the Delete action declares in
                    // its ResponseType attribute.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the ProcessControl for v2.
        /// Http Sample Request: GET api/v2/definitions/ProcessControl
        [HttpGet]
        [Route("api/v2/definitions/ProcessControl")]
        [ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [ActionSwaggerDescription(actionGrouping: "Swagger Dokümantasyon", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // Without [Authorize] and without the thread pool, the description is built
            // synchronously on the request thread.
            try
            {
                TaskParams taskParameters = GetUnAuthTaskParam;

                // GetRestObjectDescription is given the ProcessControl type itself, not any stored
                // data.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.ProcessControl)));
            }
            catch (Exception ex)
            {
                // A failure here is reported as HTTP 200 with a ProcessError TResult<string>,
                // unlike GetServiceSwagger, which answers 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of ProcessControl for v2 .
        /// Http Sample Request: GET api/v2/services/ProcessControl
        [HttpGet]
        [Route("api/v2/services/ProcessControl")]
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
                // GetInternalSwagger is called directly, not queued, so it runs on the request
                // thread with no timeout applied.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of ProcessControl for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The entity name "ProcessControl" and version "v2" are the same values as
                    // this controller's route segments, and they select the description
                    // SwaggerHelper builds.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("ProcessControl", "v2", taskParams);

                    // An unassigned description becomes 404 rather than an empty 200.
                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Unlike the entity workers, an exception here yields a real 500 whose body is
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
