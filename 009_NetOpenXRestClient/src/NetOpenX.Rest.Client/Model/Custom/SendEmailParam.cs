/*
 * Holds the recipients, copy, subject, file list and body of an e-mail request as plain strings;
 * any left null is omitted from the JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// Recipients and the file list are single strings rather than collections, so several entries
    /// have to be packed into one string.
    /// </summary>
    public class SendEmailParam
    {
        /// <summary>
        /// Alýcýlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMailTO { get; set; }
        
        /// <summary>
        /// Açýk Kopya
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMailCC { get; set; }

        /// <summary>
        /// Konu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMailKonu { get; set; }

        /// <summary>
        /// Dosya Listesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DosyaListesi { get; set; }

        /// <summary>
        /// E-Posta Gövdesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMailBody { get; set; }
    }
}
