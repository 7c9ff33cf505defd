/*
 * Serves three HTTP endpoints for the ProductMaterialCost resource: a model description, a service
 * Swagger page, and an authorized POST that generates product material costs through
 * ProductMaterialCostBll. The POST action puts the request body under the "dto" key of the task
 * parameters. It then either records the call in the open transaction or runs the private worker
 * method on ThreadPoolManager and waits for the HttpResponseMessage it builds. Actions and workers
 * turn exceptions into responses rather than letting them escape.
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
    public class ProductMaterialCost_v2_Controller : BaseController
    {
        //GET: api/v2/definitions/ProductMaterialCost
        #region "Describe"
        /// <summary>
        /// Tanımlı Tüm Metotları Listeler.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/ProductMaterialCost")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            // Any exception while building the description comes back with status 200 and a
            // TResult carrying CustomResultMessage, so callers must check the body rather than the
            // status code.
            try
            {
                var tParameters = GetUnAuthTaskParam;
                // The description is built from the ProductMaterialCost type itself, so changes to
                // that model change this output without any edit here.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(ProductMaterialCost)));
            }
            catch (Exception exc)
            {
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.CustomResultMessage, exc));
            }
        }

        #endregion
        #region "GetServiceSwagger"
        /// <summary>
        /// Unlike the POST action, this endpoint has no [Authorize] attribute and uses
        /// GetUnAuthTaskParam.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/ProductMaterialCost")]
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
                // GetInternalSwagger runs directly on the request thread, not through
                // ThreadPoolManager. The cast assumes every return path of that method yields an
                // HttpResponseMessage.
                return (HttpResponseMessage)GetInternalSwagger(tParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Looks up the service description for name "ProductMaterialCost" and version "v2". A
        /// missing description gives 404, a lookup exception gives 500 with only the exception
        /// message, and parameters that fail the check give 500.
        /// </summary>
        private Object GetInternalSwagger(object taskParameters)
        {
            // `as` yields null instead of throwing when the argument is not a TaskParams, so the
            // isAssigned check below decides the outcome.
            var tParameters = taskParameters as TaskParams;
            if (tParameters.isAssigned())
            {
                try
                {
                    var PageObject = SwaggerHelper.Self.GetServiceDescription("ProductMaterialCost", "v2", tParameters);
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
        //POST: api/v2/ProductMaterialCost/GenerateProductMaterialCosts
        #region "GenerateProductMaterialCosts"
        /// <summary>
        /// Ürün malzeme maliyetlerini oluşturur.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProductMaterialCost/GenerateProductMaterialCosts")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GenerateProductMaterialCosts([FromBody] NetOpenX.Rest.Model.Custom.GenerateProductMaterialCostsParam restParam)
        {
            try
            {
                var tParameters = GetTaskParam;
                // The body is added under the "dto" key so that the task parameters carry the
                // request input. This holds whether they go to the queued transaction or to
                // ProductMaterialCostBll.
                tParameters.Add("dto", restParam);

                // While a transaction is open, nothing is generated now. The call is recorded by
                // assembly-qualified class name and function name with the same parameters, and
                // the client gets TransactionQueued at once.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProductMaterialCostBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "GenerateProductMaterialCosts",
                        Param = tParameters,
                        ReturnValue = "TResult<ProductMaterialCost>",
                    }
                    );
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.TransactionQueued));
                }
                // Otherwise the worker runs through ThreadPoolManager, with the "auth" entry cast
                // to JLogin (null if it holds another type). This thread waits up to
                // Constant.TimeoutForThreadsAsMilliSeconds for the result, then casts it to
                // HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GenerateProductMaterialCostsInternall, tParameters, tParameters.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Worker run by ThreadPoolManager. It builds ProductMaterialCostBll from the task
        /// parameters and returns the result of GenerateProductMaterialCosts in a 200 response.
        /// </summary>
        private Object GenerateProductMaterialCostsInternall(object taskParameters)
        {
            var tParameters = taskParameters as TaskParams;
            if (tParameters.isAssigned())
            {
                try
                {
                    var oColl = new ProductMaterialCostBll(tParameters).GenerateProductMaterialCosts();
                    return Request.CreateResponse(HttpStatusCode.OK, oColl);
                }
                catch (Exception exc)
                {
                    // Business-layer failures come back as 200 with a TResult<bool> error,
                    // matching the declared response type. Only parameters that fail isAssigned
                    // produce a 500.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorCode.CustomResultMessage, exc));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion
    }
}
