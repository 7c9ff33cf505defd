using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class Statements
    {
        /// <summary>
        /// Kalem tipi: dekont kalemi Dekomas.KalemEkle(DekontTip) ile eklenir (DekomasBll).
        /// Tablo kolonu değildir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDekontTip? DekontTip { get; set; }
    }
}
