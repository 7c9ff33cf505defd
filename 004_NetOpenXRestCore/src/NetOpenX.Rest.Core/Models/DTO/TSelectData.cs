using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace NetOpenX.Rest.Core.Models.DTO
{
    /// <summary>
    /// Select edilen datanın selecte yapılan ek parametrelerle beraber gönderilen result nesnesi.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class TSelectData<T> : TResult<List<T>>
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Offset { get; set; }
        /// <summary>
        /// Where Query'sinden sonra datanın totalde kaç kayıt olduğu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        /// <summary>
        /// Limitle sınırlanan count'ı.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Limit { get; set; }
        /// <summary>
        /// Selecte ek olarak sayfalama işlemi için olması gereken linklerin hazırladığı meta class.
        /// Bu link ile istenen datanın ilk sayfasına gidilebilir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta First { get; set; }
        /// <summary>
        /// Selecte ek olarak sayfalama işlemi için olması gereken linklerin hazırladığı meta class.
        /// Bu link ile istenen datanın bir sonraki sayfasına gidilebilir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Next { get; set; }
        /// <summary>
        /// Selecte ek olarak sayfalama işlemi için olması gereken linklerin hazırladığı meta class.
        /// Bu link ile istenen datanın bir önceki sayfasına gidilebilir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Previous { get; set; }
        /// <summary>
        /// Json.NET uses a public parameterless constructor when one exists.
        /// </summary>
        public TSelectData()
        {

        }
        /// <summary>
        /// dataCount is the row count after the where filter. It becomes TotalCount and feeds every
        /// paging URL.
        /// </summary>
        public TSelectData(List<T> data, RequestParamManager rpm, int dataCount) : base(data)
        {
            this.InitParams(rpm, dataCount);
        }
        /// <summary>
        /// Error result: the base gets null data, and the paging fields stay null, so
        /// NullValueHandling.Ignore leaves them out.
        /// </summary>
        public TSelectData(ErrorHelper.ErrorCode code, Exception ex = null) : base(null)
        {
            this.SetError(code, ex);
        }
        private void InitParams(RequestParamManager rpm, int dataCount)
        {
            this.Offset = rpm.Offset;
            this.TotalCount = dataCount;
            this.Limit = rpm.Limit;
            // The three flags pick first, next or previous. All false gives the current page URL,
            // which goes into the inherited Meta.
            this.First = new Meta(rpm.GetNewFullUrl(true, false, false, dataCount), rpm.JsonContent, rpm.Version);
            this.Next = new Meta(rpm.GetNewFullUrl(false, true, false, dataCount), rpm.JsonContent, rpm.Version);
            // Each Meta object is always created, so it serializes as an empty object even when
            // its URL is unassigned.
            this.Previous = new Meta(rpm.GetNewFullUrl(false, false, true, dataCount), rpm.JsonContent, rpm.Version);
            this.Meta = new Meta(rpm.GetNewFullUrl(false, false, false, dataCount), rpm.JsonContent, rpm.Version);
        }
    }
}
