/*
 * Exposes MrpBll's MRP operations as HTTP POST endpoints under api/v2/Mrp. It also offers two GET
 * endpoints without an Authorize attribute, which describe the JMrp model and the Swagger
 * definition of the service. Each POST action builds a TaskParams bag with GetTaskParam and stores
 * the request body in it under the "dto" key. Inside an open transaction the action only records a
 * TransactionItem naming the MrpBll method and answers at once. Otherwise it queues a matching
 * private *Internal worker on ThreadPoolManager.Self and blocks for the result, up to
 * TimeoutForThreadsAsMilliSeconds. The worker builds a fresh MrpBll from the same bag, calls one
 * method and wraps the outcome: exceptions from MrpBll come back as HTTP 200 with a TResult error
 * code, while failures in the action itself become ReturnInternalServerError.
 */
using Amib.Threading;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// BaseController supplies GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin, AddTransaction
    /// and the Return* helpers used below. This controller declares no fields, so all per-request
    /// state lives in the TaskParams bag that each action creates.
    /// </summary>
    public class Mrp_v2_Controller : NetOpenX.Rest.Core.Base.BaseController
    {

        #region Swagger



        /// <summary>
        /// GET that returns the REST description of JMrp, the same model that
        /// MaterialRequirementsPlanning accepts as its body. It has no Authorize attribute, so it
        /// answers without a login.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/Mrp")]
        [System.Web.Http.Description.ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        /// <summary> 
        ///Mrp tipindeki sınıfın yapısı
        /// </summary> 
        /// <returns> Mrp</returns>
        public HttpResponseMessage Describe()
        {
            try
            {
                var taskParameters = this.GetUnAuthTaskParam;
                // GetRestObjectDescription is given the Type itself, so no JMrp instance is
                // created to build the answer.
                return Request.CreateResponse(HttpStatusCode.OK, NetOpenX.Rest.Core.Models.ModelCommon.GetRestObjectDescription(typeof(JMrp)));
            }
            catch (Exception e)
            {
                // A failure still answers 200, so the caller must read the
                // ExceptionOccurWhenExecuteFunction code inside TResult<string>. GetServiceSwagger
                // differs here: it maps its exceptions to ReturnInternalServerError.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
            }
        }


        /// <summary>
        /// GET that returns the Swagger service definition for Mrp v2. The lookup and the choice of
        /// status code happen in GetInternalSwagger.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/Mrp")]
        [System.Web.Http.Description.ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        /// <summary> 
        ///Mrp tipindeki sınıfın servis olarak tanımlanması
        /// </summary> 
        /// <returns> Mrp</returns>
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {


                // The unauthenticated variant fits this action because, like Describe, it has no
                // Authorize attribute and can be reached without a login.
                TaskParams taskParameters = this.GetUnAuthTaskParam;


                // GetInternalSwagger runs directly on the request thread rather than through
                // ThreadPoolManager, so no thread timeout applies. The as cast only recovers the
                // response type from the helper's object return value.
                return GetInternalSwagger(taskParameters) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                // Only exceptions raised outside GetInternalSwagger's own try block reach this
                // catch, such as one thrown while reading GetUnAuthTaskParam.
                return ReturnInternalServerError(e);
            }
        }



        #endregion


        /// <summary>
        /// Produces the Swagger text for this service. It takes and returns object, the same shape
        /// as the *Internal workers, and expects a TaskParams instance.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            // An argument of any other type becomes null here instead of throwing an invalid-cast
            // exception.
            TaskParams taskParameter = taskParameters as TaskParams;
            // When isAssigned rejects the parameters, the else branch answers a bare 500 through
            // ReturnError and SwaggerHelper is never called.
            if (taskParameter.isAssigned())
            {
                try
                {
                    // The "Mrp" and "v2" literals passed to SwaggerHelper mirror the Mrp and
                    // api/v2 parts of this controller's routes. If the routes change, these must
                    // change with them.
                    string serverices = NetOpenX.Rest.Service.Helper.SwaggerHelper.Self.GetServiceDescription("Mrp", "v2", taskParameter);
                    // A description that fails isAssigned is reported as 404 Not Found instead of
                    // being returned as the response body.
                    if (serverices.isAssigned())
                        return this.ReturnStringResponse(serverices);
                    else
                        return this.ReturnError(System.Net.HttpStatusCode.NotFound);
                }
                catch (Exception e)
                {
                    // Unlike the MRP workers, a failure here is a real 500, and its body holds
                    // only the exception message, not a TResult.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, e.Message);
                }
            }
            else
            {
                // Missing task parameters give a status-only 500 with no explanation in the body.
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }






        /// <summary>
        /// Authorized POST that passes a RequisitionBalancingPrm to
        /// MrpBll.PrepareRequisitionBalancing. BalanceAllRequisitions uses the same parameter type,
        /// while SaveRequisitionBalancing takes its own model from the Custom namespace.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/PrepareRequisitionBalancing")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<RequisitionBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage PrepareRequisitionBalancing(RequisitionBalancingPrm restParam)
        {
            try
            {
                // GetTaskParam is the variant used by every Authorize-protected action. Any "auth"
                // entry read further down must come from here, because this action adds only
                // "dto".
                TaskParams taskParameters = this.GetTaskParam;
                // The request body reaches MrpBll only through this bag, under the "dto" key. It
                // must be added before the transaction check, because AddTransaction stores this
                // same bag as Param.
                taskParameters.Add("dto", restParam);
                // Inside an open transaction nothing runs now. The call is only recorded, and the
                // client gets a TransactionBegin code with no data.
                if (this.IsTransactionBegin)
                {
                    // ClassName and FunctionName are plain strings naming MrpBll in the
                    // NetOpenX.Rest.Dorlevel assembly and its PrepareRequisitionBalancing method.
                    // The compiler does not check them, so renaming the method in MrpBll means
                    // updating this string by hand.
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "PrepareRequisitionBalancing", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    // The deferred answer uses the same List<RequisitionBalancingResult> shape
                    // declared for this endpoint, so clients parse one type whether the call ran
                    // or was postponed.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<RequisitionBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // QueueWorkItem receives the worker, the bag and the caller's JLogin from the
                // "auth" entry; that value is null if the entry is not a JLogin. GetResult then
                // blocks this request thread for at most TimeoutForThreadsAsMilliSeconds, and the
                // worker's object result is cast back to HttpResponseMessage.
                return ThreadPoolManager.Self.QueueWorkItem(PrepareRequisitionBalancingInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                // Catches failures in the action itself, including the queueing and the wait.
                // Exceptions thrown inside MrpBll are caught in the worker and do not arrive here.
                return ReturnInternalServerError(e);
            }
        }




        /// <summary>
        /// Runs on a pool thread. The parameter is typed object, like the callback given to
        /// QueueWorkItem, so the TaskParams has to be recovered by a cast.
        /// </summary>
        private object PrepareRequisitionBalancingInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            // If isAssigned rejects the cast result, the else branch below answers without
            // creating an MrpBll.
            if (taskParameter.isAssigned())
            {
                try
                {
                    // A new MrpBll is built for each call from the whole bag. The method takes no
                    // arguments, so its input, including "dto", comes only from that bag.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).PrepareRequisitionBalancing();
                    // Whatever MrpBll returns is sent unchanged with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // Exceptions from MrpBll also answer 200, with
                    // ExceptionOccurWhenExecuteFunction and the exception wrapped in the
                    // endpoint's declared result type. HTTP status alone therefore never shows a
                    // business failure.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<RequisitionBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                // An unusable bag gives a status-only 500 through ReturnError, with no TResult
                // body for the client to read.
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }






        /// <summary>
        /// Authorized POST that runs MrpBll.SaveRequisitionBalancing. Its body is a
        /// SaveRequisitionBalancingParam from the Custom model namespace, not the
        /// RequisitionBalancingPrm used by the prepare and balance-all actions.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/SaveRequisitionBalancing")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<RequisitionBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveRequisitionBalancing(NetOpenX.Rest.Model.Custom.SaveRequisitionBalancingParam restParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // Every action in this controller uses the same "dto" key. What tells the payloads
                // apart is the MrpBll method that is eventually invoked.
                taskParameters.Add("dto", restParam);
                if (this.IsTransactionBegin)
                {
                    // Inside a transaction the save is only recorded under the name
                    // "SaveRequisitionBalancing", so this request itself calls nothing in MrpBll.
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "SaveRequisitionBalancing", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<RequisitionBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // The JLogin argument goes to ThreadPoolManager, not to the worker.
                // SaveRequisitionBalancingInternal receives only the bag.
                return ThreadPoolManager.Self.QueueWorkItem(SaveRequisitionBalancingInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                // An exception thrown by the wait or the queueing ends up here as
                // ReturnInternalServerError.
                return ReturnInternalServerError(e);
            }
        }




        /// <summary>
        /// Pool-thread counterpart of SaveRequisitionBalancing. It keeps the same cast, guard and
        /// wrapping rules as the prepare worker.
        /// </summary>
        private object SaveRequisitionBalancingInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // The save runs on its own MrpBll instance. This controller carries nothing
                    // over from an earlier PrepareRequisitionBalancing request, so any link
                    // between the two steps must travel in the request body.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).SaveRequisitionBalancing();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // The error wrapper uses List<RequisitionBalancingResult>, matching the
                    // ResponseType declared for the save endpoint.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<RequisitionBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }






        /// <summary>
        /// Authorized POST that takes the same RequisitionBalancingPrm as
        /// PrepareRequisitionBalancing but calls MrpBll.BalanceAllRequisitions. It returns the same
        /// List&lt;RequisitionBalancingResult&gt; shape.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/BalanceAllRequisitions")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<RequisitionBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage BalanceAllRequisitions(RequisitionBalancingPrm restParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                taskParameters.Add("dto", restParam);
                if (this.IsTransactionBegin)
                {
                    // Recorded under FunctionName "BalanceAllRequisitions". This string must match
                    // the MrpBll method name exactly.
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "BalanceAllRequisitions", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<RequisitionBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // The request thread stays blocked until the balance-all worker finishes or the
                // shared timeout ends.
                return ThreadPoolManager.Self.QueueWorkItem(BalanceAllRequisitionsInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object BalanceAllRequisitionsInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // BalanceAllRequisitions, like the other MrpBll methods, is called without
                    // arguments and works from the bag given to the constructor.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).BalanceAllRequisitions();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // A failure is reported as 200 plus ExceptionOccurWhenExecuteFunction, in the
                    // requisition result type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<RequisitionBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }






        /// <summary>
        /// Authorized POST taking a JMrpGereksinimPlanOlusturPrm and returning TResult&lt;bool&gt;
        /// rather than a result list. The deferred and error placeholders below are therefore
        /// TResult&lt;bool&gt; too.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/GenerateRequirementPlan")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<bool>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GenerateRequirementPlan(JMrpGereksinimPlanOlusturPrm mrpParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // The parameter is named mrpParam here, but it is stored under the same "dto" key
                // as every other body.
                taskParameters.Add("dto", mrpParam);
                if (this.IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "GenerateRequirementPlan", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    // TResult<bool> with null data, matching this endpoint's bool result while the
                    // call waits for the transaction.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // Dispatches GenerateRequirementPlanInternal with the same timeout and the same
                // JLogin lookup as the balancing actions.
                return ThreadPoolManager.Self.QueueWorkItem(GenerateRequirementPlanInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object GenerateRequirementPlanInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // MrpBll.GenerateRequirementPlan receives the plan parameters only through the
                    // "dto" entry of the bag.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).GenerateRequirementPlan();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // The error wrapper is TResult<bool>, so callers see the same type on success
                    // and on failure.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }




        /// <summary>
        /// Authorized POST whose body is a full JMrp, the model returned by Describe. Its
        /// ActionSwaggerDescription group differs from the other POST actions, and its result is
        /// TResult&lt;bool&gt;.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/MaterialRequirementsPlanning")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<bool>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage MaterialRequirementsPlanning(JMrp mrp)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // The JMrp body goes into the bag under "dto", like the smaller parameter objects
                // of the other actions.
                taskParameters.Add("dto", mrp);
                if (this.IsTransactionBegin)
                {
                    // Recorded as "MaterialRequirementsPlanning" on MrpBll when a transaction is
                    // open.
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "MaterialRequirementsPlanning", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // Queues MaterialRequirementsPlanningInternal, and the request thread waits for
                // its HttpResponseMessage.
                return ThreadPoolManager.Self.QueueWorkItem(MaterialRequirementsPlanningInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object MaterialRequirementsPlanningInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // A fresh MrpBll runs MaterialRequirementsPlanning against the JMrp stored in
                    // the bag.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).MaterialRequirementsPlanning();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // Exceptions again answer 200 with a TResult<bool> error code instead of an
                    // HTTP error status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }




        /// <summary>
        /// Start of production-order balancing: prepare, save and balance-all. Prepare and
        /// balance-all take ProductionOrderBalancingPrm, and all three declare
        /// List&lt;ProductionOrderBalancingResult&gt; as their result.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/PrepareProductionOrderBalancing")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<ProductionOrderBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage PrepareProductionOrderBalancing(ProductionOrderBalancingPrm restParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // The ProductionOrderBalancingPrm body is placed in the bag before the transaction
                // check, so a recorded item keeps it.
                taskParameters.Add("dto", restParam);
                if (this.IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "PrepareProductionOrderBalancing", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    // The deferred placeholder uses List<ProductionOrderBalancingResult>, not the
                    // requisition result type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // Waits on PrepareProductionOrderBalancingInternal for at most
                // TimeoutForThreadsAsMilliSeconds.
                return ThreadPoolManager.Self.QueueWorkItem(PrepareProductionOrderBalancingInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object PrepareProductionOrderBalancingInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // Calls MrpBll.PrepareProductionOrderBalancing on a new instance built from
                    // the bag.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).PrepareProductionOrderBalancing();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // Exception wrapped in List<ProductionOrderBalancingResult> with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }




        /// <summary>
        /// Authorized POST saving production-order balancing. Its body is the Custom
        /// SaveProductionOrderBalancingParam, not the Prm type shared by prepare and balance-all.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/SaveProductionOrderBalancing")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<ProductionOrderBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveProductionOrderBalancing(NetOpenX.Rest.Model.Custom.SaveProductionOrderBalancingParam restParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                taskParameters.Add("dto", restParam);
                if (this.IsTransactionBegin)
                {
                    // Recorded as "SaveProductionOrderBalancing". Nothing is saved during this
                    // request when a transaction is open.
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "SaveProductionOrderBalancing", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // Runs the save worker on the pool; the action itself never touches MrpBll.
                return ThreadPoolManager.Self.QueueWorkItem(SaveProductionOrderBalancingInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object SaveProductionOrderBalancingInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // The save uses its own MrpBll instance, so whatever it needs from an earlier
                    // prepare must be present in the Custom parameter body.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).SaveProductionOrderBalancing();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // Same 200-with-error-code convention, typed as the production-order result
                    // list.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }






        /// <summary>
        /// Authorized POST that balances all production orders. It reuses
        /// ProductionOrderBalancingPrm from the prepare action and returns the same result list
        /// type.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/BalanceAllProductionOrders")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<ProductionOrderBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage BalanceAllProductionOrders(ProductionOrderBalancingPrm restParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                taskParameters.Add("dto", restParam);
                if (this.IsTransactionBegin)
                {
                    // FunctionName "BalanceAllProductionOrders" must stay equal to the MrpBll
                    // method name, because nothing checks the string when this compiles.
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "BalanceAllProductionOrders", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // Balance-all work is dispatched and awaited exactly like the single-step actions,
                // with the same timeout.
                return ThreadPoolManager.Self.QueueWorkItem(BalanceAllProductionOrdersInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object BalanceAllProductionOrdersInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // MrpBll.BalanceAllProductionOrders runs on a pool thread with the bag built
                    // by the action.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).BalanceAllProductionOrders();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // Failure answer in the production-order result type, still with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }






        /// <summary>
        /// Authorized POST preparing order balancing from an OrderBalancingPrm. It is the last
        /// balancing family and has the same prepare, save and balance-all layout as the other two.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/PrepareOrderBalancing")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<OrderBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage PrepareOrderBalancing(OrderBalancingPrm restParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // The OrderBalancingPrm travels to MrpBll only inside the bag, under "dto".
                taskParameters.Add("dto", restParam);
                if (this.IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "PrepareOrderBalancing", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    // Deferred answer typed as List<OrderBalancingResult>, so the client's parser
                    // does not depend on whether a transaction is open.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<OrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // Blocks for PrepareOrderBalancingInternal for up to the shared thread timeout.
                return ThreadPoolManager.Self.QueueWorkItem(PrepareOrderBalancingInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object PrepareOrderBalancingInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // Calls MrpBll.PrepareOrderBalancing on a fresh instance for this request
                    // only.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).PrepareOrderBalancing();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // Errors come back as 200 with ExceptionOccurWhenExecuteFunction in the order
                    // result type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<OrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }




        /// <summary>
        /// Authorized POST saving order balancing. The body is the Custom SaveOrderBalancingParam
        /// rather than OrderBalancingPrm.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/SaveOrderBalancing")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<OrderBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage SaveOrderBalancing(NetOpenX.Rest.Model.Custom.SaveOrderBalancingParam restParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                taskParameters.Add("dto", restParam);
                if (this.IsTransactionBegin)
                {
                    // Recorded as "SaveOrderBalancing" for the open transaction instead of being
                    // executed now.
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "SaveOrderBalancing", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<OrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // The save worker receives only the bag; the JLogin is given to ThreadPoolManager
                // alongside it.
                return ThreadPoolManager.Self.QueueWorkItem(SaveOrderBalancingInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object SaveOrderBalancingInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // MrpBll.SaveOrderBalancing runs with whatever the Custom parameter body
                    // supplies; no state from a prepare call is kept by this controller.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).SaveOrderBalancing();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // The failure wrapper matches the declared List<OrderBalancingResult> response
                    // type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<OrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }






        /// <summary>
        /// Authorized POST that balances all orders. It reuses OrderBalancingPrm from
        /// PrepareOrderBalancing and returns the same list type.
        /// </summary>
        [HttpPost]
        [System.Web.Http.Authorize]
        [Route("api/v2/Mrp/BalanceAllOrders")]
        [System.Web.Http.Description.ResponseType(typeof(TResult<System.Collections.Generic.List<OrderBalancingResult>>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|MRP|İşlemler", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage BalanceAllOrders(OrderBalancingPrm restParam)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                taskParameters.Add("dto", restParam);
                if (this.IsTransactionBegin)
                {
                    // Recorded as "BalanceAllOrders" on the MrpBll type named in ClassName.
                    this.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MrpBll,NetOpenX.Rest.Dorlevel", FunctionName = "BalanceAllOrders", Param = taskParameters, ReturnValue = "TResult<JMrp>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<OrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBegin, null));
                }

                // The last dispatch in the controller, with the same blocking wait and the same
                // catch-to-500 path as every other POST action.
                return ThreadPoolManager.Self.QueueWorkItem(BalanceAllOrdersInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }




        private object BalanceAllOrdersInternal(object taskParameters)
        {
            TaskParams taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // MrpBll.BalanceAllOrders is called on a new instance built from the bag.
                    var sonuc = new NetOpenX.Rest.Dorlevel.MrpBll(taskParameter).BalanceAllOrders();
                    return Request.CreateResponse(HttpStatusCode.OK, sonuc);
                }
                catch (Exception e)
                {
                    // Exception answer typed as List<OrderBalancingResult>, sent with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<OrderBalancingResult>>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.ExceptionOccurWhenExecuteFunction, e));
                }
            }
            else
            {
                // Without usable task parameters, the worker returns a status-only 500 and MrpBll
                // is never constructed.
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }







    }
}
