/*
 * Describes production order data tied to a BOM for Newtonsoft.Json. ProductionOrderFromBOM is the
 * main object and refers to a ProductionOrderItemListFromBOM through IsemriSecimList.
 * ProductionOrderItemFromBOM models a single item with its own stock, product, date and quantity
 * fields. Every property is nullable and skipped on serialization when null.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProductionOrderFromBOM
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReceteSakla { get; set; }

        /// <summary>
        /// AltReceteNo, UstIsEmriId and UstIsEmriNo are set independently. UstIsEmriId and
        /// UstIsEmriNo in particular have different types, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AltReceteNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UstIsEmriId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UstIsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevNo { get; set; }

        /// <summary>
        /// Typed as ProductionOrderItemListFromBOM, which in this file declares only Meta and
        /// Count.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ProductionOrderItemListFromBOM IsemriSecimList { get; set; }
    }

    public class ProductionOrderItemFromBOM
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Secim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulYapKod { get; set; }

        /// <summary>
        /// Nullable, so an absent date stays null on read instead of becoming DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
    }

    public class ProductionOrderItemListFromBOM
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Count is set on its own; this class holds no collection it could be derived from.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Count { get; set; }
    }
}
