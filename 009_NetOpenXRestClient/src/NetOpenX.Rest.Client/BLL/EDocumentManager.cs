/*
 * Wraps the EDocument endpoints: a PostInternal for the record itself and seven named operations,
 * posted to "EDocument/<name>" through basePostInternal. All but one of those operations sends its
 * own parameter type. Replies are typed by the generic arguments as TResult of string, bool or
 * EDocument, depending on the operation. Describe reads the endpoint description through
 * baseDescription. Every operation has an Async twin that only wraps the synchronous call in
 * Task.Run.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
	public class EDocumentManager:BaseManager
	{
	
	    public const string BASEURL = "EDocument";
     
		public EDocumentManager(oAuth2 oAuth2Data) : base (oAuth2Data)
		{
		}

		public string Describe()
        {
            return baseDescription($"EDocument/describe/");
        }

        /// <summary>
        /// The record is posted to the bare "EDocument/" route, and the reply is typed as the same
        /// record inside TResult.
        /// </summary>
        public TResult<EDocument> PostInternal(EDocument restRecord)
        {
            return this.basePostInternal<EDocument,TResult<EDocument>>(restRecord, $"EDocument/");
        }

        public async Task<TResult<EDocument>> PostInternalAsync(EDocument restRecord)
        {
            var response = new TResult<EDocument>();
            await Task.Run(() =>  { response = PostInternal(restRecord); });
            return response;
        }
        
 
        /// <summary>
        /// The result is typed TResult&lt;string&gt;, so whatever the server renders arrives as one
        /// string that the caller must interpret; nothing here parses it.
        /// </summary>
        public TResult<string> ShowEDocument(EDocumentShowParam restParam)
        {	
	         return this.basePostInternal<EDocumentShowParam, TResult<string>>(restParam, $"EDocument/ShowEDocument");
        }
        
		public async Task<TResult<string>> ShowEDocumentAsync(EDocumentShowParam restParam)
        {			
            var response = new TResult<string>();
            await Task.Run(() =>  { response = ShowEDocument(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// The reply is typed as a bool inside TResult; this method adds no checks of its own
        /// around the send.
        /// </summary>
        public TResult<bool> SendEDocument(EDocumentSendParam restParam)
        {	
	         return this.basePostInternal<EDocumentSendParam, TResult<bool>>(restParam, $"EDocument/SendEDocument");
        }
        
		public async Task<TResult<bool>> SendEDocumentAsync(EDocumentSendParam restParam)
        {			
            var response = new TResult<bool>();
            await Task.Run(() =>  { response = SendEDocument(restParam); });
            return response;
        }
        
        
        
        public TResult<string> CheckEDocument(EDocumentCheckParam restParam)
        {	
	         return this.basePostInternal<EDocumentCheckParam, TResult<string>>(restParam, $"EDocument/CheckEDocument");
        }
        
		public async Task<TResult<string>> CheckEDocumentAsync(EDocumentCheckParam restParam)
        {			
            var response = new TResult<string>();
            await Task.Run(() =>  { response = CheckEDocument(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// Takes no input, so null is passed as the body with object as the type argument; how
        /// basePostInternal handles a null body decides what goes over the wire.
        /// </summary>
        public TResult<bool> EDocCurrentUpdate()
        {	
	         return this.basePostInternal<object, TResult<bool>>(null, $"EDocument/EDocCurrentUpdate");
        }
        
		/// <summary>
		/// With no parameter to capture, the lambda closes only over the response variable that it
		/// overwrites.
		/// </summary>
		public async Task<TResult<bool>> EDocCurrentUpdateAsync()
        {			
            var response = new TResult<bool>();
            await Task.Run(() =>  { response = EDocCurrentUpdate(); });
            return response;
        }
        
        
        
        /// <summary>
        /// EDocumentResponseParam is posted as the body, and the answer is handed back as a plain
        /// string inside TResult.
        /// </summary>
        public TResult<string> EDocumentResponse(EDocumentResponseParam restParam)
        {	
	         return this.basePostInternal<EDocumentResponseParam, TResult<string>>(restParam, $"EDocument/EDocumentResponse");
        }
        
		public async Task<TResult<string>> EDocumentResponseAsync(EDocumentResponseParam restParam)
        {			
            var response = new TResult<string>();
            await Task.Run(() =>  { response = EDocumentResponse(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// Same shape as EDocumentResponse but with EDocumentItemResponseParam and its own route,
        /// so the two must not be swapped.
        /// </summary>
        public TResult<string> EDocumentItemResponse(EDocumentItemResponseParam restParam)
        {	
	         return this.basePostInternal<EDocumentItemResponseParam, TResult<string>>(restParam, $"EDocument/EDocumentItemResponse");
        }
        
		public async Task<TResult<string>> EDocumentItemResponseAsync(EDocumentItemResponseParam restParam)
        {			
            var response = new TResult<string>();
            await Task.Run(() =>  { response = EDocumentItemResponse(restParam); });
            return response;
        }
        
        
        
        /// <summary>
        /// Cancelling an e-archive invoice is a POST of EArchiveCancelInvoiceParam, and the generic
        /// argument types the reply as a bool.
        /// </summary>
        public TResult<bool> EArchiveCancellationInvoice(EArchiveCancelInvoiceParam restParam)
        {	
	         return this.basePostInternal<EArchiveCancelInvoiceParam, TResult<bool>>(restParam, $"EDocument/EArchiveCancellationInvoice");
        }
        
        
        
		/// <summary>
		/// Exceptions from the synchronous call are not caught here, so they rethrow at the
		/// caller's await.
		/// </summary>
		public async Task<TResult<bool>> EArchiveCancellationInvoiceAsync(EArchiveCancelInvoiceParam restParam)
        {			
            var response = new TResult<bool>();
            await Task.Run(() =>  { response = EArchiveCancellationInvoice(restParam); });
            return response;
        }
        
    }
}
