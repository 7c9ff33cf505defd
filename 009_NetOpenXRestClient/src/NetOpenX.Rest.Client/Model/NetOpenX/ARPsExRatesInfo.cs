/*
 * JSON model whose properties Newtonsoft maps straight to keys; the class has no logic of its own.
 * Every property is nullable, so a caller sets only the options it needs. Any property left null
 * is omitted from the serialized body rather than sent as null, and a JSON null read back leaves
 * the property at its current value. The nested Meta carries the Href, MediaType and ApiVersion
 * strings of the Meta model.
 */
using Newtonsoft.Json;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ARPsExRatesInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Paired with CariKodu2; the model neither requires both nor checks their order, so
        /// whatever the caller sets is sent as is.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu2 { get; set; }

        /// <summary>
        /// Nullable enum: unset means the key is absent, which differs from sending the enum's zero
        /// value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKurFarkiTipi? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod5 { get; set; }

        /// <summary>
        /// BasTarih and BitTarih are independent nullable dates, so setting only one sends only one
        /// key. The date text format comes from the serializer's settings, not from this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BasTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitTarih { get; set; }

        /// <summary>
        /// HareketTipbas and HareketTipson share one enum type and, like DovTipBas and DovTipSon
        /// below, travel as a separate pair with no bound check here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHareketTipAraligi? HareketTipbas { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHareketTipAraligi? HareketTipson { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KurTarihi { get; set; }

        /// <summary>
        /// Plain nullable ints: zero is a real value that is sent, while null omits the key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovTipBas { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovTipSon { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBorcAlacak? BorcAlacak { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDovCevrimTipi? DovizCevrimTipi { get; set; }

        /// <summary>
        /// Each flag is bool?, giving three states: true and false are written, null is left out,
        /// so a false must be set explicitly to be sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SifirBakiyeDahilMi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubeKirilimli { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TLTutarlarBasilmasin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SadeceSifirBakiyeliler { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SadeceDovizliCariler { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DovizBakiyesiSifirOlanlarDahil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IcindeBulunanSubeHareketleriGoster { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKoduAralik1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKoduAralik2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTarihAraligi? TarihAraligi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKoduKirilimli { get; set; }
    }
}
