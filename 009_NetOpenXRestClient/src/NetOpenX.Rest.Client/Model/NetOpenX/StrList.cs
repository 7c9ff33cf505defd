/*
 * A text list object holding metadata, a description, an element count and the strings, with every
 * member omitted when null. Count is a separate nullable value, so nothing here keeps it equal to
 * the size of Strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class StrList
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Text { get; set; }         // Metin Liste Nesnesinin Açıklaması

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Count { get; set; }          // İçeriğindeki Eleman Sayısını Verir

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Strings { get; set; }      // Metin Listesi Nesnesinin İçeriği
    }
}
