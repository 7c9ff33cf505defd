/*
 * Holds a text list and converts it to and from NetOpenX50.NetStrList. ToJson splits the COM
 * object's Text into lines for Strings and sets Count from them. ToCom writes it back by joining
 * Strings with CRLF, or sends Text unchanged when Strings is null.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Metin listesi
    /// </summary>
    public partial class StrList : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Metin liste nesnesinin açıklaması
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Text { get; set; }

        /// <summary>
        /// İçeriğindeki eleman sayısı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Count { get; set; }

        /// <summary>
        /// Metin listesi nesnesinin içeriği
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Strings { get; set; }

        public void ToJson(NetOpenX50.NetStrList dal)
        {
            Text = dal.Text;
            // Both "\r\n" and "\n" split lines and empty entries are dropped, so "a\r\n\r\nb"
            // gives ["a","b"] and Count 2; a null Text gives an empty list and Count 0.
            Strings = new List<string>((dal.Text ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
            Count = Strings.Count;
        }

        public void ToCom(ref NetOpenX50.NetStrList dal)
        {
            // Strings wins over Text when both are set, and blank lines that ToJson removed are
            // not restored.
            dal.Text = Strings != null ? string.Join("\r\n", Strings) : Text;
        }
    }
}
