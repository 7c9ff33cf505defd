/*
 * Exposes HTTP endpoints for an e-document resource under api/v2/EDocument. The authorized POST
 * actions build a TaskParams from the request context and, except EDocCurrentUpdate, store the
 * request body under "dto". They queue a private worker on ThreadPoolManager with the caller's
 * login and block for its HttpResponseMessage. Each worker builds an EBelgeBll from those
 * parameters, calls the method of the same purpose, and turns business-layer exceptions into a 200
 * response carrying an UnExpectedError TResult. Post alone may instead record the call as a
 * TransactionItem while a transaction is open. Two GET actions without [Authorize] build their
 * answer on the request thread.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Amib.Threading;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Dorlevel;


namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// The actions rely on members inherited from BaseController: GetTaskParam, GetUnAuthTaskParam,
    /// IsTransactionBegin, AddTransaction, ReturnError, ReturnInternalServerError and
    /// ReturnStringResponse.
    /// </summary>
    public class EDocument_v2_Controller : BaseController
    {

            				/// <summary>
            				/// Saves an e-document through EBelgeBll.PostInternal, either at once
            				/// on a pool thread or deferred into the open transaction.
            				/// </summary>
            				[HttpPost]
			[Authorize]
			
    		[Route("api/v2/EDocument"), ResponseType(typeof(TResult<EDocument>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|E-Fatura|Kayıt", "")]
			[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage Post(EDocument restRecord)
            {
                try
                {
					// The TaskParams object is the worker's only argument, and its "auth" entry is
					// read back as the JLogin handed to QueueWorkItem, so it must be filled before
					// queuing.
					var taskParams = GetTaskParam;
				
					// The posted body travels inside the same TaskParams that the worker passes to
					// the EBelgeBll constructor.
					taskParams.Add("dto", restRecord);
					
					
					// Only Post checks for an open transaction; the other POST actions in this
					// controller run immediately even when one is open.
					if (IsTransactionBegin)
					{
						// The business class and method are named here as strings, so renaming
						// EBelgeBll, its assembly or its PostInternal method would not be caught
						// by the compiler. ReturnValue records the result type the endpoint
						// declares.
						AddTransaction(new TransactionItem() {ClassName = "NetOpenX.Rest.Dorlevel.EBelgeBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParams, ReturnValue = "TResult<EDocument>" });
						// The caller gets TransactionSuccess with no saved document, because
						// nothing has run yet.
						return Request.CreateResponse(HttpStatusCode.OK,new TResult<EDocument>(ErrorHelper.ErrorCode.TransactionSuccess));
					}
					
                    // QueueWorkItem hands PostInternal to the pool along with taskParams as its
                    // state and the login. GetResult then blocks this request thread for at most
                    // Constant.TimeoutForThreadsAsMilliSeconds.
                    var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem( PostInternal, taskParams,taskParams.Get("auth") as JLogin);
                    // The cast holds because every path in PostInternal returns an
                    // HttpResponseMessage.
                    return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);

                }
                catch (Exception e)
                {
                    // Any exception thrown while building parameters, queuing or waiting ends here
                    // as an internal server error.
                    return ReturnInternalServerError(e);
                }
            }

			#region InternalMethods
			/// <summary>
			/// Runs on a pool thread but still uses the controller's Request to build the response.
			/// The object parameter matches the callback shape that QueueWorkItem expects.
			/// </summary>
			private object PostInternal(object taskParameters)
			{
				// The cast with as yields null rather than throwing if the state is not a
				// TaskParams.
				var t = taskParameters as TaskParams;
				// The business call runs only when isAssigned holds for t; otherwise the worker
				// falls through to a 500.
				if(t.isAssigned())
				{		
				try
				{
					// A new EBelgeBll is created for each call, so no business-layer instance is
					// shared between requests.
					var result=new EBelgeBll(t).PostInternal();
					return Request.CreateResponse(HttpStatusCode.OK, result);
				}
				catch(Exception e)
				{
					// Business exceptions are reported with status 200 and an UnExpectedError
					// TResult, so clients must inspect the body and not only the status code.
					return Request.CreateResponse(HttpStatusCode.OK,new TResult<EDocument>(ErrorHelper.ErrorCode.UnExpectedError,e));
				}
				}
				return ReturnError(HttpStatusCode.InternalServerError);
			}
			#endregion

			
            /// <summary>
            /// Returns the field description of the EDocument model type. The route carries no
            /// [Authorize], so it can be called without logging in.
            /// </summary>
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
            [HttpGet]
			[Route("api/v2/definitions/EDocument"), ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
			[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
			public HttpResponseMessage Describe()
            {
                try
                {
					var taskParams = GetUnAuthTaskParam;
					
                    // GetRestObjectDescription is given the model type itself, so its output
                    // follows the EDocument class definition.
                    return Request.CreateResponse(HttpStatusCode.OK,ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.EDocument)));
                }
                catch (Exception e)
                {
                    // Failures are returned as 200 with a TResult<string>, unlike
                    // GetServiceSwagger, which answers errors with 500.
                    return Request.CreateResponse(HttpStatusCode.OK,new TResult<string>(ErrorHelper.ErrorCode.UnExpectedError,e));
                }
            
			}
			
            /// <summary>
            /// Returns the service description for this resource. The work runs directly on the
            /// request thread; nothing is queued on the pool.
            /// </summary>
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
            [HttpGet]
			[Route("api/v2/services/EDocument"), ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
			[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
			public HttpResponseMessage GetServiceSwagger()
            {
                try
                {
					var taskParams = GetUnAuthTaskParam;
					// GetInternalSwagger takes its argument as object only to match the worker
					// signature and is called directly here.
					var task = GetInternalSwagger(taskParams);
					return (HttpResponseMessage)task;
                }
                catch (Exception e)
                {
                    return ReturnInternalServerError(e);
                }
			}
            #region InternalMethods
            private object GetInternalSwagger(object taskParameters)
            {
                var t = taskParameters as TaskParams;
                if (t.isAssigned())
                {
                    try
                    {
						// The resource name "EDocument" and version "v2" are passed as literals
						// and match this controller's route prefix.
						var result = SwaggerHelper.Self.GetServiceDescription("EDocument","v2",t);
						// An unassigned result means no description was found and becomes 404; an
						// assigned one is returned as a string response.
						if(result.isAssigned())
						{
							return ReturnStringResponse(result);
						}else
						{
							return ReturnError(HttpStatusCode.NotFound);
						}
                    }
                    catch (Exception e)
                    {
                        // Unlike the other workers, this catch answers 500 and sends only the
                        // exception message as the body.
                        return Request.CreateResponse(HttpStatusCode.InternalServerError, e.Message);
                    }
                }
                return ReturnError(HttpStatusCode.InternalServerError);
            }
            #endregion
			
            			/// <summary>
            			/// Shows an e-document through EBelgeBll.ShowEDocument. It follows the same
            			/// queue-and-wait path as Post but has no transaction branch.
            			/// </summary>
            			[HttpPost]
			[Authorize]
			
    		[Route("api/v2/EDocument/ShowEDocument"), ResponseType(typeof(TResult<string>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
			[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage ShowEDocument(EDocumentShowParam restParam)
            {
                try {
					
					var taskParams = GetTaskParam;
					// The EDocumentShowParam body is stored under the same "dto" key that Post
					// uses for its body.
					taskParams.Add("dto", restParam);
					
                    // The request thread waits here for the pool worker, so a slow business call
                    // holds the request for up to the configured timeout.
                    var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem( GetInternalShowEDocument, taskParams,taskParams.Get("auth") as JLogin);
                    return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
					
                }
				catch(Exception e)
				{
					return ReturnInternalServerError(e);
				}
			}

			#region InternalMethods
			private object GetInternalShowEDocument(object taskParameters)
			{
				var t = taskParameters as TaskParams;
				if(t.isAssigned())
				{		
				try
				{
					var result=new EBelgeBll(t).ShowEDocument();
					return Request.CreateResponse(HttpStatusCode.OK, result);
				}
				catch(Exception e)
				{
					// The error wrapper is a TResult<string>, matching the type declared on the
					// route.
					return Request.CreateResponse(HttpStatusCode.OK,new TResult<string>(ErrorHelper.ErrorCode.UnExpectedError,e));
				}
				}
				return ReturnError(HttpStatusCode.InternalServerError);
			}
			#endregion
		
            			/// <summary>
            			/// Sends an e-document through EBelgeBll.SendEDocument, and its result type
            			/// is declared as TResult&lt;bool&gt;.
            			/// </summary>
            			[HttpPost]
			[Authorize]
			
    		[Route("api/v2/EDocument/SendEDocument"), ResponseType(typeof(TResult<bool>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
			[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage SendEDocument(EDocumentSendParam restParam)
            {
                try {
					
					var taskParams = GetTaskParam;
					taskParams.Add("dto", restParam);
					
                    // The login is taken from the "auth" entry of the parameters built just above.
                    var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem( GetInternalSendEDocument, taskParams,taskParams.Get("auth") as JLogin);
                    return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
					
                }
				catch(Exception e)
				{
					return ReturnInternalServerError(e);
				}
			}

			#region InternalMethods
			private object GetInternalSendEDocument(object taskParameters)
			{
				var t = taskParameters as TaskParams;
				if(t.isAssigned())
				{		
				try
				{
					var result=new EBelgeBll(t).SendEDocument();
					return Request.CreateResponse(HttpStatusCode.OK, result);
				}
				catch(Exception e)
				{
					// The error wrapper is a TResult<bool>, matching the success type declared on
					// the route.
					return Request.CreateResponse(HttpStatusCode.OK,new TResult<bool>(ErrorHelper.ErrorCode.UnExpectedError,e));
				}
				}
				return ReturnError(HttpStatusCode.InternalServerError);
			}
			#endregion
		
            			/// <summary>
            			/// Checks an e-document through EBelgeBll.CheckEDocument, and its result
            			/// type is declared as TResult&lt;string&gt;.
            			/// </summary>
            			[HttpPost]
			[Authorize]
			
    		[Route("api/v2/EDocument/CheckEDocument"), ResponseType(typeof(TResult<string>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
			[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage CheckEDocument(EDocumentCheckParam restParam)
            {
                try {
					
					var taskParams = GetTaskParam;
					taskParams.Add("dto", restParam);
					
                    // The call follows the same queue-and-wait path as ShowEDocument.
                    var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem( GetInternalCheckEDocument, taskParams,taskParams.Get("auth") as JLogin);
                    return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
					
                }
				catch(Exception e)
				{
					return ReturnInternalServerError(e);
				}
			}

			#region InternalMethods
			private object GetInternalCheckEDocument(object taskParameters)
			{
				var t = taskParameters as TaskParams;
				if(t.isAssigned())
				{		
				try
				{
					var result=new EBelgeBll(t).CheckEDocument();
					return Request.CreateResponse(HttpStatusCode.OK, result);
				}
				catch(Exception e)
				{
					// Wrapped as a TResult<string>, so a failure has the same body shape as a
					// success.
					return Request.CreateResponse(HttpStatusCode.OK,new TResult<string>(ErrorHelper.ErrorCode.UnExpectedError,e));
				}
				}
				return ReturnError(HttpStatusCode.InternalServerError);
			}
			#endregion
		
            			/// <summary>
            			/// Takes no request body, so no "dto" entry is added, and
            			/// EBelgeBll.EDocCurrentUpdate receives only the context held in
            			/// TaskParams.
            			/// </summary>
            			[HttpPost]
			[Authorize]
			
    		[Route("api/v2/EDocument/EDocCurrentUpdate"), ResponseType(typeof(TResult<bool>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt|E-Fatura İşlemler", "")]
			[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage EDocCurrentUpdate()
            {
                try {
					
					var taskParams = GetTaskParam;
					
                    // The taskParams passed to the worker hold no "dto" entry, unlike the other
                    // POST actions.
                    var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem( EDocCurrentUpdateInternal, taskParams,taskParams.Get("auth") as JLogin);
                    return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
					
                }
				catch(Exception e)
				{
					return ReturnInternalServerError(e);
				}
			}

			#region InternalMethods
			private object EDocCurrentUpdateInternal(object taskParameters)
			{
				var t = taskParameters as TaskParams;
				if(t.isAssigned())
				{		
				try
				{
					var result=new EBelgeBll(t).EDocCurrentUpdate();
					return Request.CreateResponse(HttpStatusCode.OK, result);
				}
				catch(Exception e)
				{
					// The error wrapper is a TResult<bool>, matching the type declared on the
					// route.
					return Request.CreateResponse(HttpStatusCode.OK,new TResult<bool>(ErrorHelper.ErrorCode.UnExpectedError,e));
				}
				}
				return ReturnError(HttpStatusCode.InternalServerError);
			}
			#endregion
		
            			/// <summary>
            			/// Forwards an EDocumentResponseParam to EBelgeBll.EDocumentResponse, and
            			/// its result type is declared as TResult&lt;string&gt;.
            			/// </summary>
            			[HttpPost]
			[Authorize]
			
    		[Route("api/v2/EDocument/EDocumentResponse"), ResponseType(typeof(TResult<string>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
			[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage EDocumentResponse(EDocumentResponseParam restParam)
            {
                try {
					
					var taskParams = GetTaskParam;
					taskParams.Add("dto", restParam);
					
                    // The call follows the same queue-and-wait path; a failure while waiting goes
                    // to this action's catch and not to the worker's.
                    var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem( EDocumentResponseInternal, taskParams,taskParams.Get("auth") as JLogin);
                    return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
					
                }
				catch(Exception e)
				{
					return ReturnInternalServerError(e);
				}
			}

			#region InternalMethods
			private object EDocumentResponseInternal(object taskParameters)
			{
				var t = taskParameters as TaskParams;
				if(t.isAssigned())
				{		
				try
				{
					var result=new EBelgeBll(t).EDocumentResponse();
					return Request.CreateResponse(HttpStatusCode.OK, result);
				}
				catch(Exception e)
				{
					// Exceptions from EBelgeBll.EDocumentResponse come back as 200 with a
					// TResult<string>.
					return Request.CreateResponse(HttpStatusCode.OK,new TResult<string>(ErrorHelper.ErrorCode.UnExpectedError,e));
				}
				}
				return ReturnError(HttpStatusCode.InternalServerError);
			}
			#endregion
		
            			/// <summary>
            			/// Forwards an EDocumentItemResponseParam to
            			/// EBelgeBll.EDocumentItemResponse, and its result type is declared as
            			/// TResult&lt;string&gt;.
            			/// </summary>
            			[HttpPost]
			[Authorize]
			
    		[Route("api/v2/EDocument/EDocumentItemResponse"), ResponseType(typeof(TResult<string>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt", "")]
			[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage EDocumentItemResponse(EDocumentItemResponseParam restParam)
            {
                try {
					
					var taskParams = GetTaskParam;
					taskParams.Add("dto", restParam);
					
                    // The worker runs on the pool under the login read from "auth".
                    var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem( EDocumentItemResponseInternal, taskParams,taskParams.Get("auth") as JLogin);
                    return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
					
                }
				catch(Exception e)
				{
					return ReturnInternalServerError(e);
				}
			}

			#region InternalMethods
			private object EDocumentItemResponseInternal(object taskParameters)
			{
				var t = taskParameters as TaskParams;
				if(t.isAssigned())
				{		
				try
				{
					var result=new EBelgeBll(t).EDocumentItemResponse();
					return Request.CreateResponse(HttpStatusCode.OK, result);
				}
				catch(Exception e)
				{
					// Business failures here also return status 200, with a TResult<string> body.
					return Request.CreateResponse(HttpStatusCode.OK,new TResult<string>(ErrorHelper.ErrorCode.UnExpectedError,e));
				}
				}
				return ReturnError(HttpStatusCode.InternalServerError);
			}
			#endregion
		
            			/// <summary>
            			/// Forwards an EArchiveCancelInvoiceParam to
            			/// EBelgeBll.EArchiveCancellationInvoice, and its result type is declared
            			/// as TResult&lt;bool&gt;.
            			/// </summary>
            			[HttpPost]
			[Authorize]
			
    		[Route("api/v2/EDocument/EArchiveCancellationInvoice"), ResponseType(typeof(TResult<bool>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt|E-Arşiv İşlemleri", "")]
			[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
            [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage EArchiveCancellationInvoice(EArchiveCancelInvoiceParam restParam)
            {
                try {
					
					var taskParams = GetTaskParam;
					taskParams.Add("dto", restParam);
					
                    // Even inside an open transaction this call runs at once, since only Post
                    // checks IsTransactionBegin.
                    var task = (IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem( EArchiveCancellationInvoiceInternal, taskParams,taskParams.Get("auth") as JLogin);
                    return (HttpResponseMessage)task.GetResult(Constant.TimeoutForThreadsAsMilliSeconds);
					
                }
				catch(Exception e)
				{
					return ReturnInternalServerError(e);
				}
			}

			#region InternalMethods
			private object EArchiveCancellationInvoiceInternal(object taskParameters)
			{
				var t = taskParameters as TaskParams;
				if(t.isAssigned())
				{		
				try
				{
					var result=new EBelgeBll(t).EArchiveCancellationInvoice();
					return Request.CreateResponse(HttpStatusCode.OK, result);
				}
				catch(Exception e)
				{
					// The error wrapper is a TResult<bool>, matching the type declared on the
					// route.
					return Request.CreateResponse(HttpStatusCode.OK,new TResult<bool>(ErrorHelper.ErrorCode.UnExpectedError,e));
				}
				}
				// Reached only when t is not assigned; the response is a 500 with no business
				// result.
				return ReturnError(HttpStatusCode.InternalServerError);
			}
			#endregion
		}
}
