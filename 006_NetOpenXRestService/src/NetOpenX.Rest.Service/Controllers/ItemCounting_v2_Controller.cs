/*
 * Serves item counting records over HTTP: fetch by id, create, delete and list by counting code,
 * plus two documentation endpoints that carry no Authorize attribute. Each authorized action takes
 * a TaskParams from the base controller, adds its input under "id" or "dto", and queues a private
 * worker on ThreadPoolManager together with the JLogin read from the "auth" entry. It then blocks
 * on the result up to a shared timeout. Each worker builds a StokSayimGirisiBll from that same
 * TaskParams and wraps the business result in a response. When a transaction has been begun, Post
 * and Delete only record a deferred TransactionItem and answer at once.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.NetOpenX;
using Newtonsoft.Json.Linq;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Routes are attribute-based, and request state such as Request, GetTaskParam and
    /// IsTransactionBegin comes from BaseController, so each action works on its own TaskParams
    /// instance.
    /// </summary>
    public class ItemCounting_v2_Controller : BaseController
    {
        [HttpGet]
        [Authorize]
        [Route("api/v2/ItemCounting/{*id}")]
        [ActionSwaggerDescription(SectionName = "Lojistik/Satış|Stok|İşlemler",   ControllerPath = "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<ItemCounting>))]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                var taskParam = GetTaskParam;
                // The catch-all {*id} segment can end in slashes, and TrimEnd removes all of them,
                // so "A/12//" becomes "A/12". A null id throws here and falls to the catch below
                // as a 500.
                taskParam.Add("id", id.TrimEnd('/'));
	
                // The worker runs GetInternalById on a pool thread. If the "auth" entry is not a
                // JLogin, the "as" cast passes null instead of throwing.
                var resultTask = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParam, taskParam.Get("auth") as JLogin);
                // GetResult waits at most TimeoutForThreadsAsMilliSeconds. The cast holds because
                // every branch of the worker returns an HttpResponseMessage.
                return (HttpResponseMessage)resultTask.GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds,false);
            }
            catch (Exception ex)
            {
                // Exceptions from building the parameters, queuing or waiting all become a 500
                // through the base helper, unlike business errors, which the worker turns into a
                // 200 body.
                return ReturnInternalServerError(ex);
            }
        }

        [HttpPost]
        [Authorize]
        [Route("api/v2/ItemCounting")]
        [ActionSwaggerDescription(SectionName = "Lojistik/Satış|Stok|İşlemler",   ControllerPath = "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<ItemCounting>))]
        public HttpResponseMessage Post(ItemCounting restRecord)
        {
            try
            {
                var taskParam = GetTaskParam;
                // The business object reads the posted record from the "dto" entry of the same
                // TaskParams.
                taskParam.Add("dto", restRecord);
	
                // Inside a transaction nothing runs now. The type is given as an
                // assembly-qualified name string and the method by name, and the compiler does not
                // check them, so they must keep matching StokSayimGirisiBll and its method.
                if (IsTransactionBegin == true)
                {
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.StokSayimGirisiBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param =taskParam,
                        ReturnValue = "TResult<ItemCounting>"
                    });
	
                    // The client receives 200 with a TransactionBeginSuccess code, not the saved
                    // record.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ItemCounting>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBeginSuccess));
                }

                var resultTask = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParam, taskParam.Get("auth") as JLogin);
                return (HttpResponseMessage)resultTask.GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds,false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        [HttpDelete]
        [Authorize]
        [Route("api/v2/ItemCounting/{*id}")]
        [ActionSwaggerDescription(SectionName = "Lojistik/Satış|Stok|İşlemler",   ControllerPath = "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<string>))]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                var taskParam = GetTaskParam;
                // Same trimming as in Get, so "X/" and "X" address the same record.
                taskParam.Add("id", id.TrimEnd('/'));
	
                if (IsTransactionBegin == true)
                {
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.StokSayimGirisiBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param =taskParam,
                        ReturnValue = "TResult<ItemCounting>"
                    });
	
                    // As in Post, a deferred delete reports only TransactionBeginSuccess.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ItemCounting>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TransactionBeginSuccess));
                }

                var resultTask = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParam, taskParam.Get("auth") as JLogin);
                return (HttpResponseMessage)resultTask.GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds,false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Unwraps the queued parameters. When isAssigned reports false, it returns a 500 without
        /// calling the business layer.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned() == true)
            {
                try
                {
                    // The business object reads the trimmed id from the "id" entry, and its result
                    // is sent with status 200 whatever it contains.
                    return Request.CreateResponse(HttpStatusCode.OK,new StokSayimGirisiBll(taskParam).GetInternalById());
                }
                catch (Exception ex)
                {
                	// Business failures travel as 200 with ExecuteFunctionError and the exception
                	// inside TResult, so callers must inspect the result code rather than the HTTP
                	// status.
                	return Request.CreateResponse(HttpStatusCode.OK, new TResult<ItemCounting>(ErrorHelper.ErrorCode.ExecuteFunctionError, ex));
                }
            }
            else
            {
                return  ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Has the same shape as GetInternalById. The TransactionItem in Post names
        /// StokSayimGirisiBll's PostInternal, not this controller method.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned() == true)
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK,new StokSayimGirisiBll(taskParam).PostInternal());
                }
                catch (Exception ex)
                {
                	return Request.CreateResponse(HttpStatusCode.OK, new TResult<ItemCounting>(ErrorHelper.ErrorCode.ExecuteFunctionError, ex));
                }
            }
            else
            {
                return  ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        private object DeleteInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned() == true)
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK,new StokSayimGirisiBll(taskParam).DeleteInternal());
                }
                catch (Exception ex)
                {
                	// The error body is typed TResult<string>, matching the response type declared
                	// on Delete.
                	return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ExecuteFunctionError, ex));
                }
            }
            else
            {
                return  ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        [HttpGet]
        [Route("api/v2/definitions/ItemCounting")]
        [ActionSwaggerDescription(SectionName = "Swagger Dokümantasyon",   ControllerPath = "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(JObject))]
        public HttpResponseMessage Describe()
        {
            try
            {
                var taskParam = GetUnAuthTaskParam;
                // The description is produced from the ItemCounting type alone, so it needs no
                // login or business call.
                return Request.CreateResponse(HttpStatusCode.OK,ModelCommon.GetRestObjectDescription(typeof(ItemCounting)));
            }
            catch (Exception ex)
            {
            	// This follows the same 200-with-error-code convention as the workers.
            	return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ExecuteFunctionError, ex));
            }
        }
        [HttpGet]
        [Route("api/v2/services/ItemCounting")]
        [ActionSwaggerDescription(SectionName = "Swagger Dokümantasyon",   ControllerPath = "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(JObject))]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var taskParam = GetUnAuthTaskParam;
                // Runs synchronously on the request thread without the pool or its timeout, and
                // the cast is valid because GetInternalSwagger returns only HttpResponseMessage
                // values.
                return (HttpResponseMessage)GetInternalSwagger(taskParam);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalSwagger(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned() == true)
            {
                try
                {
                    // Looks up the service description registered under the name "ItemCounting"
                    // and version "v2".
                    var json = SwaggerHelper.Self.GetServiceDescription("ItemCounting", "v2", taskParam);
                    if (json.isAssigned() == true)
                    {
                        return ReturnStringResponse(json);
                    }
                    else
                    {
                        // When no description is found, the client gets 404 instead of an empty
                        // body.
                        return ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the business workers, a failure here uses a real 500 status with only
                    // the exception message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        [HttpGet]
        [Authorize]
        [Route("api/v2/ItemCounting/GetItemCountingRecords/{countingCode}")]
        [ActionSwaggerDescription(SectionName = "Lojistik/Satış|Stok|İşlemler",   ControllerPath = "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<List<ItemCounting>>))]
        public HttpResponseMessage GetItemCountingRecords(string countingCode)
        {
            try
            {
                var taskParam = GetTaskParam;
                // The counting code is stored under "dto", the key Post uses for its record, so
                // the business method reads a string from it. The route segment is not catch-all,
                // so no slash trimming is needed.
                taskParam.Add("dto", countingCode);
	
                // The list is read on a pool thread under the same timeout as the other authorized
                // actions.
                var resultTask = ThreadPoolManager.Self.QueueWorkItem(GetItemCountingRecordsInternal, taskParam, taskParam.Get("auth") as JLogin);
                return (HttpResponseMessage)resultTask.GetResult(NetOpenX.Rest.Core.Constant.TimeoutForThreadsAsMilliSeconds,false);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        
        private object GetItemCountingRecordsInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned() == true)
            {
                try
                {
                    // The business object builds the list of records for the counting code held in
                    // "dto", and it is returned with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK,new StokSayimGirisiBll(taskParam).GetItemCountingRecords());
                }
                catch (Exception ex)
                {
                	// Failures come back as an empty TResult list type carrying
                	// ExecuteFunctionError, again with status 200.
                	return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<ItemCounting>>(ErrorHelper.ErrorCode.ExecuteFunctionError, ex));
                }
            }
            else
            {
                return  ReturnError(HttpStatusCode.InternalServerError);
            }
        }
    }
}
