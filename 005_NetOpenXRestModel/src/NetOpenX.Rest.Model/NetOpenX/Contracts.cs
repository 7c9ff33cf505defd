using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Bağlantı kaydı (NetOpenX50.Baglanti); BaglantiAnaBll her bağlantıyı get_Baglanti(i) ile okuyup ToJson ile doldurur
    /// </summary>
    public partial class Contracts : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        public void ToJson(NetOpenX50.Baglanti dal)
        {
            // BaglantiAnaBll bağlantının hiçbir alanını okumuyor ve istemci tarafında bu modelin bir eşi yok: okunacak bir model alanı yok.
        }
    }
}
