/*
 * Serves v2 HTTP endpoints for flexible configuration records. Two endpoints need no
 * authorization: one returns a schema description of FlexibleConfiguration and one returns its
 * Swagger service description. Four authorized endpoints get, delete, define properties of, and
 * add configurations. Each authorized action takes the base controller's task parameters, stores
 * its input under "dto", queues the matching private Internal worker on ThreadPoolManager with the
 * "auth" login, and waits for the response. The worker builds a new EsnekYapilandirmaBll from
 * those parameters and wraps its result in a 200 response.
 */
using System;
using Amib.Threading;

using NetOpenX.Rest.Dorlevel;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Helper;
using System.Net.Http;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Model.NetOpenX;
using Swashbuckle.Swagger.Annotations;

using System.Net;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Model.Custom;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Core.BLL;
namespace NetOpenX.Rest.Service.Controllers
{
    //EsnekYapilandirma
	public class FlexibleConfiguration_v2_Controller : BaseController 
    {

        /// <summary>
        /// Returns the field description of the FlexibleConfiguration type and carries no Authorize
        /// attribute, so it runs without a login.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/FlexibleConfiguration")]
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
                var unAuthTaskParam = GetUnAuthTaskParam;
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(FlexibleConfiguration)));
            }
            catch (Exception exc)
            {
                // Failures still return HTTP 200; callers must check the ServerError code inside
                // the TResult rather than the status.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ServerError, exc));
            }
        }

        /// <summary>
        /// Unlike the data endpoints, this runs GetInternalSwagger directly on the request thread
        /// instead of queueing it on the thread pool.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/FlexibleConfiguration")]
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
                var prms = GetUnAuthTaskParam;
                // A direct cast, so a helper result that is not an HttpResponseMessage throws
                // InvalidCastException, which the catch below turns into
                // ReturnInternalServerError.
                return (HttpResponseMessage)GetInternalSwagger(prms);
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }
        /// <summary>
        /// Takes and returns Object, the same Func&lt;Object, Object&gt; shape as the queued
        /// Internal workers below.
        /// </summary>
        private Object GetInternalSwagger(Object taskParameters)
        {
            // The as cast gives null for anything that is not TaskParams, and isAssigned then
            // picks between building the description and the InternalServerError branch.
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // The name "FlexibleConfiguration" and version "v2" select the description and
                    // match this controller's route prefix.
                    var result = SwaggerHelper.Self.GetServiceDescription("FlexibleConfiguration", "v2", taskParams);
                    // An unassigned description becomes 404 NotFound rather than an empty 200.
                    return result.isAssigned() ? ReturnStringResponse(result) : ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception exc)
                {
                    // Here an exception gives a real 500 with only the message text, unlike the
                    // data workers, which report errors inside a 200 TResult.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exc.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }




        /// <summary>
        /// Authorized POST that reads configurations using the filter in the
        /// FlexibleConfigurationGetParam body.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/FlexibleConfiguration/GetFlexibleConfigurations")]
        [ResponseType(typeof(TResult<FlexibleConfiguration>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetFlexibleConfigurations(FlexibleConfigurationGetParam restParam)
        {
            try
            {
                // GetTaskParam supplies the per-request parameters, including the "auth" entry
                // read as a JLogin in the queue call below.
                var ctaskParam = GetTaskParam;
                // The body travels under "dto" inside the same parameters that the worker passes
                // whole to the EsnekYapilandirmaBll constructor.
                ctaskParam.Add("dto", restParam);
                // Queues the worker with the parameters and login, then waits up to
                // Constant.TimeoutForThreadsAsMilliSeconds. The as cast gives null when the result
                // is not an HttpResponseMessage.
                var ret = ThreadPoolManager.Self.QueueWorkItem(new Func<Object, Object>(this.GetFlexibleConfigurationsInternal), ctaskParam, ctaskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
                return ret as HttpResponseMessage;
            }
            catch (Exception exc)
            {
                // Catches failures in parameter setup, queueing or waiting; errors thrown by the
                // BLL inside the worker are handled there instead.
                return ReturnInternalServerError(exc);
            }
        }
        private Object GetFlexibleConfigurationsInternal(Object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // A new BLL instance is built for each call, so no BLL state is shared between
                    // requests.
                    return Request.CreateResponse(HttpStatusCode.OK, new EsnekYapilandirmaBll(taskParams).GetFlexibleConfigurations());
                }
                catch (Exception exc)
                {
                    // BLL exceptions become a 200 response whose TResult carries ServerError, so
                    // clients must check the result code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FlexibleConfiguration>(ErrorHelper.ErrorCode.ServerError, exc));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }





        /// <summary>
        /// Authorized DELETE keyed by a single code; as a simple String parameter, Web API binds it
        /// from the query string by default.
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/FlexibleConfiguration/DeleteFlexibleConfiguration")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteFlexibleConfiguration(String flexibleConfigurationCode)
        {
            try
            {
                var ctaskParam = GetTaskParam;
                // The raw code string, not a DTO object, is what goes under "dto" for this
                // operation.
                ctaskParam.Add("dto", flexibleConfigurationCode);
                // Same queue-and-wait pattern as the other data endpoints, with the same timeout
                // and null on a non-response result.
                var ret = ThreadPoolManager.Self.QueueWorkItem(new Func<Object, Object>(this.DeleteFlexibleConfigurationInternal), ctaskParam, ctaskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
                return ret as HttpResponseMessage;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }
        private Object DeleteFlexibleConfigurationInternal(Object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    
                        // The BLL's delete result is wrapped as is in a 200 response; its declared
                        // response type is TResult<bool>.
                        return Request.CreateResponse(HttpStatusCode.OK, new EsnekYapilandirmaBll(taskParams).DeleteFlexibleConfiguration());
                    

                }
                catch (Exception exc)
                {
                    // The error payload is TResult<bool> to match this endpoint's declared
                    // response type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.ServerError, exc));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }





        /// <summary>
        /// Authorized POST that defines properties for a configuration from a
        /// FlexibleConfigurationDefinePropertiesParam body.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/FlexibleConfiguration/DefineFlexibleConfigurationProperties")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DefineFlexibleConfigurationProperties(FlexibleConfigurationDefinePropertiesParam restParam)
        {
            try
            {
                var ctaskParam = GetTaskParam;
                ctaskParam.Add("dto", restParam);
                // Runs DefineFlexibleConfigurationPropertiesInternal on the pool under the
                // caller's login and waits within the shared timeout.
                var ret = ThreadPoolManager.Self.QueueWorkItem(new Func<Object, Object>(this.DefineFlexibleConfigurationPropertiesInternal), ctaskParam, ctaskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
                return ret as HttpResponseMessage;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }
        private Object DefineFlexibleConfigurationPropertiesInternal(Object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    
                        // The BLL gets the body only through the "dto" entry in taskParams; no
                        // argument is passed to the method itself.
                        return Request.CreateResponse(HttpStatusCode.OK, new EsnekYapilandirmaBll(taskParams).DefineFlexibleConfigurationProperties());
                    

                }
                catch (Exception exc)
                {
                    // Failures are reported as a 200 response whose TResult<bool> holds
                    // ServerError.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.ServerError, exc));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }





        /// <summary>
        /// Authorized POST that adds configurations described by a FlexibleConfigurationAddParam
        /// body; its declared response type is TResult&lt;FlexibleConfiguration&gt;.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/FlexibleConfiguration/AddFlexibleConfigurations")]
        [ResponseType(typeof(TResult<FlexibleConfiguration>))]
        [ActionSwaggerDescription("Genel|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage AddFlexibleConfigurations(FlexibleConfigurationAddParam restParam)
        {
            try
            {
                var ctaskParam = GetTaskParam;
                ctaskParam.Add("dto", restParam);
                // Same pooled execution as the other actions; a timeout or wait failure goes to
                // the catch below.
                var ret = ThreadPoolManager.Self.QueueWorkItem(new Func<Object, Object>(this.AddFlexibleConfigurationsInternal), ctaskParam, ctaskParam.Get("auth") as JLogin, false).GetResult(Constant.TimeoutForThreadsAsMilliSeconds, false) as HttpResponseMessage;
                return ret as HttpResponseMessage;
            }
            catch (Exception exc)
            {
                return ReturnInternalServerError(exc);
            }
        }
        private Object AddFlexibleConfigurationsInternal(Object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // AddFlexibleConfigurations reads the body from "dto" in the parameters given
                    // to the BLL constructor.
                    return Request.CreateResponse(HttpStatusCode.OK, new EsnekYapilandirmaBll(taskParams).AddFlexibleConfigurations());
                }
                catch (Exception exc)
                {
                    // Errors use TResult<FlexibleConfiguration> with ServerError and still return
                    // 200, matching the read endpoint's payload type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FlexibleConfiguration>(ErrorHelper.ErrorCode.ServerError, exc));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }


    }
}
