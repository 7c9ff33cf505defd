/*
 * Exposes two payment operations on check and promissory note statements, both backed by
 * DekCekSenBll, plus two documentation endpoints. Each payment endpoint puts its parameter object
 * under "dto" and then takes one of two routes. If a transaction is open, it records a
 * TransactionItem that names the matching DekCekSenBll method and replies OK at once. Otherwise it
 * queues the matching private worker on ThreadPoolManager and waits for its response. Each worker
 * creates a fresh DekCekSenBll from the shared TaskParams and calls the BLL method of the same
 * name. The two payment paths are identical apart from the parameter type and the BLL method they
 * reach.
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
/// Class : CheckAndPNoteStatements_v2_Controller
/// Controller for v2 operations of CheckAndPNoteStatements Entity (DekCekSenBll).
namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// All request state lives in the per-call TaskParams, so the two payment actions share nothing
    /// between calls.
    /// </summary>
    public class CheckAndPNoteStatements_v2_Controller : BaseController
    {
        #region Entity Methods

        /// Purpose : Http post function to pay a check / promissory note statement.
        /// Http Sample Request For v2 : POST api/v2/CheckAndPNoteStatements/CheckPNotesStatementPayment
        [HttpPost]
        [Authorize]
        [Route("api/v2/CheckAndPNoteStatements/CheckPNotesStatementPayment")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription(actionGrouping: "Finans|Çek/Senet Dekontu|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage CheckPNotesStatementPayment(Model.Custom.CheckPNotesStatementPaymentParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The parameter object is stored under "dto", the key DekCekSenBll is built from;
                // the typed argument is not passed on any other way.
                taskParameters.Add("dto", restParam);

                // When a transaction is open, the payment is deferred, and the FunctionName string
                // must equal the DekCekSenBll method name exactly, because it is kept only as
                // text.
                if (IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.DekCekSenBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "CheckPNotesStatementPaymentInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<bool>"
                    }
                    );
                    // This TResult<bool> carries ErrorCode.OK as soon as the call is recorded;
                    // whether the deferred payment later succeeds is not reported by this
                    // response.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.CheckPNotesStatementPaymentInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                // Reached only by exceptions outside the worker; payment errors raised in
                // DekCekSenBll come back as a 200 response carrying a ProcessError body.
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Http post function to pay a debit check / promissory note statement.
        /// Http Sample Request For v2 : POST api/v2/CheckAndPNoteStatements/DebitCheckPNotesStatementPayment
        [HttpPost]
        [Authorize]
        [Route("api/v2/CheckAndPNoteStatements/DebitCheckPNotesStatementPayment")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription(actionGrouping: "Finans|Çek/Senet Dekontu|İşlemler", actionDescription: "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DebitCheckPNotesStatementPayment(Model.Custom.DebitCheckPNotesStatementPaymentParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Uses the same "dto" key as the other payment; the BLL method chosen, not the
                // key, tells the two requests apart.
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // Same deferral as above, but the recorded FunctionName points at
                    // DebitCheckPNotesStatementPaymentInternal, so the debit path replays the
                    // debit BLL method.
                    this.AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.DekCekSenBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DebitCheckPNotesStatementPaymentInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<bool>"
                    }
                    );
                    // As with the other payment, this reports only that the call was recorded, not
                    // its outcome.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.OK));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(this.DebitCheckPNotesStatementPaymentInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Entity Methods

        #region ThreadPool Control Functions

        /// <summary>
        /// Executed on a pool thread; a DekCekSenBll is constructed for this call alone from the
        /// parameters Post prepared.
        /// </summary>
        private object CheckPNotesStatementPaymentInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            // If the argument did not arrive as a usable TaskParams, no BLL is built and the base
            // class returns a 500.
            if (taskParams.isAssigned())
            {
                try
                {
                    // The BLL's TResult<bool> is sent as the body with status 200, whatever its
                    // own error code.
                    return Request.CreateResponse(HttpStatusCode.OK, new DekCekSenBll(taskParams).CheckPNotesStatementPaymentInternal());
                }
                catch (Exception E)
                {
                    // An exception from the BLL is wrapped as ProcessError with status 200,
                    // keeping the response shape TResult<bool> in both outcomes.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Mirrors CheckPNotesStatementPaymentInternal, differing only in the DekCekSenBll method
        /// it calls.
        /// </summary>
        private object DebitCheckPNotesStatementPaymentInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // The debit payment result is returned as a 200 body, the same way as the
                    // regular payment.
                    return Request.CreateResponse(HttpStatusCode.OK, new DekCekSenBll(taskParams).DebitCheckPNotesStatementPaymentInternal());
                }
                catch (Exception E)
                {
                    // Same error wrapping as the other worker: a 200 status with a ProcessError
                    // TResult<bool>.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.ProcessError, E));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion ThreadPool Control Functions

        #region Controller Info And Swagger Methods

        /// Purpose : Http Get function to Describe of the CheckAndPNoteStatements for v2.
        /// Http Sample Request: GET api/v2/definitions/CheckAndPNoteStatements
        [HttpGet]
        [Route("api/v2/definitions/CheckAndPNoteStatements")]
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

                // The description is generated from the Model.NetOpenX.CheckAndPNoteStatements
                // type, not from either payment parameter type.
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.CheckAndPNoteStatements)));
            }
            catch (Exception ex)
            {
                // A description failure is reported as status 200 with a ProcessError body, unlike
                // GetServiceSwagger, which answers 500.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ProcessError, ex));
            }
        }

        /// Purpose : Http get function to get service description of CheckAndPNoteStatements for v2 .
        /// Http Sample Request: GET api/v2/services/CheckAndPNoteStatements
        [HttpGet]
        [Route("api/v2/services/CheckAndPNoteStatements")]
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
                // Runs synchronously on the request thread and bypasses ThreadPoolManager and its
                // timeout.
                return (HttpResponseMessage)this.GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// Purpose : Builds the service description of CheckAndPNoteStatements for v2.
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // "CheckAndPNoteStatements" and "v2" form the lookup key; they must match the
                    // names under which the service description is registered.
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription("CheckAndPNoteStatements", "v2", taskParams);

                    // An empty or missing description produces 404 rather than an empty successful
                    // response.
                    if (serviceDescription.isAssigned())
                    {
                        return ReturnStringResponse(serviceDescription);
                    }

                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception E)
                {
                    // Exceptions here return a genuine 500 whose body is just the exception
                    // message, not a TResult.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, E.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Controller Info And Swagger Methods
    }
}
