/*
 * Exposes the FastPayMain record over HTTP under api/v2 routes. It can fetch or delete a record by
 * a key taken from the path, insert one from a posted body, run a refund action, and serve two
 * documentation endpoints. Each data action builds a TaskParams bag from the request and adds its
 * input under "id" or "dto". It then either queues the matching private Internal method on the
 * shared thread pool and waits for its response, or, while a transaction is open, records the call
 * by class and method name instead of running it. The Internal methods give the bag to a new
 * HizliOdemeAnaBll and wrap its result, or any exception it throws, in an HTTP 200 response that
 * carries a TResult.
 */
using Amib.Threading;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using System.Data.SqlClient;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Members used here but not declared, such as GetTaskParam, GetUnAuthTaskParam,
    /// IsTransactionBegin, AddTransaction and the Return helpers, come from BaseController or the
    /// imported extensions.
    /// </summary>
    public class FastPayMain_v2_Controller : Core.Base.BaseController
    {
        /// <summary>Tek bir <c>FastPayMain</c> kaydını <c>IncKey</c> bilgisine göre getirir.</summary>
        /// <param name="id">Istenen kayıdın Anahtar IncKey değeri</param>    
        /// <returns><c>TResult(FastPayMain)</c></returns>
        /// <response code="400"><c>DataRequirements</c> özelliğine tanımlanmış veri doğrulama hataları oluştu.</response>
        [HttpGet]
        [System.Web.Http.Authorize]
        [Route("api/v2/FastPayMain/{*id}")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.FastPayMain>))]
        [ActionSwaggerDescription("Finans|Kasa|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                // The bag from GetTaskParam already holds an "auth" entry, which is read back as a
                // JLogin when the work item is queued below.
                TaskParams taskParams = this.GetTaskParam;
                // The route uses a catch-all {*id}, so the key may contain slashes. Only trailing
                // ones are removed: "42/" becomes "42", "7//" becomes "7", and "a/b/" becomes
                // "a/b". A null id throws here and falls into the catch.
                taskParams.Add("id", id.TrimEnd('/'));
                // Reads have no transaction branch, so they always run at once. The call waits up
                // to Constant.TimeoutForThreadsAsMilliSeconds for the pooled GetInternalById and
                // casts its object result back to the response it built.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParams, taskParams.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Any exception raised while building parameters, queuing or waiting ends here as
                // an internal-server-error response, not as a TResult.
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>Sunucu taraflı <c>POST</c> metodu olarak <c>FastPayMain</c> tablosuna kayıt ekler.</summary>
        /// <remarks><c>POST Metodu</c> sayesinde yeni kayıt ekleme yapabilirsiniz</remarks>
        /// <param name="restRecord"><c>FastPayMain</c> tipinde ekleme yapılacak nesne</param>
        /// <returns><c>TResult(FastPayMain)</c></returns>
        /// <response code="400"><c>DataRequirements</c> özelliğine tanımlanmış veri doğrulama hataları oluştu.</response>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/FastPayMain")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.FastPayMain>))]
        [ActionSwaggerDescription("Finans|Kasa|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.FastPayMain restRecord)
        {
            try
            {
                TaskParams taskParams = this.GetTaskParam;
                // The posted body is stored under "dto", where HizliOdemeAnaBll.PostInternal reads
                // it. A null body is passed on unchanged.
                taskParams.Add("dto", restRecord);
                // While a transaction is open, the insert is only recorded and not executed, so
                // nothing is written during this request.
                if (IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified "type, assembly" string and FunctionName
                    // names a method on that type. Renaming either the class or the method breaks
                    // this lookup silently at compile time. The same parameter bag is stored with
                    // the item.
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.HizliOdemeAnaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParams,
                        ReturnValue = "TResult<FastPayMain>"
                    });

                    // Returns HTTP 200 with PROPER_TRANSACTION_USE and no data, telling the caller
                    // the call was recorded rather than performed.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.FastPayMain>(ErrorHelper.ErrorCode.PROPER_TRANSACTION_USE, null));
                }
                // Outside a transaction, the insert runs on the thread pool with the same timeout
                // as Get.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParams, taskParams.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>Tek bir <c>FastPayMain</c> nesnesini <c>IncKey</c> değerine göre siler.</summary>
        /// <remarks>Bu method ile <c>FastPayMain</c> listesi içinden bir kaydı siler</remarks>
        /// <param name="id">Silinecek kayıdın <c>IncKey</c> değeri</param>    
        /// <returns><c>TResult(String)</c></returns>
        [HttpDelete]
        [System.Web.Http.Authorize]
        [Route("api/v2/FastPayMain/{*id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Kasa|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParams = this.GetTaskParam;
                // Applies the same trailing-slash trimming as Get, so both routes resolve a key
                // identically.
                taskParams.Add("id", id.TrimEnd('/'));
                // Deletes can be recorded into an open transaction in the same way as inserts.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.HizliOdemeAnaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParams,
                        ReturnValue = "TResult<FastPayMain>"
                    });

                    // As with Post, the caller receives only the PROPER_TRANSACTION_USE code here,
                    // not a delete result.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.FastPayMain>(ErrorHelper.ErrorCode.PROPER_TRANSACTION_USE, null));
                }
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParams, taskParams.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// <c>FastPayMain</c> kaydını IncKey bilgisine göre getirir.        /// </summary>
        /// <param name="taskParameters"><c>TaskParams</c> tipinde parametre sekmesi.</param>
        /// <returns><c>TResult&lt;FastPayMain&gt;</c></returns>
        private object GetInternalById(object taskParameters)
        {
            // With "as", an argument that is not a TaskParams becomes null instead of throwing.
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // A fresh HizliOdemeAnaBll is built for each call from the bag, which supplies
                    // the "id" added in Get.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new HizliOdemeAnaBll(taskParams).GetInternalById());
                }
                catch (Exception ex)
                {
                    // Business-layer failures still return HTTP 200, with the exception inside a
                    // TResult carrying UNDEFINED_ERROR. Clients must inspect the TResult, not the
                    // status code.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.FastPayMain>(ErrorHelper.ErrorCode.UNDEFINED_ERROR, ex));
                }
            }
            // Reached only when the parameter bag is not assigned, and then reported as HTTP 500.
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        
        
        /// <summary>
        /// <c>FastPayMain</c> kaydini ekler.        /// </summary>
        /// <param name="taskParameters"><c>TaskParams</c> tipinde parametre sekmesi.</param>
        /// <returns><c>TResult&lt;FastPayMain&gt;</c></returns>
        private object PostInternal(object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // The business layer takes the record from the "dto" entry added in Post.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new HizliOdemeAnaBll(taskParams).PostInternal());
                }
                catch (Exception ex)
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.FastPayMain>(ErrorHelper.ErrorCode.UNDEFINED_ERROR, ex));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        
        
        
        /// <summary>
        /// <c>FastPayMain</c> kaydını IncKey bilgisine göre siler.        /// </summary>
        /// <param name="taskParameters"><c>TaskParams</c> tipinde parametre sekmesi.</param>
        /// <returns><c>TResult&lt;string&gt;</c></returns>
        private object DeleteInternal(object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // The business layer reads the "id" entry added and trimmed in Delete.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new HizliOdemeAnaBll(taskParams).DeleteInternal());
                }
                catch (Exception ex)
                {
                    // Errors are wrapped as TResult<string>, matching the string result documented
                    // for delete.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.UNDEFINED_ERROR, ex));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #region GetDocumentation
        
        ///<summary>
        /// JSON türünde Swagger dökümentasyonu verir
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/FastPayMain")]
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
                // Describe has no Authorize attribute, so it is reached through the
                // unauthenticated parameter path.
                var taskParams = this.GetUnAuthTaskParam;
                // The description is produced from the FastPayMain model type itself, so it
                // follows changes to that class.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.FastPayMain)));
            }
            catch (Exception ex)
            {
                // As with the data methods, a failure is returned as HTTP 200 with an
                // UNDEFINED_ERROR TResult.
                return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.UNDEFINED_ERROR, ex));
            }
        }
        
        
        ///<summary>
        /// JSON türünde Swagger dökümentasyonunu servis eder
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/FastPayMain")]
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
                var taskParams = this.GetUnAuthTaskParam;
                // This runs directly on the request thread, without the thread pool or its
                // timeout.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParams);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// JSON türünde döküman tipi
        /// </summary>
        /// <param name="taskParameters"><c>TaskParams</c> tipinde taskParameters</param>
        private object GetInternalSwagger(object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // The service name and version passed here must match this controller's
                    // "FastPayMain" routes and "v2" prefix.
                    var value = SwaggerHelper.Self.GetServiceDescription("FastPayMain", "v2", taskParams);
                    if (value.isAssigned())
                    {
                        // A description that was found is returned as a string response.
                        return this.ReturnStringResponse(value);
                    }
                    else
                    {
                        // When no description exists for this service and version, the caller
                        // receives 404.
                        return ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the data methods, an exception here yields HTTP 500 carrying only the
                    // exception message.
                    return this.Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion
        
        #region Custom Functional
        
        
        /// <summary>Sunucu taraflı <c>POST</c> metodu olarak <c>FastPayMain</c> kaydı için iade işlemi yapar.</summary>
        /// <param name="restParam"><c>FastPayRefundParam</c> tipinde iade parametreleri</param>
        /// <returns><c>TResult(string)</c></returns>
        /// <response code="400"><c>DataRequirements</c> özelliğine tanımlanmış veri doğrulama hataları oluştu.</response>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/FastPayMain/FastPayRefund")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Kasa|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage FastPayRefund(NetOpenX.Rest.Model.Custom.FastPayRefundParam restParam)
        {
            try
            {
                TaskParams taskParams = this.GetTaskParam;
                // The refund parameters use the same "dto" key as Post, so the business layer
                // reads them from that entry.
                taskParams.Add("dto", restParam);
                if (IsTransactionBegin)
                {
                    // The recorded FunctionName is the business-layer method FastPayRefund itself.
                    // The immediate path reaches that same method through FastPayRefundInternal.
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.HizliOdemeAnaBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "FastPayRefund",
                        Param = taskParams,
                        ReturnValue = "TResult<FastPayMain>"
                    });

                    // The placeholder result is typed TResult<string>, matching the refund
                    // action's documented return type.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.PROPER_TRANSACTION_USE, null));
                }
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(FastPayRefundInternal, taskParams, taskParams.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        
        
        /// <summary>
        /// <c>FastPayMain</c> kaydı için iade işlemini yapar.        /// </summary>
        /// <param name="taskParameters"><c>TaskParams</c> tipinde parametre sekmesi.</param>
        /// <returns><c>TResult&lt;string&gt;</c></returns>
        private object FastPayRefundInternal(object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // The refund logic lives entirely in HizliOdemeAnaBll.FastPayRefund. This
                    // method only wraps its result in a 200 response.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new HizliOdemeAnaBll(taskParams).FastPayRefund());
                }
                catch (Exception ex)
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.UNDEFINED_ERROR, ex));
                }
            }
            // As in the other Internal methods, a missing bag is the only case that yields HTTP
            // 500 here.
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion
        
        
    }
}
