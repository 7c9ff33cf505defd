/*
 * Exposes company-level operations of the REST service as Web API endpoints under api/v2/Company,
 * plus two endpoints without authorization that return the Company model description and its
 * Swagger text. Each authorized action takes a TaskParams bag from the request and, when the
 * action has a body, stores it under the key "dto". It then queues the matching private worker on
 * ThreadPoolManager.Self with the bag's "auth" entry as JLogin and blocks on GetResult for up to
 * Constant.TimeoutForThreadsAsMilliSeconds. The worker checks the bag, builds a KernelSirketBll
 * over it and returns that object's result in a 200 response. Business failures come back as 200
 * with a TResult carrying ErrorCode.UnknownError, while exceptions during queuing or waiting go
 * through ReturnInternalServerError. The only state shared across requests is the static lock that
 * lets one ExecuteReport run at a time.
 */
using Amib.Threading;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using static NetOpenX.Rest.Core.Models.ModelCommon;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Actions come in pairs: a public method receives the HTTP call, and a private worker named
    /// after it does the work on a pool thread. The worker's name ends in "Internall", "ınternall"
    /// or "Internal". Each worker is passed to QueueWorkItem as a method group, so renaming a
    /// worker means renaming it at that call too, or the build fails.
    /// </summary>
    public class Company_v2_Controller : Core.Base.BaseController
    {
        /// <summary>
        /// Servis Dökümantasyonu
        /// </summary>
        /// <returns>Servis Dökümantasyonu</returns>
        [HttpGet, Route("api/v2/definitions/Company"), ResponseType(typeof(JObject))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        public HttpResponseMessage Describe()
        {
            // Describe has no Authorize attribute and no thread-pool hop, so it answers on the
            // request thread and callers need not log in first.
            try
            {
                TaskParams param = GetUnAuthTaskParam;
                // The JSON description is produced from the Model.NetOpenX.Company type itself by
                // ModelCommon.GetRestObjectDescription. Adding or removing properties on that type
                // changes this response without any edit here.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.Company)));
            }
            catch (Exception ex)
            {
                // A failure is still sent with status 200. Clients must read the error code in the
                // TResult<string> body, not the HTTP status, to see that the description could not
                // be built.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnknownError, ex));
            }
        }

        /// <summary>
        /// Servis Dökümantasyonu
        /// </summary>
        /// <returns>Servis Dökümantasyonu</returns>
        [HttpGet, Route("api/v2/services/Company"), ResponseType(typeof(JObject))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        public HttpResponseMessage GetServiceSwagger()
        {
            // This is the other endpoint without authorization. Unlike the business actions, it
            // calls its worker directly instead of queuing it, so no thread-pool timeout applies.
            try
            {
                TaskParams taskParams = GetUnAuthTaskParam;
                // GetInternalSwagger returns object so it has the same shape as the pool workers.
                // This cast assumes it returned an HttpResponseMessage, and a failed cast lands in
                // the catch below.
                return (HttpResponseMessage)GetInternalSwagger(taskParams);
            }
            catch (Exception exp)
            {
                // Exceptions from reading the unauthenticated parameters, or from the cast above,
                // become an internal-server-error response here.
                return ReturnInternalServerError(exp);
            }
        }
        /// <summary>
        /// Takes the TaskParams boxed as object, the same object-in, object-out signature the
        /// queued workers use.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            // The pattern match type-checks and binds taskParams in one step. A null argument, an
            // object of another type, or a bag for which isAssigned() is false all skip to the
            // plain 500 in the else branch.
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The literals "Company" and "v2" select this service's entry. They correspond
                    // to the route segment api/v2/services/Company, so they must change together
                    // if the service is renamed or versioned.
                    string spec = SwaggerHelper.Self.GetServiceDescription("Company", "v2", taskParams);
                    // A spec that fails isAssigned is treated as "no description for this
                    // service", not as an error.
                    if (spec.isAssigned())
                    {
                        return ReturnStringResponse(spec);
                    }

                    // Reached only when no usable spec came back, so the client gets 404 instead
                    // of an empty 200.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // Here an exception does change the status: the client gets a 500 whose body
                    // is only the exception message. The pool workers below instead answer 200
                    // with a TResult.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// The lock object is static, so every controller instance in the process shares it. Web
        /// API creates a controller per request, so a per-instance lock would not serialize
        /// ExecuteReport calls from different requests.
        /// </summary>
        static object lockMeOnExecuteReport = new object();

        /// <summary>
        /// Raporlar/Fatura Baskı Tasarımı Çalıştır
        /// </summary>
        /// <param name="restParam">Parametreler</param>
        /// <returns>Oluşan Dökümanın Binary Dökümanı (Pdf, Excell, Png vs.)</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> "FITS_ID": 6332704787</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/ExecuteReport"), ResponseType(typeof(TResult<byte[]>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|Rapor Taslağı Çalıştır")]
        public HttpResponseMessage ExecuteReport(ExecuteReportParam restParam)
        {
            try
            {
                // GetTaskParam yields the authorized request's parameter bag. The worker and
                // KernelSirketBll read everything from it, including the "auth" entry passed to
                // the pool call.
                TaskParams taskParams = GetTaskParam;
                // The posted ExecuteReportParam is stored under "dto", the key through which the
                // bag carries the request body to KernelSirketBll.
                taskParams.Add("dto", restParam);
                // The lock covers both queuing and the blocking GetResult wait, so a second
                // ExecuteReport request cannot even queue until the first finishes or times out.
                // With a timeout of T milliseconds, the second of two simultaneous callers can
                // wait about 2T in total, and the third about 3T. Other endpoints here do not take
                // this lock and are unaffected.
                lock (lockMeOnExecuteReport)
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ExecuteReportInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Exceptions from queuing or waiting end here as a 500 response. This includes
                // whatever the pool raises for a timed-out or failed work item.
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Runs on a pool thread but builds its response through this controller's Request. The
        /// response therefore uses the original request's configuration for content negotiation.
        /// </summary>
        private object ExecuteReportInternall(object taskParameters)
        {
            // A bag that is not a TaskParams, or that fails isAssigned, gets a 500 without
            // KernelSirketBll ever being created.
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // A new KernelSirketBll is built for this call, and its ExecuteReport result
                    // goes into the 200 response unchecked. If that result holds a byte array,
                    // Json.NET writes it as a Base64 string.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).ExecuteReport());
                }
                catch (Exception ex)
                {
                    // The error wrapper uses TResult<byte[]>, the same type as the declared
                    // success contract. Clients can deserialize both outcomes with one type and
                    // tell them apart by the error code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<byte[]>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Açık Reçete Analizi
        /// </summary>
        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/ExecuteOpenRecipeAnalysis"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel/Rapor/Raporlar|Ek Analizler")]
        public HttpResponseMessage ExecuteOpenRecipeAnalysis(ExecuteOpenRecipeAnalysisParam restParam)
        {
            // No lock is taken here, so concurrent open-recipe analyses each become their own work
            // item and may run side by side.
            try
            {
                TaskParams taskParams = GetTaskParam;
                // ExecuteOpenRecipeAnalysisParam takes the "dto" slot. The remarks show an empty
                // JSON object as the sample body.
                taskParams.Add("dto", restParam);
                // The third argument is the caller's login from the bag's "auth" entry. The
                // as-cast yields null when that entry is absent or is not a JLogin, and null is
                // then what the pool call receives.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ExecuteOpenRecipeAnalysisInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Same guard-then-delegate shape as the report worker, but there is no shared state, so it
        /// can run on several pool threads at once.
        /// </summary>
        private object ExecuteOpenRecipeAnalysisInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // ExecuteOpenRecipeAnalysis is called on a newly constructed KernelSirketBll,
                    // so no business object is reused from an earlier request.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).ExecuteOpenRecipeAnalysis());
                }
                catch (Exception ex)
                {
                    // A failed analysis reaches the client as a 200 whose TResult<bool> body
                    // carries ErrorCode.UnknownError and the caught exception.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Karşı hesapta devir bakiye getirme
        /// </summary>
        /// <param name="restParam">İşlem Bilgileri</param>
        /// <returns>Karşı hesapta devir bakiye bilgisi</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> { </para>
        /// <para>  </para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/BringBalance"), ResponseType(typeof(TResult<double>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|İşlemler")]
        public HttpResponseMessage BringBalance(Model.NetOpenX.ItemBalances restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // The body is bound straight to the NetOpenX model type ItemBalances rather than a
                // dedicated parameter class, so that type's property names form the JSON contract
                // for this endpoint.
                taskParams.Add("dto", restParam);
                // The request thread stays blocked inside GetResult until the balance is computed
                // or the configured timeout expires.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(BringBalanceInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for BringBalance. It validates the bag in the same way as the other workers
        /// before doing any business work.
        /// </summary>
        private object BringBalanceInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The balance from BringBalance is serialized as returned. The ResponseType
                    // attribute declares it as TResult<double>.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).BringBalance());
                }
                catch (Exception ex)
                {
                    // The error body is TResult<double>, keeping the failure shape aligned with
                    // the numeric success contract.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<double>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">İşlem Bilgileri</param>
        /// <returns>True</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> { </para>
        /// <para>  </para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/ArpsMovementControl"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|İşlemler")]
        public HttpResponseMessage ArpsMovementControl(ArpsMovementControlParam restParam)
        {
            try
            {
                // Every authorized action in this class starts from GetTaskParam.
                // GetUnAuthTaskParam is used only by the two documentation endpoints above.
                TaskParams taskParams = GetTaskParam;
                taskParams.Add("dto", restParam);
                // ArpsMovementControlInternall is queued with the "auth" login. The result is cast
                // back to HttpResponseMessage because the pool returns it as object.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ArpsMovementControlInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// The worker does not know which endpoint queued it. The operation is chosen only by the
        /// KernelSirketBll method it calls, with input read from the bag.
        /// </summary>
        private object ArpsMovementControlInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // Whatever ArpsMovementControl returns is passed to CreateResponse without
                    // inspection, so its shape is exactly the body the client sees.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).ArpsMovementControl());
                }
                catch (Exception ex)
                {
                    // A thrown exception is captured in a TResult<bool> with
                    // ErrorCode.UnknownError instead of propagating to the pool, so GetResult
                    // receives a normal response object.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">İşlem Bilgileri</param>
        /// <returns>True</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> { </para>
        /// <para>  </para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/ChangeArpsCode"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Finans|Cari|İşlemler")]
        public HttpResponseMessage ChangeArpsCode(ChangeArpsCodeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // ChangeArpsCodeParam is stored under the same "dto" key used by each action with
                // a body. KernelSirketBll therefore receives its input under one fixed name
                // whatever the endpoint.
                taskParams.Add("dto", restParam);
                // Tagged "Finans|Cari|İşlemler" for Swagger, but queued and awaited in the same
                // way as the general operations.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ChangeArpsCodeInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for ChangeArpsCode. It rejects an unusable bag with a 500 before any code change
        /// is attempted.
        /// </summary>
        private object ChangeArpsCodeInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The code change runs inside a KernelSirketBll built from this request's bag.
                    // Its return value becomes the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).ChangeArpsCode());
                }
                catch (Exception ex)
                {
                    // A code change that throws still yields status 200. Only the
                    // ErrorCode.UnknownError in the TResult<bool> body signals it.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Email Gönderir
        /// </summary>
        /// <param name="restParam">Lütfen örnek alanını inceleyiniz.</param>
        /// <returns>True</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para>{</para>
        /// <para>}</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/SendEmail"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|İşlemler")]
        public HttpResponseMessage SendEmail(SendEmailParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // The SendEmailParam body goes into the bag. The sending itself happens on the
                // pool thread, not on the request thread.
                taskParams.Add("dto", restParam);
                // The client's HTTP call lasts as long as the send does, up to
                // Constant.TimeoutForThreadsAsMilliSeconds, because the action waits on GetResult.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(SendEmailInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for SendEmail, queued by the action above with the caller's JLogin.
        /// </summary>
        private object SendEmailInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // SendEmail's result goes into the 200 response as returned. The documented
                    // contract is TResult<bool>.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).SendEmail());
                }
                catch (Exception ex)
                {
                    // Any exception during sending is turned into a TResult<bool> error body
                    // instead of failing the HTTP call.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">İşlem Bilgileri</param>
        /// <returns>True</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> { </para>
        /// <para>  </para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/ChangeItemSlipNumber"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Muhasebe|İşlemler")]
        public HttpResponseMessage ChangeItemSlipNumber(ChangeItemSlipNumberParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // ChangeItemSlipNumberParam is stored under "dto" before queuing, so the worker
                // finds it already in place when it runs.
                taskParams.Add("dto", restParam);
                // Queues ChangeItemSlipNumberInternall and blocks until it returns or the timeout
                // elapses.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ChangeItemSlipNumberInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for ChangeItemSlipNumber. Like its siblings, it returns object so that it fits
        /// the pool's callback shape.
        /// </summary>
        private object ChangeItemSlipNumberInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The slip-number change is delegated to KernelSirketBll, and its return is
                    // sent back with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).ChangeItemSlipNumber());
                }
                catch (Exception ex)
                {
                    // On failure the client receives TResult<bool> carrying ErrorCode.UnknownError
                    // and the caught exception.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Rapor Taslağı Çalıştır
        /// </summary>
        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/ExecuteVisualReportDraft"), ResponseType(typeof(TResult<String>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|Raporlar")]
        public HttpResponseMessage ExecuteVisualReportDraft(ExecuteVisualReportDraftParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // ExecuteVisualReportDraftParam goes under "dto". This draft execution does not
                // take lockMeOnExecuteReport, so drafts can run concurrently with each other and
                // with ExecuteReport.
                taskParams.Add("dto", restParam);
                // Same queue-and-wait sequence as the other pooled actions, with the same timeout
                // constant.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ExecuteVisualReportDraftInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for ExecuteVisualReportDraft. It applies the TaskParams type and isAssigned guard
        /// before building the business object.
        /// </summary>
        private object ExecuteVisualReportDraftInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The draft result is sent with status 200. The declared contract is
                    // TResult<String>.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).ExecuteVisualReportDraft());
                }
                catch (Exception ex)
                {
                    // The error wrapper is TResult<String>, matching the string result declared
                    // for this endpoint.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/RecipeStockLinkCreate"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Üretim|İşlemler")]
        public HttpResponseMessage RecipeStockLinkCreate()
        {
            // This action takes no body, so nothing is stored under "dto". KernelSirketBll must
            // work from the request's task parameters alone.
            try
            {
                TaskParams taskParams = GetTaskParam;
                // Queued like the others. Because there is no dto, the bag is passed exactly as
                // GetTaskParam produced it.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(RecipeStockLinkCreateInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for RecipeStockLinkCreate. It still needs an assigned bag even though no request
        /// body is involved.
        /// </summary>
        private object RecipeStockLinkCreateInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // Link creation runs inside a newly built KernelSirketBll, and its result is
                    // returned with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).RecipeStockLinkCreate());
                }
                catch (Exception ex)
                {
                    // Failures are returned as TResult<bool> with ErrorCode.UnknownError and
                    // status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/StockMotionCheck"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|İşlemler")]
        public HttpResponseMessage StockMotionCheck(StockMotionCheckParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // StockMotionCheckParam becomes the "dto" entry that the business call receives
                // along with the rest of the bag.
                taskParams.Add("dto", restParam);
                // Blocks the request thread on StockMotionCheckInternall's result, up to the
                // configured timeout.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(StockMotionCheckInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for StockMotionCheck. An unusable bag yields a 500 without reaching the business
        /// layer.
        /// </summary>
        private object StockMotionCheckInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The check's result is returned unchanged in a 200 response.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).StockMotionCheck());
                }
                catch (Exception ex)
                {
                    // An exception during the check is reported in a TResult<bool> body, not
                    // through the HTTP status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/StockCodeChange"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|İşlemler")]
        public HttpResponseMessage StockCodeChange(StockCodeChangeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // StockCodeChangeParam is placed under "dto" so the business call can read the
                // requested change from the bag.
                taskParams.Add("dto", restParam);
                // StockCodeChangeInternall runs on the pool, and the action returns whatever
                // response it builds.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(StockCodeChangeInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for StockCodeChange. It has the same guard as the other workers.
        /// </summary>
        private object StockCodeChangeInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The stock code change is performed by KernelSirketBll, and its result is
                    // sent with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).StockCodeChange());
                }
                catch (Exception ex)
                {
                    // Errors come back as TResult<bool> with ErrorCode.UnknownError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/JournalCheck"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Muhasebe|İşlemler")]
        public HttpResponseMessage JournalCheck(JournalCheckParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // JournalCheckParam is stored under "dto" before the work item is queued.
                taskParams.Add("dto", restParam);
                // The worker is referenced as JournalCheckınternall, with a dotless ı. The call
                // must use that exact identifier, since a plain "i" would name a different method.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(JournalCheckınternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for JournalCheck. Its name contains the dotless ı, which the queuing call above
        /// matches.
        /// </summary>
        private object JournalCheckınternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The journal check result goes into the 200 response unchanged.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).JournalCheck());
                }
                catch (Exception ex)
                {
                    // Failures are wrapped in TResult<bool> with ErrorCode.UnknownError and still
                    // sent with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/ArpsBalanceExchangeDiff"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Finans|Cari|İşlemler|Döviz İşlemleri")]
        public HttpResponseMessage ArpsBalanceExchangeDiff(Model.NetOpenX.ARPsExRatesInfo restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // The body is the NetOpenX model type ARPsExRatesInfo itself, so its properties
                // define the JSON this endpoint accepts.
                taskParams.Add("dto", restParam);
                // ArpsBalanceExchangeDiffInternall is queued with the caller's JLogin, and the
                // action waits for its response.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(ArpsBalanceExchangeDiffInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for ArpsBalanceExchangeDiff. A missing or unassigned bag gives a 500.
        /// </summary>
        private object ArpsBalanceExchangeDiffInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The exchange-difference operation is delegated to KernelSirketBll, and its
                    // result becomes the 200 body.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).ArpsBalanceExchangeDiff());
                }
                catch (Exception ex)
                {
                    // Errors are sent as TResult<bool> with ErrorCode.UnknownError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/MontlyVoucherTransfer"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Muhasebe|İşlemler|Fiş Aktarımları")]
        public HttpResponseMessage MontlyVoucherTransfer(MontlyVoucherTransferParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // MontlyVoucherTransferParam is stored under "dto". The route and the type both
                // keep the spelling "Montly", and clients must call it exactly that way.
                taskParams.Add("dto", restParam);
                // The transfer runs on a pool thread while the request thread waits, up to
                // Constant.TimeoutForThreadsAsMilliSeconds.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(MontlyVoucherTransferInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for MontlyVoucherTransfer, with the shared guard on the task parameters.
        /// </summary>
        private object MontlyVoucherTransferInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The transfer result is returned with status 200 as KernelSirketBll produced
                    // it.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).MontlyVoucherTransfer());
                }
                catch (Exception ex)
                {
                    // A failed transfer yields TResult<bool> with ErrorCode.UnknownError in a 200
                    // response.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/AccountTransfer"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Muhasebe|İşlemler")]
        public HttpResponseMessage AccountTransfer(AccountTransferParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // AccountTransferParam is stored in the bag under "dto" for the business call.
                taskParams.Add("dto", restParam);
                // Queues AccountTransferInternall and converts its object result back to the HTTP
                // response.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(AccountTransferInternall, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for AccountTransfer. An unusable bag stops it before any transfer is attempted.
        /// </summary>
        private object AccountTransferInternall(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The account transfer is carried out by KernelSirketBll, and its result goes
                    // out with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).AccountTransfer());
                }
                catch (Exception ex)
                {
                    // Exceptions become a TResult<bool> error body instead of propagating to the
                    // pool.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/SetModuleProcessType"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|İşlemler")]
        public HttpResponseMessage SetModuleProcessType(ModuleProcessTypeParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // The body type is ModuleProcessTypeParam, whose name differs from the action
                // name, stored under "dto" as usual.
                taskParams.Add("dto", restParam);
                // The worker here is SetModuleProcessTypeInternal, with a single "l", and the
                // queuing call must use that spelling.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(SetModuleProcessTypeInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for SetModuleProcessType. It follows the guard-then-delegate pattern.
        /// </summary>
        private object SetModuleProcessTypeInternal(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The setting is applied by KernelSirketBll, and the outcome is sent with
                    // status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).SetModuleProcessType());
                }
                catch (Exception ex)
                {
                    // Failures are reported in a TResult<bool> carrying ErrorCode.UnknownError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <param name="restParam">Bilgiler</param>
        /// <returns>Sonuç</returns>
        /// <remarks>
        /// <para>Örnek</para>
        /// <para> {</para>
        /// <para> }</para>
        /// </remarks>
        [HttpPost, Authorize, Route("api/v2/Company/HasSpecialParameter"), ResponseType(typeof(TResult<bool>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|İşlemler")]
        public HttpResponseMessage HasSpecialParameter(HasSpecialParameterParam restParam)
        {
            try
            {
                TaskParams taskParams = GetTaskParam;
                // HasSpecialParameterParam goes under "dto" and is read by the business call
                // through the bag.
                taskParams.Add("dto", restParam);
                // HasSpecialParameterInternal is queued, and the request waits for its response.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(HasSpecialParameterInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for HasSpecialParameter. A bag that fails the guard gets a 500.
        /// </summary>
        private object HasSpecialParameterInternal(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The bool-typed answer from HasSpecialParameter is returned in a 200
                    // response.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).HasSpecialParameter());
                }
                catch (Exception ex)
                {
                    // An exception yields TResult<bool> with ErrorCode.UnknownError, which a
                    // client must not confuse with a false answer.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <returns>Sonuç</returns>
        [HttpGet, Authorize, Route("api/v2/Company/GetCompanyCode"), ResponseType(typeof(TResult<int>))]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ActionSwaggerDescription("Genel|İşlemler")]
        public HttpResponseMessage GetCompanyCode()
        {
            // The only HttpGet business action here. It takes no body, so the company code is
            // derived from the request's task parameters alone.
            try
            {
                TaskParams taskParams = GetTaskParam;
                // No "dto" is added. The bag goes to the pool with the caller's JLogin exactly as
                // GetTaskParam returned it.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetCompanyCodeInternal, taskParams, taskParams.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for GetCompanyCode. It has the same guard as the other workers.
        /// </summary>
        private object GetCompanyCodeInternal(object taskParameters)
        {
            if (taskParameters is TaskParams taskParams && taskParams.isAssigned())
            {
                try
                {
                    // The company code from KernelSirketBll is returned with status 200. The
                    // declared contract is TResult<int>.
                    return Request.CreateResponse(HttpStatusCode.OK, new KernelSirketBll(taskParams).GetCompanyCode());
                }
                catch (Exception ex)
                {
                    // The error body is TResult<int>, matching the integer success contract, with
                    // ErrorCode.UnknownError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<int>(ErrorCode.UnknownError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }
    }
}
