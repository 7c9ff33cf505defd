/*
 * Serves ContractsMain records on a v2 REST route, along with an unauthenticated model description
 * and a per-service Swagger document. The authorized Get takes the base controller's task
 * parameter bag and adds the requested id. It hands GetInternalById to ThreadPoolManager with the
 * caller's JLogin, then blocks until that work item returns or the configured timeout passes.
 * GetInternalById passes the lookup to BaglantiAnaBll and wraps the result in an HTTP response.
 * The description and Swagger actions run on the request thread without the pool.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger.Annotations;

namespace NetOpenX.Rest.Service.Controllers
{
    public class ContractsMain_v2_Controller : BaseController
    {

		#region CRUD+ 

		[HttpGet]
        [Authorize]
        [Route("api/v2/ContractsMain/{*id}")]
        [ResponseType(typeof(TResult<ContractsMain>))]
        [ActionSwaggerDescription("Lojistik/Satış|Bağlantı|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                var taskParameters = GetTaskParam;
                // The route uses a catch-all segment, so the id may contain slashes. TrimEnd
                // removes only trailing ones: "A/B//" becomes "A/B" and the inner slash stays. A
                // null id makes TrimEnd throw, and the catch below turns that into an internal
                // server error response.
                taskParameters.Add("id", id.TrimEnd('/'));
                // The work item's result is typed object, so it is cast back to the
                // HttpResponseMessage that GetInternalById builds. The JLogin comes from the bag's
                // "auth" entry.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin).GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalById(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            // The as-cast gives null for anything that is not a TaskParams. Only a bag that passes
            // isAssigned reaches the business layer; otherwise the reply is 500.
            if (taskParameter.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new BaglantiAnaBll(taskParameter).GetInternalById());
                }
                catch (Exception e)
                {
                    // Business-layer failures still return status 200. The error travels inside
                    // TResult with code ActionNotSpecified and the exception, so clients must read
                    // the body to detect it.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ContractsMain>(ErrorHelper.ErrorCode.ActionNotSpecified, e));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }

        }
		#endregion


        #region Definitions and Services

		[HttpGet]
        [Route("api/v2/definitions/ContractsMain")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                var taskParameters = GetUnAuthTaskParam;
                // The description is built from the ContractsMain type alone, so it needs no login
                // and no pool work item.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(ContractsMain)));
            }
            catch (Exception ex)
            {
                // As with Get, a failure here is reported in the body under status 200, not as an
                // HTTP error.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ActionNotSpecified, ex));
            }
        }

		
		[HttpGet]
        [Route("api/v2/services/ContractsMain")]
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
                var taskParameters = GetUnAuthTaskParam;
                // Called directly on the request thread; the cast restores the HttpResponseMessage
                // that comes back as object.
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }

        }
        private object GetInternalSwagger(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    // The service name and version are fixed literals, so changing the route
                    // attributes does not change which description is looked up.
                    var swagger = SwaggerHelper.Self.GetServiceDescription("ContractsMain","v2",taskParameter);
                    // A missing description gives 404; a found one is sent back as a string body
                    // through ReturnStringResponse.
                    if (swagger.isAssigned())                    
                        return ReturnStringResponse(swagger);
                    else return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception e)
                {
                    // Unlike the data action, a failure here yields a real 500 that carries only
                    // the exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError,e.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }

        }
        #endregion


		
    }
}
