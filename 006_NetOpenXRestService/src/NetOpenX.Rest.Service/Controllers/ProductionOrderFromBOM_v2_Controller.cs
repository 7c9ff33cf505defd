/*
 * Serves endpoints for the ProductionOrderFromBOM resource: a model description, a service Swagger
 * page, and two authorized POST actions backed by RecetedenIsemriBll.
 * PrepareProductionOrderItemList always runs its worker on ThreadPoolManager and waits for the
 * result. GenerateProductionOrderItems can instead be recorded into an open transaction and
 * answered at once with TransactionQueued. Both POST actions take a ProductionOrderFromBOMParam
 * body and store it under "dto" in the task parameters. Business-layer errors come back as status
 * 200 with a TResult carrying CustomResultMessage.
 */
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using System.Web.Http.Description;
using System.Xml.Serialization;
using NetOpenX.Rest.Service.Controllers;
using NetOpenX.Rest.Model.Custom;
using Microsoft.CSharp.RuntimeBinder;

namespace NetOpenX.Rest.Service.Controllers
{
    public class ProductionOrderFromBOM_v2_Controller : BaseController
    {
        //GET: api/v2/definitions/ProductionOrderFromBOM
        #region "Describe"
        /// <summary>
        /// Tanımlı Tüm Metotları Listeler.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/ProductionOrderFromBOM")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // Exceptions here are reported with status 200 and a TResult<string> error, so a
            // successful status does not by itself mean a description was produced.
            try
            {
                var tParameters = GetUnAuthTaskParam;
                // The output is derived from the ProductionOrderFromBOM model type, so changing
                // that model changes this response directly.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(ProductionOrderFromBOM)));
            }
            catch (Exception exc)
            {
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.CustomResultMessage, exc));
            }
        }

        #endregion
        #region "GetServiceSwagger"
        /// <summary>
        /// This route has no [Authorize] attribute and takes its parameters from
        /// GetUnAuthTaskParam, unlike the two POST actions below.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/ProductionOrderFromBOM")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var tParameters = GetUnAuthTaskParam;
                // The Swagger lookup runs on the request thread. The cast relies on each return
                // path of GetInternalSwagger producing an HttpResponseMessage.
                return (HttpResponseMessage)GetInternalSwagger(tParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Asks SwaggerHelper for the "ProductionOrderFromBOM" description at version "v2". It
        /// returns 404 when none is found, 500 with the exception message when the lookup throws,
        /// and 500 when the parameters fail isAssigned.
        /// </summary>
        private Object GetInternalSwagger(object taskParameters)
        {
            // `as` turns a non-TaskParams argument into null instead of throwing, and the
            // isAssigned check then routes that case to the final 500.
            var tParameters = taskParameters as TaskParams;
            if (tParameters.isAssigned())
            {
                try
                {
                    var PageObject = SwaggerHelper.Self.GetServiceDescription("ProductionOrderFromBOM", "v2", tParameters);
                    if (PageObject.isAssigned())
                    {
                        return ReturnStringResponse(PageObject);
                    }
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exc.Message);
                }
            }

            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion
        //POST: api/v2/ProductionOrderFromBOM/PrepareProductionOrderItemList
        #region "PrepareProductionOrderItemList"
        /// <summary>
        /// ReceteDen İş Emri Girişi Kalemlerini hazırlar.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProductionOrderFromBOM/PrepareProductionOrderItemList")]
        [ResponseType(typeof(TResult<List<ProductionOrderItemFromBOM>>))]
        [ActionSwaggerDescription("Üretim|iş Emri Girişi|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage PrepareProductionOrderItemList([FromBody] NetOpenX.Rest.Model.Custom.ProductionOrderFromBOMParam restParam)
        {
            try
            {
                var tParameters = GetTaskParam;
                // The body goes under "dto" so the task parameters handed to RecetedenIsemriBll
                // carry the request input.
                tParameters.Add("dto", restParam);
                // This action has no transaction branch, so preparation always executes now, even
                // inside an open transaction. The worker runs on ThreadPoolManager with the "auth"
                // entry cast to JLogin, and this thread waits up to
                // Constant.TimeoutForThreadsAsMilliSeconds for it.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PrepareProductionOrderItemListInternal, tParameters, tParameters.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Worker for the prepare action: it builds RecetedenIsemriBll from the task parameters and
        /// wraps the PrepareProductionOrderItemList result in a 200 response.
        /// </summary>
        private Object PrepareProductionOrderItemListInternal(object taskParameters)
        {
            var tParameters = taskParameters as TaskParams;
            if (tParameters.isAssigned())
            {
                try
                {
                    var oColl = new RecetedenIsemriBll(tParameters).PrepareProductionOrderItemList();
                    return Request.CreateResponse(HttpStatusCode.OK, oColl);
                }
                catch (Exception exc)
                {
                    // Failures keep the declared element type,
                    // TResult<List<ProductionOrderItemFromBOM>>, so clients can read success and
                    // error responses the same way.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderItemFromBOM>>(ErrorCode.CustomResultMessage, exc));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion

        //POST: api/v2/ProductionOrderFromBOM/GenerateProductionOrderItems
        #region "GenerateProductionOrderItems"
        /// <summary>
        /// ReceteDen İş Emri Girişi Kalemlerini hazırlar.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProductionOrderFromBOM/GenerateProductionOrderItems")]
        [ResponseType(typeof(TResult<List<ProductionOrderItemFromBOM>>))]
        [ActionSwaggerDescription("Üretim|iş Emri Girişi|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GenerateProductionOrderItems([FromBody] NetOpenX.Rest.Model.Custom.ProductionOrderFromBOMParam restParam)
        {
            try
            {
                var tParameters = GetTaskParam;
                // The same "dto" key is used here as in the prepare action, so both business-layer
                // calls read the input from one place in the task parameters.
                tParameters.Add("dto", restParam);

                // Inside an open transaction, generation is deferred. The call is recorded by
                // assembly-qualified class name and function name, the current parameters are
                // attached, and TransactionQueued is returned without touching RecetedenIsemriBll.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.RecetedenIsemriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "GenerateProductionOrderItems",
                        Param = tParameters,
                        ReturnValue = "TResult<ProductionOrderFromBOM>",
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderItemFromBOM>>(ErrorCode.TransactionQueued));
                }
                // Outside a transaction the worker runs on ThreadPoolManager, and its result is
                // cast to HttpResponseMessage after waiting up to
                // Constant.TimeoutForThreadsAsMilliSeconds.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GenerateProductionOrderItemsInternal, tParameters, tParameters.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Worker for the generate action: it builds RecetedenIsemriBll from the task parameters
        /// and returns its GenerateProductionOrderItems result as a 200 response.
        /// </summary>
        private Object GenerateProductionOrderItemsInternal(object taskParameters)
        {
            var tParameters = taskParameters as TaskParams;
            if (tParameters.isAssigned())
            {
                try
                {
                    var oColl = new RecetedenIsemriBll(tParameters).GenerateProductionOrderItems();
                    return Request.CreateResponse(HttpStatusCode.OK, oColl);
                }
                catch (Exception exc)
                {
                    // As in the prepare worker, an exception becomes a 200 response with
                    // CustomResultMessage. Only parameters that fail isAssigned lead to the 500
                    // below.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ProductionOrderItemFromBOM>>(ErrorCode.CustomResultMessage, exc));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion
    }
}
