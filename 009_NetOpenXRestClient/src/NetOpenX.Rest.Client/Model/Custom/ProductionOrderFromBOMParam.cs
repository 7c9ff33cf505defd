using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ProductionOrderFromBOMParam
    {
        /// <summary>
        /// Strings start as "" rather than null, so Ignore never drops them; the numbers and the
        /// flag are always sent anyway.
        /// </summary>
        public ProductionOrderFromBOMParam()
        {
            this.ProductionOrderNumber = "";
            this.AltBOMNo = 0;
            this.SaveBOM = false;
            this.TopProdOrderId = 0;
            this.TopProductionOrderNo = "";
            this.RevNo = "";
        }
        /// <summary>
        /// Ýçerik Ýnþası Yapýlacak Emir Numarasý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProductionOrderNumber { get; set; }

        /// <summary>
        /// Hangi Alternatif BOM' a Göre Malzeme Ýhtiyaçlarýnýn Grid e Yansýtýlacaðý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int AltBOMNo { get; set; }

        /// <summary>
        /// Oluþturulan Satýrlar Rotadan Kaydedilsin Mi?
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool SaveBOM { get; set; }

        /// <summary>
        /// Ana Üretim Emrinin DBref Numarasý e Göre Alt Þube Ayrýmý Yapýlýr
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int TopProdOrderId { get; set; }

        /// <summary>
        /// Ana Üretim Emrinin Numarasý e Göre Malzeme Ýhtiyaçlarý Bulunur .
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TopProductionOrderNo { get; set; }

        /// <summary>
        /// Rotaya Baðlý Revizyon No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevNo { get; set; }
        
        /// <summary>
        /// Left null by the constructor, so it is omitted until assigned.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionOrderItemFromBOM> ProductionOrderItemList { get; set; }
    }
}
