/*
 * Exposes version 2 REST endpoints for bank account transaction records over ASP.NET Web API and
 * hands every data operation to BankaHesapTraBll. Each read or write action builds a TaskParams
 * bag from the base controller and adds the route id and request body where needed. It then queues
 * a private worker method on ThreadPoolManager and blocks until that worker's HttpResponseMessage
 * arrives or the timeout expires. While the base controller reports an open transaction, Post, Put
 * and Delete record a TransactionItem and answer at once with a pending code instead. Two further
 * actions return the model's field description and a Swagger service document.
 */
using NetOpenX.Rest.Core; 
using NetOpenX.Rest.Core.Base; 
using NetOpenX.Rest.Core.Helper; 
using NetOpenX.Rest.Core.Models; 
using NetOpenX.Rest.Core.Models.DTO; 
using NetOpenX.Rest.Service.Helper.Extensions; 
using Newtonsoft.Json.Linq; 
using System; 
using System.Net; 
using System.Net.Http; 
using System.Web.Http; 
using System.Web.Http.Description;
using NetOpenX.Rest.Utils; 
using Swashbuckle.Swagger.Annotations; 
using NetOpenX.Rest.Core.BLL; 
using NetOpenX.Rest.Service.Helper; 
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Dorlevel;
using Amib.Threading;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Takes its request context, transaction state and error helpers from BaseController and
    /// declares no fields, so each request's data travels only in its own TaskParams instance.
    /// </summary>
    public class BankAccountTransaction_v2_Controller : BaseController
    {
        /*****************************  GET  *****************************/
        #region GET
        [HttpGet]
        [Authorize]
        [Route("api/v2/BankAccountTransaction")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TSelectData<BankAccountTransaction>))]
        [ActionSwaggerDescription("Finans|Banka|Kayıt")]
        public HttpResponseMessage Get()
        {
            try
            {
                // GetTaskParam comes from the base controller; the "auth" entry read below is
                // expected to hold the caller's JLogin.
                TaskParams taskParams = GetTaskParam;
                // The work runs on a pool thread rather than the request thread, and the login is
                // passed with it. A missing or non-JLogin "auth" entry becomes null through the
                // "as" cast instead of throwing here.
                var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParams, taskParams.Get("auth") as JLogin, false);

                // Blocks for at most Constant.TimeoutForThreadsAsMilliSeconds. An exception raised
                // while waiting, such as a timeout, falls into the catch and becomes a 500
                // response.
                return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false); 
            }
            catch (Exception exc)
            {
                // Only failures outside the worker reach this handler; the worker converts its own
                // business errors into a 200 response.
                return ReturnInternalServerError(exc);
            }
        }

        [HttpGet]
        [Authorize]
        [Route("api/v2/BankAccountTransaction/{*id}")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<BankAccountTransaction>))]
        [ActionSwaggerDescription("Finans|Banka|Kayıt")]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // The catch-all {*id} route can capture a trailing slash, so "B001/" is trimmed to
                // "B001" while inner slashes stay. A null id makes TrimEnd throw, and the catch
                // below turns that into a 500.
                taskParams.Add("id", id.TrimEnd('/'));
                var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(this.GetInternalById, taskParams, taskParams.Get("auth") as JLogin, false);

                return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false); 
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }
        #endregion

        /*****************************  POST *****************************/
        #region POST
        [HttpPost]
        [Authorize]
        [Route("api/v2/BankAccountTransaction")] 
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<BankAccountTransaction>))]
        [ActionSwaggerDescription("Finans|Banka|Kayıt")]
        public HttpResponseMessage Post(BankAccountTransaction restRecord)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restRecord);
                // Inside an open transaction the write is deferred rather than run. Nothing
                // reaches BankaHesapTraBll until the stored item is executed later.
                if (IsTransactionBegin)
                {
                    // ClassName and FunctionName identify the business class and its method by
                    // text, not by a delegate. Renaming either without updating these strings
                    // leaves the queued item naming something that no longer exists.
                    var transactionItem = new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BankaHesapTraBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParams,
                        ReturnValue = "TResult<BankAccountTransaction>"
                    };
                    // The item keeps this request's TaskParams, including the "dto" body added
                    // above, so the deferred call sees the same input.
                    AddTransaction(transactionItem);

                    // The 200 response carries BulkDataInsertInProccess and no record. The caller
                    // learns only that the write was queued, not whether it will succeed.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.BulkDataInsertInProccess, null));
                }
                // Outside a transaction the same PostInternal is run immediately through the
                // thread pool.
                var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParams, taskParams.Get("auth") as JLogin, false);

                return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false); 
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }
        #endregion

        /*****************************  PUT *****************************/
        #region PUT
        [HttpPut]
        [Authorize]
        [Route("api/v2/BankAccountTransaction/{*id}")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<BankAccountTransaction>))]
        [ActionSwaggerDescription("Finans|Banka|Kayıt")]
        public HttpResponseMessage Put(string id, BankAccountTransaction restRecord)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // Put stores both the trimmed id and the body, so the business layer receives the
                // target key and the new values in one bag.
                taskParams.Add("id", id.TrimEnd('/'));
                taskParams.Add("dto", restRecord);
                if (IsTransactionBegin)
                {
                    var transactionItem = new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BankaHesapTraBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = taskParams,
                        ReturnValue = "TResult<BankAccountTransaction>"
                    };
                    AddTransaction(transactionItem);

                    // As with Post, the deferred path answers 200 with a pending code and a null
                    // record.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.BulkDataInsertInProccess, null));
                }
                var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(this.PutInternal, taskParams, taskParams.Get("auth") as JLogin, false);

                return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false); 
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }
        #endregion

        /*****************************  DELETE  *****************************/
        #region DELETE
        [HttpDelete]
        [Authorize]
        [Route("api/v2/BankAccountTransaction/{*id}")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Banka|Kayıt")]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("id", id.TrimEnd('/'));
                if (IsTransactionBegin)
                {
                    // The recorded ReturnValue names TResult<BankAccountTransaction>, while the
                    // immediate path below answers with TResult<string>.
                    var transactionItem = new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.BankaHesapTraBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParams,
                        ReturnValue = "TResult<BankAccountTransaction>"
                    };
                    AddTransaction(transactionItem);

                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.BulkDataInsertInProccess, null));
                }
                // Delete sends no "dto", only the trimmed id.
                var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(this.DeleteInternal, taskParams, taskParams.Get("auth") as JLogin, false);

                return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false); 
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }
        #endregion

        /// <summary>
        /// Runs on a pool thread. It uses the controller's Request to build the response, so the
        /// controller instance must stay alive until the queued wait above returns.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            // The "as" cast yields null for any state that is not a TaskParams, and isAssigned
            // then routes the call to the 500 branch.
            if (taskParams.isAssigned())
            {
                try
                {
                    // The business call's result is wrapped directly as the body of a 200
                    // response.
                    return Request.CreateResponse(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).GetInternal());
                }
                catch (Exception exc)
                {
                    // Exceptions from the business layer still produce HTTP 200. The failure
                    // appears only as GenericExceptionMessage inside TSelectData, so clients must
                    // inspect the body's error code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<BankAccountTransaction>(ErrorHelper.ErrorCode.GenericExceptionMessage, exc));
                }

            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }
        /// <summary>
        /// Follows the same pattern as GetInternal but relies on the "id" entry added by Get(string
        /// id) and returns a single-record TResult.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).GetInternalById());
                }
                catch (Exception exc)
                {
                    // A lookup exception is reported as a 200 carrying GenericExceptionMessage,
                    // not as a 404 or 500.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.GenericExceptionMessage, exc));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Is the target of both the immediate pool call in Post and, by name, of the deferred
        /// TransactionItem, and it reads the "dto" entry.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).PostInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.GenericExceptionMessage, exc));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }
        /// <summary>
        /// Needs both "id" and "dto" in the bag; Put adds them before queuing or deferring.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).PutInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<BankAccountTransaction>(ErrorHelper.ErrorCode.GenericExceptionMessage, exc));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }
        /// <summary>
        /// Deletes using only "id". On success the body is whatever BankaHesapTraBll.DeleteInternal
        /// returns.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BankaHesapTraBll(taskParams).DeleteInternal());
                }
                catch (Exception exc)
                {
                    // The error wrapper is TResult<string>, matching the ResponseType declared on
                    // Delete.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.GenericExceptionMessage, exc));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /*****************************  DESCRIBE  *****************************/
        #region DESCRIBE
		[HttpGet]
        [Route("api/v2/definitions/BankAccountTransaction")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        public HttpResponseMessage Describe()
        {
            // Carries no [Authorize] attribute and builds its parameters from the unauthenticated
            // set, and it runs synchronously on the request thread.
            try
            {
                TaskParams taskParams = GetUnAuthTaskParam;
                // The description is derived from the BankAccountTransaction type itself, so it
                // changes whenever that model's members change.
                var res = ModelCommon.GetRestObjectDescription(typeof(BankAccountTransaction));
                return Request.CreateResponse<object>(HttpStatusCode.OK, res);
            }
            catch (Exception exc)
            {
                // As in the data endpoints, a failure is still reported with status 200 and
                // GenericExceptionMessage in the body.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.GenericExceptionMessage, exc));
            }
        }
        
        #endregion
        
        /*****************************  SWAGGER JSON  *****************************/
        #region JSON
        [HttpGet]
        [Route("api/v2/services/BankAccountTransaction")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                // Like Describe, this needs no login. The helper is called directly rather than
                // through the thread pool, so no timeout applies.
                TaskParams taskParams = GetUnAuthTaskParam;
                // GetInternalSwagger always builds an HttpResponseMessage, so the cast from object
                // holds on every branch.
                return (HttpResponseMessage)GetInternalSwagger(taskParams);
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }

        /// <summary>
        /// Looks up the service document by resource name and API version. These strings must match
        /// the route segments "BankAccountTransaction" and "v2".
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    var response = SwaggerHelper.Self.GetServiceDescription("BankAccountTransaction", "v2", taskParams);
                    // An unassigned description means no document exists for this resource and
                    // version, which produces a 404.
                    if (response.isAssigned())
                        return ReturnStringResponse(response);
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception exc)
                {
                    // Unlike the data workers, this handler returns a real 500 status with only
                    // the exception message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exc.Message);
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion


    }
}
