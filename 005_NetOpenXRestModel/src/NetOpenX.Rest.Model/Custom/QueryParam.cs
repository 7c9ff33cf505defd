/*
 * Carries the TSql query text and a list of QuerySqlParameter values; Parameters has no
 * JsonProperty, so a null list follows the serializer's own null handling.
 */
using NetOpenX.Rest.Core.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Custom
{
    public class QueryParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TSql { get; set; }

        public List<QuerySqlParameter> Parameters { get; set; }
    }
}
