/*
 * Exposes ItemSlips records over the v2 Web API routes and hands nearly all the work to a
 * FaturaBll instance. Each authorized action puts its input into a TaskParams bag from
 * GetTaskParam, under "id" or "dto". It then queues the matching private ...Internal method on
 * ThreadPoolManager.Self with the caller's JLogin and casts what GetResult returns to
 * HttpResponseMessage. The private methods build a fresh FaturaBll from that bag, call one
 * business method, and answer 200 even when that method throws, carrying an error-coded TResult
 * instead. Six write actions check IsTransactionBegin first; while a transaction is open they
 * record a TransactionItem instead of running. Post and Calculate also serialize requests under
 * two static locks unless the record sets Use64BitService.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using NetOpenXApp = NetOpenX.Rest.Model.NetOpenX;
using ErrorCode = NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode;
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// The only fields are a constant and two static lock objects, so nothing per-request lives on
    /// the instance beyond what BaseController supplies. The locks are shared by every controller
    /// instance the framework creates.
    /// </summary>
    public class ItemSlips_v2_Controller : BaseController
    {
        /// <summary>
        /// Prefix for the record routes only; the two documentation actions further down spell out
        /// their own "api/v2/definitions" and "api/v2/services" paths.
        /// </summary>
        private const string RoutePrefix = "api/v2/ItemSlips";

        /// <summary>
        /// Static, so a non-64-bit Post in one request blocks non-64-bit Posts in every other
        /// request until its queued work returns. Calculate uses its own object, so a Post and a
        /// Calculate never wait on each other.
        /// </summary>
        private static object lockMeOnPost = new object();
        /// <summary>
        /// Guards Calculate the same way as lockMeOnPost guards Post, but independently of it.
        /// </summary>
        private static object lockMeOnCalculate = new object();

        #region Standart Methods
        /// <summary>
        /// Fetches one record by id. The catch-all segment lets the id contain slashes, e.g.
        /// "api/v2/ItemSlips/A/B" binds id to "A/B".
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route(RoutePrefix + "/{*id}")]
        [ResponseType(typeof(TResult<NetOpenXApp.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                // The "auth" entry read below is never added in this class, so it must already be
                // in the bag that GetTaskParam returns.
                TaskParams taskParams = GetTaskParam;
                // Drops any trailing slashes the catch-all can capture, e.g. "INV001//" becomes
                // "INV001". A null id throws here and ends in the catch below.
                taskParams.Add("id", id.TrimEnd('/'));
                // Queues GetInternalById with the bag and its JLogin and returns whatever the work
                // item produced within Constant.TimeoutForThreadsAsMilliSeconds. If that object is
                // not an HttpResponseMessage, the cast throws and the catch turns the
                // InvalidCastException into ReturnInternalServerError.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                // Exceptions thrown while building the bag, queuing or casting go through
                // BaseController's ReturnInternalServerError. They do not take the
                // 200-with-error-code shape that the private methods use.
                return ReturnInternalServerError(e);
            }

        }

        /// <summary>
        /// Creates a record from the posted body. The body is stored under "dto" before any branch,
        /// so the deferred path and the direct path carry the same bag.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix)]
        [ResponseType(typeof(TResult<NetOpenXApp.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(NetOpenXApp.ItemSlips restRecord)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restRecord);

                // While a transaction is open nothing is written. A TransactionItem naming the
                // business class in "type, assembly" form, the method name "PostInternal" and this
                // bag goes to AddTransaction. The caller gets a 200 whose TResult carries
                // ErrorCode.UnderTransaction instead of a saved record.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParams, ReturnValue = "TResult<ItemSlips>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenXApp.ItemSlips>(ErrorCode.UnderTransaction));
                }

                // Reached only outside a transaction. A null body throws here on Use64BitService
                // and ends in the catch. A null body sent during a transaction is recorded above
                // without this check, because that branch never dereferences it.
                if(restRecord.Use64BitService)
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
                else
                lock (lockMeOnPost){
                    // The lock is held while GetResult waits. With requests A and B both
                    // non-64-bit, B cannot even queue its work until A's result comes back or
                    // times out, so one slow save delays every queued Post behind it.
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
                }
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }

        }

        /// <summary>
        /// Deletes by id, with the same catch-all binding and trailing-slash trimming as Get.
        /// Unlike Get, it honours an open transaction.
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route(RoutePrefix + "/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("id", id.TrimEnd('/'));

                // Same deferral as Post, recorded under the function name "DeleteInternal"; no
                // record is removed by this request.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = taskParams, ReturnValue = "TResult<ItemSlips>" });

                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenXApp.ItemSlips>(ErrorCode.UnderTransaction));
                }


                // No lock is taken here, so concurrent deletes reach the thread pool in parallel.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }

        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Work-item body for the id lookup, run by ThreadPoolManager with the bag built in Get. A
        /// new FaturaBll is built from the bag on every call, so no business object is shared
        /// between requests.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            // The as-cast yields null when the queued argument is not a TaskParams. isAssigned
            // guards that case, and the else branch answers with ReturnError(InternalServerError)
            // instead of throwing.
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).GetInternalById());
                }
                catch (Exception e)
                {
                    // Business-layer failures are reported in-band: the status stays 200 and the
                    // TResult carries ErrorCode.DatabaseOpertion plus the exception. Clients have
                    // to inspect the payload, not the status code, to see the failure.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenXApp.ItemSlips>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Work item for Post. It takes no lock itself; when serialization applies, it comes from
        /// the caller holding lockMeOnPost around the queue call.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).PostInternal());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenXApp.ItemSlips>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Work item for Delete. Failures are wrapped as TResult&lt;string&gt;, the envelope this
        /// route declares.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).DeleteInternal());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion

        #region  Web Service Related Methods

        /// <summary>
        /// Returns a JSON description of the ItemSlips model. There is no Authorize attribute, so
        /// it answers without login, and it runs on the request thread rather than through
        /// ThreadPoolManager.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/ItemSlips")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                var taskParams = GetUnAuthTaskParam;
                // The description comes from the model type alone via
                // ModelCommon.GetRestObjectDescription, so it does not depend on any request data.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenXApp.ItemSlips)));
            }
            catch (Exception e)
            {
                // Even here a failure comes back as 200 with ErrorCode.DatabaseOpertion, the same
                // shape the record actions use.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
            }
        }

        /// <summary>
        /// Serves the service's Swagger text, also without Authorize. It calls GetInternalSwagger
        /// directly on the request thread instead of queuing it.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/ItemSlips")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParams = GetUnAuthTaskParam;

                // The bag comes from GetUnAuthTaskParam rather than GetTaskParam, since no login
                // is required here, and is what SwaggerHelper receives as context.
                return (HttpResponseMessage)GetInternalSwagger(taskParams);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Builds the GetServiceSwagger reply from SwaggerHelper.Self with the fixed name
        /// "ItemSlips" and version "v2". A description that isAssigned rejects turns into 404
        /// instead of an empty 200.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    string description = SwaggerHelper.Self.GetServiceDescription("ItemSlips", "v2", taskParam);
                    if (UtiliyExtentions.isAssigned(description))
                        return ReturnStringResponse(description);
                    else
                        return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception e)
                {
                    // Unlike the record work items, an exception here gives a real 500 carrying
                    // only the exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, e.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion

        #region Rest Metotları
        /// <summary>
        /// Lists records for a document type. The bound docType is stored under "dto" and read by
        /// FaturaBll.GetInternal; this action never consults IsTransactionBegin.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route(RoutePrefix + "/")]
        [ResponseType(typeof(TSelectData<NetOpenXApp.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(JTFaturaTip docType)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", docType);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Same shape as the other work items, but it calls FaturaBll.GetInternal and reports
        /// failures as TSelectData rather than TResult, matching the list response type.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).GetInternal());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenXApp.ItemSlips>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// A POST that reads a single record, with the lookup key in an ItemSlipsParam body instead
        /// of the URL.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/Details")]
        [ResponseType(typeof(TResult<NetOpenXApp.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetByParam(ItemSlipsParam docParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", docParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalByParam, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Calls the same FaturaBll.GetInternalById as the id route. The visible difference is that
        /// the bag holds "dto" with an ItemSlipsParam instead of "id" with a trimmed string.
        /// </summary>
        private object GetInternalByParam(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).GetInternalById());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenXApp.ItemSlips>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Runs FaturaBll.Calculate on the posted record and returns the result as
        /// TResult&lt;ItemSlips&gt;. It never checks IsTransactionBegin, so it executes even while
        /// a transaction is open.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/Calculate")]
        [ResponseType(typeof(TResult<NetOpenXApp.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]

        public HttpResponseMessage Calculate(NetOpenXApp.ItemSlips restRecord)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restRecord);
                // Same split as Post: with Use64BitService true, requests run concurrently;
                // otherwise they run one at a time under lockMeOnCalculate. A null body throws
                // here and reaches the catch.
                if(restRecord.Use64BitService)
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalCalculate, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
                else
                    lock (lockMeOnCalculate)
                    {
                        // The lock is held across GetResult, so one slow calculation delays every
                        // non-64-bit calculation waiting behind it, for up to the thread timeout
                        // each.
                        return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalCalculate, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
                    }
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for Calculate. Any lock is taken by the caller, not here.
        /// </summary>
        private object GetInternalCalculate(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).Calculate());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenXApp.ItemSlips>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Posts an ItemSlipsCodeParam and returns the string produced by
        /// FaturaBll.GetHtmlItemSlips, wrapped in the usual 200 response.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/Html")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetHtmlItemSlips(ItemSlipsCodeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalHtmlItemSlips, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Failures use TResult&lt;string&gt;, the same envelope the route declares for success.
        /// </summary>
        private object GetInternalHtmlItemSlips(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).GetHtmlItemSlips());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// NewEItemSlipsNumber, NewNumber and IncrementNumber share the ItemSlipsCodeParam input
        /// and the TResult&lt;string&gt; output. They differ only in which FaturaBll method their
        /// work items call.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/NewEItemSlipsNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewEItemSlipsNumber(ItemSlipsCodeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalNewEItemSlipsNumber, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Calls FaturaBll.NewEItemSlipsNumber. No lock is held on this path, so concurrent callers
        /// reach the business layer in parallel.
        /// </summary>
        private object GetInternalNewEItemSlipsNumber(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).NewEItemSlipsNumber());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Posts an ItemSlipsCodeParam and returns the result of FaturaBll.NewNumber.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/NewNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewNumber(ItemSlipsCodeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalNewNumber, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Builds a fresh FaturaBll from the bag and calls NewNumber once per request.
        /// </summary>
        private object GetInternalNewNumber(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).NewNumber());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Same input and output shapes as NewNumber, delegated to FaturaBll.IncrementNumber. None
        /// of the numbering actions consult IsTransactionBegin, so each runs at once.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/IncrementNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage IncrementNumber(ItemSlipsCodeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalIncrementNumber, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for IncrementNumber; failures come back as 200 with
        /// ErrorCode.DatabaseOpertion.
        /// </summary>
        private object GetInternalIncrementNumber(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).IncrementNumber());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Takes an ItemSlipsDetailParam and returns the record produced by FaturaBll.IrsToFat. It
        /// runs directly even while a transaction is open.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/IrsToFat")]
        [ResponseType(typeof(TResult<NetOpenXApp.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage IrsToFat(ItemSlipsDetailParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalIrsToFat, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Failures are wrapped as TResult&lt;ItemSlips&gt;, so the reply keeps the declared record
        /// envelope.
        /// </summary>
        private object GetInternalIrsToFat(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).IrsToFat());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenXApp.ItemSlips>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Same input and record-shaped output as IrsToFat, delegated to FaturaBll.SiparisToIrsFat.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/SiparisToIrsFat")]
        [ResponseType(typeof(TResult<NetOpenXApp.ItemSlips>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SiparisToIrsFat(ItemSlipsDetailParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalSiparisToIrsFat, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for SiparisToIrsFat, built on a fresh FaturaBll from the bag.
        /// </summary>
        private object GetInternalSiparisToIrsFat(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).SiparisToIrsFat());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenXApp.ItemSlips>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Changes a number using an ItemSlipsChangeNumberParam. This is one of the six actions
        /// that defer while a transaction is open.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/ChangeNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ChangeNumber(ItemSlipsChangeNumberParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                // Deferred under the function name "ChangeNumber". The immediate reply is
                // TResult<string> with ErrorCode.UnderTransaction, matching the route's declared
                // type.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel", FunctionName = "ChangeNumber", Param = taskParams, ReturnValue = "TResult<ItemSlips>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnderTransaction));
                }

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalChangeNumber, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for ChangeNumber, run on a fresh FaturaBll built from the bag that holds the
        /// ItemSlipsChangeNumberParam.
        /// </summary>
        private object GetInternalChangeNumber(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).ChangeNumber());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Posts an ItemSlipsCodeParam and returns the string result of FaturaBll.SendEMailDesign.
        /// There is no transaction check, so it always runs at once.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/SendEMailDesign")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SendEMailDesign(ItemSlipsCodeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalSendEMailDesign, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for SendEMailDesign; failures use TResult&lt;string&gt;.
        /// </summary>
        private object GetInternalSendEMailDesign(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).SendEMailDesign());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Posts an ItemSlipsChangeCodeParam to FaturaBll.ChangeCode. Unlike ChangeNumber it does
        /// not check IsTransactionBegin, so it executes immediately even inside a transaction.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/ChangeCode")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ChangeCode(ItemSlipsChangeCodeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalChangeCode, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for ChangeCode.
        /// </summary>
        private object GetInternalChangeCode(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).ChangeCode());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// A POST alternative to the DELETE route that identifies the record with an ItemSlipsParam
        /// body. It does not defer inside a transaction as the DELETE route does.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/Delete")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteByParam(ItemSlipsParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternalByParam, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Calls the same FaturaBll.DeleteInternal as the DELETE route, with "dto" in the bag
        /// instead of "id".
        /// </summary>
        private object DeleteInternalByParam(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).DeleteInternal());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #region Tamir Modülü İçin Geliştirilen Servisler

        /// <summary>
        /// A GET taking an integer, stored under "dto", that returns the value from
        /// FaturaBll.ContractsOpenPrice as TResult&lt;double&gt;.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route(RoutePrefix + "/ContractsOpenPrice")]
        [ResponseType(typeof(TResult<double>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ContractsOpenPrice(int restRecord)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // The int is stored boxed in the bag under "dto", like every other input.
                taskParams.Add("dto", restRecord);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalContractsOpenPrice, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// The failure envelope is TResult&lt;double&gt;, matching the declared type.
        /// </summary>
        private object GetInternalContractsOpenPrice(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).ContractsOpenPrice());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<double>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }



        /// <summary>
        /// Posts an ItemSlipsParam to FaturaBll.DeleteItemSlipLinkedWaybillInternal and returns its
        /// string result. There is no transaction deferral.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/DeleteItemSlipLinkedWaybill")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteItemSlipLinkedWaybill(ItemSlipsParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteItemSlipLinkedWaybillInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for DeleteItemSlipLinkedWaybill, sharing its name with the FaturaBll method it
        /// calls.
        /// </summary>
        private object DeleteItemSlipLinkedWaybillInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).DeleteItemSlipLinkedWaybillInternal());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Posts an ItemSlipsCodeParam and returns the result of FaturaBll.NewEWaybillNumber. The
        /// private work item it queues is named GetInternalEWaybillNumber.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/NewEWaybillNumber")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewEWaybillNumber(ItemSlipsCodeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalEWaybillNumber, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for NewEWaybillNumber; failures use TResult&lt;string&gt;.
        /// </summary>
        private object GetInternalEWaybillNumber(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).NewEWaybillNumber());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion

        #region Sipariş Revizyon Metotları

        /// <summary>
        /// Posts an OrderRevisionParam. Inside a transaction it is deferred as "OrderRevision";
        /// otherwise FaturaBll.OrderRevision runs immediately.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/OrderRevision")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage OrderRevision(OrderRevisionParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                // Same deferral pattern as Post; the reply is TResult<string> carrying
                // ErrorCode.UnderTransaction.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel", FunctionName = "OrderRevision", Param = taskParams, ReturnValue = "TResult<ItemSlips>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnderTransaction));
                }

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(OrderRevisionInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for OrderRevision.
        /// </summary>
        private object OrderRevisionInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).OrderRevision());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion

        /// <summary>
        /// Posts a CopyItemSlipParam. Inside a transaction it is deferred as "CopyItemSlip";
        /// otherwise FaturaBll.CopyItemSlip runs at once.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/CopyItemSlip")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage CopyItemSlip(CopyItemSlipParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel", FunctionName = "CopyItemSlip", Param = taskParams, ReturnValue = "TResult<ItemSlips>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnderTransaction));
                }

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(CopyItemSlipInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for CopyItemSlip; failures use TResult&lt;string&gt;.
        /// </summary>
        private object CopyItemSlipInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).CopyItemSlip());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// A GET that takes the serial number from the last route segment. Unlike the catch-all id
        /// routes, this is a single segment and is not trimmed.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route(RoutePrefix + "/NewEArchiveNumber/{serialNo}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NewEArchiveNumber(string serialNo)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // The raw route string goes under "dto" as is.
                taskParams.Add("dto", serialNo);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(NewEArchiveNumberInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for NewEArchiveNumber.
        /// </summary>
        private object NewEArchiveNumberInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).NewEArchiveNumber());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Posts an OrderBatchInvoicingPrm and returns the result of FaturaBll.TopluSiparisToIrsFat
        /// as TResult&lt;bool&gt;. It runs immediately even within a transaction.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/TopluSiparisToIrsFat")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage TopluSiparisToIrsFat(OrderBatchInvoicingPrm restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalTopluSiparisToIrsFat, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);

            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        private object GetInternalTopluSiparisToIrsFat(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).TopluSiparisToIrsFat());
                }
                catch (Exception e)
                {
                    // Failures are wrapped as TResult<bool>, the declared envelope.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Posts an ItemSlipsReadAndSaveParam. It is the only bool-returning action that defers
        /// inside a transaction, where it is recorded as "ReadAndSave".
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route(RoutePrefix + "/ReadAndSave")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Lojistik/Satış|Fatura|İşlemler")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ReadAndSave(ItemSlipsReadAndSaveParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);

                // The immediate reply is TResult<bool> with ErrorCode.UnderTransaction; nothing is
                // read or saved by this request.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel", FunctionName = "ReadAndSave", Param = taskParams, ReturnValue = "TResult<ItemSlips>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnderTransaction));
                }

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalReadAndSave, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Work item for ReadAndSave; business failures come back as 200 with
        /// ErrorCode.DatabaseOpertion.
        /// </summary>
        private object GetInternalReadAndSave(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new FaturaBll(taskParam).ReadAndSave());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.DatabaseOpertion, e));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion

    }
}
