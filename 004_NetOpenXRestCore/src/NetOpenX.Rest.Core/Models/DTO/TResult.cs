/*
 * Wraps the outcome of a service call as a JSON-serializable object with a success flag, a numeric
 * error code with its description, the payload and optional link metadata. Constructors pick the
 * state: the default is success, the error-code form sets an error, and the data forms go through
 * init, which turns a missing payload into an EmptyData error. SetError fills ErrorCode and
 * ErrorDesc but never touches IsSuccessful, so each caller sets the flag itself. Null members are
 * omitted from the serialized output.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using Newtonsoft.Json;
using System;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using static NetOpenX.Rest.Utils.UtiliyExtentions;

namespace NetOpenX.Rest.Core.Models.DTO
{
    /// <summary>
    /// Class that represents the result of the requested service, will return as Json.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class TResult<T> : ITResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        public bool IsSuccessful { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorDesc { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public T Data { get; set; }
        public TResult()
        {
            IsSuccessful = true;
        }
        /// <summary>
        /// The result counts as successful only for AddedToTransactionList. Its code and
        /// description are still filled, so the caller sees a success that carries an explanation.
        /// </summary>
        public TResult(ErrorHelper.ErrorCode code, Exception ex = null)
        {
            IsSuccessful = code == ErrorHelper.ErrorCode.AddedToTransactionList;
            SetError(code, ex);
        }
        public TResult(T data)
        {
            this.init(data);
        }
        public TResult(T data, RequestParamManager rpm)
        {
            this.init(data);
            // Meta is built even when init has just recorded an EmptyData error. The final 0
            // passed to GetNewFullUrl is the data count, because a single result has no paging.
            this.Meta = new Meta(rpm.GetNewFullUrl(false, false, false, 0), rpm.JsonContent, rpm.Version);
        }
        /// <summary>
        /// ErrorCode holds the enum's integer value as text, for example "5" for a member whose
        /// value is 5. With an exception, the description joins Message and Source, plus the inner
        /// exception's Message and Source when there is one, and the exception is also logged
        /// through AddErrortoList. Without an exception, the description comes from Describe(code).
        /// </summary>
        public void SetError(ErrorHelper.ErrorCode code, Exception ex = null)
        {
            ErrorCode = ((int)code).ToString();
            if (ex.isAssigned())
            {
                ErrorDesc = ex.Message + ex.Source + (ex.InnerException.isAssigned() ? $"{ex.InnerException.Message}{ex.InnerException.Source}" : "");
                ErrorHelper.AddErrortoList(ex);
            }
            else
                ErrorDesc = ErrorHelper.Describe(code);
        }
        /// <summary>
        /// IsSuccessful is set on both branches because SetError leaves it alone. Without the
        /// explicit false, a missing payload would keep whatever value the flag held before.
        /// </summary>
        private void init(T data)
        {
            if (data.isAssigned())
            {
                this.Data = data;
                this.IsSuccessful = true;
            }
            else
            {
                IsSuccessful = false;
                SetError(ErrorHelper.ErrorCode.EmptyData);
            }
        }
    }
}
