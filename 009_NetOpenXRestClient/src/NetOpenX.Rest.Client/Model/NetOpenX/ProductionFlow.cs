/*
 * Models production flow data for Newtonsoft.Json. ProductionFlow is the main record: it holds two
 * lists of ProductionFlowResource and one list of ShrinkageDetail.
 * ProductionFlowToFinishedGoodsReceipt carries only Meta. Nearly every property is nullable and
 * marked NullValueHandling.Ignore, so a caller sets only the fields it needs and the rest stay out
 * of the JSON. With the default contract resolver, the JSON names match the C# names exactly,
 * mixed casing included.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProductionFlow
    {
        /// <summary>
        /// The only member here without NullValueHandling.Ignore, so it follows the serializer's
        /// own null setting; under the Newtonsoft default, a null list is written as an explicit
        /// null rather than omitted.
        /// </summary>
        public List<ProductionFlowResource> ResourceList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CONFSIRANO { get; set; }

        /// <summary>
        /// Numeric key, whereas STOKURS_INCKEYNO further down is typed as a string; the two are
        /// declared separately and nothing converts between them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OpKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OPSIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IstasyonKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SIMULTANEOPR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MRPMAKINENO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MRPISCINO { get; set; }

        /// <summary>
        /// BASLANGICTARIH, SURE with SURETIPI, and BITISTARIHSAAT are independent fields. The class
        /// does not derive the end from the start and duration, nor check that they agree, so a
        /// caller sending more than one must keep them consistent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BASLANGICTARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BASLANGICVARDIYA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SURE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SURETIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BITISTARIHSAAT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AKTIVITEKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ARIZAKODU { get; set; }

        /// <summary>
        /// The nullable bool gives three states: true, false, or null, and null is simply not sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ISLENDI { get; set; }

        /// <summary>
        /// Quantity fields are doubles. Their units are set separately by OLCUBRMIKTAR and
        /// OLCUBRFIRE below, which are also optional.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? URETILENMIKTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FIREMIKTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SERILOTNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? USKDEPOKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOKURS_INCKEYNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OPR_KAYNAK_VIEW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BASLADI_BITMEDI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SUBISEMRI_NO { get; set; }

        /// <summary>
        /// Set by hand; nothing ties it to UAKKaynakLists.Count. If both are sent, the caller must
        /// keep them equal, e.g. 2 when the list has two entries.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UAKKaynakListCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTOlcuBr? OLCUBRMIKTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTOlcuBr? OLCUBRFIRE { get; set; }

        /// <summary>
        /// A second list of the same ProductionFlowResource type as ResourceList, but unlike
        /// ResourceList this one is omitted when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionFlowResource> UAKKaynakLists { get; set; }
    }

    /// <summary>
    /// One resource line inside a ProductionFlow list; every field is optional and skipped when
    /// null.
    /// </summary>
    public class ProductionFlowResource
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MRPISCI_ID { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GozSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Omur { get; set; }
    }

    /// <summary>
    /// Holds only Meta, so when Meta is null this object serializes as an empty JSON object.
    /// </summary>
    public class ProductionFlowToFinishedGoodsReceipt
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    }
}
