using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Dekont başlığı (Dekomas). Kalemleri Statements (TBLDEKOTRA) tipindedir.
    /// DekomasBll, QueryManager.GenerateSelectQuery/GenerateSingleQuery ile bu sınıfın
    /// JXCLass/JXCLassProperty özniteliklerinden SQL üretir.
    /// </summary>
    [JXCLass("TBLDEKOMAS", "Seri_No,Dekont_No")]
    public partial class StatementsHeader : IModel
    {
        /// <summary>
        /// Dekont seri numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_NO")]
        public string Seri_No { get; set; }

        /// <summary>
        /// Dekont numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEKONT_NO")]
        public int? Dekont_No { get; set; }

        /// <summary>
        /// Dekont kalemleri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Statements> Kalemler { get; set; }

        /// <summary>
        /// 64bit Rest Servisinden Çalışsın mı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Use64BitService { get; set; }
    }
}
