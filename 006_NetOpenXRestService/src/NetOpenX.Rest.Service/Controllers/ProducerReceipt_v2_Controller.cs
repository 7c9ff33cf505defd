/*
 * Exposes REST endpoints under api/v2/ProducerReceipt that list, insert and delete producer
 * receipts, and read or change receipt numbers, all through MustahsilBll. Each public action puts
 * request data into a TaskParams bag. It then either runs a private *Internal worker on
 * ThreadPoolManager and blocks for its response, or, for writes made during an open transaction,
 * stores a TransactionItem and replies OK straight away. The list and read-last-number actions
 * never take the deferred path. Only the workers call MustahsilBll, and they wrap its exceptions
 * as ProcessError results sent with HTTP 200.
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
/// Class : ProducerReceipt_v2_Controller
/// Controller for v2 operations of ProducerReceipt Entity (MustahsilBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// This controller has no GET-by-id or PUT. DELETE is its only {*id} route, so GET
    /// api/v2/ProducerReceipt/ReadLastNumber cannot be taken for an id lookup.
    /// </summary>
    public class ProducerReceipt_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http Get function to list ProducerReceipt instances.
        /// Http Sample Request For v2 : GET api/v2/ProducerReceipt
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProducerReceipt")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.ProducerReceipt>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Müstahsil Makbuzu|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            // Catches failures while building the bag or dispatching and answers 500. BLL
            // exceptions are handled inside GetInternal.
            try
            {
                // The bag's "auth" entry supplies the JLogin passed to ThreadPoolManager with each
                // queued worker.
                TaskParams taskParameters = GetTaskParam;

                // Queues GetInternal and blocks for at most
                // Constant.TimeoutForThreadsAsMilliSeconds, then casts the worker's object result
                // to HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to insert a new ProducerReceipt instance.
        /// Http Sample Request For v2 : POST api/v2/ProducerReceipt
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProducerReceipt")]
        [ResponseType(typeof(TResult<Model.NetOpenX.ProducerReceipt>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Müstahsil Makbuzu|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.ProducerReceipt restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The receipt body reaches MustahsilBll only through the bag, under "dto".
                taskParameters.Add("dto", restRecord);

                // During an open transaction the insert is only recorded, and this response cannot
                // report whether it will succeed.
                if (IsTransactionBegin)
                {
                    // ClassName and FunctionName are plain strings naming MustahsilBll and its
                    // PostInternal method, which the direct path below also calls. The compiler
                    // does not check them.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.MustahsilBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<ProducerReceipt>"
                    }
                    );
                    // The placeholder is built from ErrorCode.OK alone, since no receipt has been
                    // saved yet.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProducerReceipt>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http delete function to delete a ProducerReceipt instance.
        /// Http Sample Request For v2 : DELETE api/v2/ProducerReceipt/{id}
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ProducerReceipt/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Müstahsil Makbuzu|Kayıt", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The catch-all route can leave trailing slashes on the id; they are trimmed, so
                // "M-7/" becomes "M-7", while inner slashes are kept. A null id would throw here
                // and end in the 500 catch.
                taskParameters.Add("id", id.TrimEnd('/'));

                // A deferred delete records ReturnValue "TResult<string>", the same type
                // DeleteInternal returns.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.MustahsilBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<string>"
                    }
                    );
                    // The OK placeholder has the TResult<string> shape of a real delete result.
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

        /// Purpose : Http Get function to read the last producer receipt number of a current account.
        /// Http Sample Request For v2 : GET api/v2/ProducerReceipt/ReadLastNumber
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProducerReceipt/ReadLastNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Müstahsil Makbuzu|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ReadLastNumber(string customerCode)
        {
            // There is no IsTransactionBegin branch here, so reading the last number always runs
            // immediately, even while a transaction is open.
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // customerCode is a simple parameter, so Web API binds it from the query string,
                // as in ReadLastNumber?customerCode=X. It is stored under "dto", the same key the
                // body-carrying actions use.
                taskParameters.Add("dto", customerCode);

                // Queues ReadLastNumberInternal with the caller's login and waits for its response
                // within the thread timeout.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.ReadLastNumberInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to change the number of a producer receipt.
        /// Http Sample Request For v2 : POST api/v2/ProducerReceipt/ChangeProducerNumber
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProducerReceipt/ChangeProducerNumber")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription(actionGrouping: "Lojistik/Satış|Müstahsil Makbuzu|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ChangeProducerNumber(Model.Custom.ChangeProducerNumberParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The ChangeProducerNumberParam body is stored under "dto" for
                // MustahsilBll.ChangeProducerNumber.
                taskParameters.Add("dto", restParam);

                // The number change is deferrable like the insert and delete; only the reads above
                // run at once.
                if (IsTransactionBegin)
                {
                    // FunctionName here is "ChangeProducerNumber", the MustahsilBll method, not
                    // the controller's ChangeProducerNumberInternal. The recorded names always
                    // refer to BLL methods.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.MustahsilBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "ChangeProducerNumber",
                        Param = taskParameters,
                        ReturnValue = "TResult<bool>"
                    }
                    );
                    // TResult<bool> built from ErrorCode.OK; whether the number will actually
                    // change is not known at this point.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.ChangeProducerNumberInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// Runs on a ThreadPoolManager worker but builds its message from this controller's
        /// Request.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // If the bag is not assigned, the worker answers 500 without calling MustahsilBll.
            if (taskParams.isAssigned())
            {
                try
                {
                    // A MustahsilBll is built from the bag for this call, and its TSelectData list
                    // is returned with HTTP 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new MustahsilBll(taskParams).GetInternal());
                }
                catch (Exception E)
                {
                    // BLL failures still return HTTP 200, with ProcessError and the exception
                    // inside a TSelectData of the success type, so clients must read the code in
                    // the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.ProducerReceipt>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // The direct counterpart of the recorded "PostInternal" transaction step.
                    return Request.CreateResponse(HttpStatusCode.OK, new MustahsilBll(taskParams).PostInternal());
                }
                catch (Exception E)
                {
                    // Insert errors use TResult<ProducerReceipt>, the same shape as a successful
                    // insert.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProducerReceipt>(ErrorHelper.ErrorCode.ProcessError, E));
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
                    // The BLL's delete result goes out unchanged with HTTP 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new MustahsilBll(taskParams).DeleteInternal());
                }
                catch (Exception E)
                {
                    // TResult<string> on failure, matching the Delete action's ResponseType.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object ReadLastNumberInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // MustahsilBll.ReadLastNumber works from the bag, whose "dto" entry holds the
                    // customer code string.
                    return Request.CreateResponse(HttpStatusCode.OK, new MustahsilBll(taskParams).ReadLastNumber());
                }
                catch (Exception E)
                {
                    // Errors use TResult<string>, the type the ReadLastNumber action declares.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object ChangeProducerNumberInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // Calls the same BLL method whose name is recorded when the change is
                    // deferred.
                    return Request.CreateResponse(HttpStatusCode.OK, new MustahsilBll(taskParams).ChangeProducerNumber());
                }
                catch (Exception E)
                {
                    // A failed change is answered with a ProcessError TResult<bool> and HTTP 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the ProducerReceipt for v2.
        /// Http Sample Request: GET api/v2/definitions/ProducerReceipt
        [HttpGet]
        [Route("api/v2/definitions/ProducerReceipt")]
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

                // The description is derived from the ProducerReceipt type passed in, not from
                // stored receipts.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.ProducerReceipt)));
            }
            catch (Exception ex)
            {
                // Failures return HTTP 200 with a ProcessError TResult<string>, unlike
                // GetServiceSwagger, which answers 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of ProducerReceipt for v2 .
        /// Http Sample Request: GET api/v2/services/ProducerReceipt
        [HttpGet]
        [Route("api/v2/services/ProducerReceipt")]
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
                // GetInternalSwagger runs directly on the request thread, with no thread-pool
                // timeout.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of ProducerReceipt for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // "ProducerReceipt" and "v2" match this controller's route segments and select
                    // the description SwaggerHelper builds.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("ProducerReceipt", "v2", taskParams);

                    // Only an assigned description is sent back, as a string response.
                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    // An unassigned description is answered with 404 instead of an empty body.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // An exception here gives a real 500 whose body is just the exception message,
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
