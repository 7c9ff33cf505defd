/*
 * Carries one KDV line of a cash record between JSON and the NetOpenX50.KasaKdv COM object. ToJson
 * copies every value field out of the COM object, and ToCom copies back only the fields the JSON
 * actually supplied, so a partial request leaves the rest of the COM line as it was. Meta travels
 * only in JSON, and neither method touches it.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Kasa KDV kalemi (NetOpenX50.KasaKdv); KasaBll KasaKalemYeni ile ekler, get_KdvKalem ile okur
    /// </summary>
    public partial class JKasaKdv : IModel
    {
        /// <summary>
        /// Ignoring nulls drops Meta from serialized output when it is unset; the same setting on
        /// every property keeps absent values out of the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod { get; set; }

        /// <summary>
        /// Numeric and boolean fields are nullable so that an omitted JSON value (null) stays
        /// distinct from an explicit 0 or false; ToCom relies on that difference to decide what to
        /// write.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kdv_Oran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KdvMuhKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Kdv_Dahil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DOVTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KdvTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KdvDovTut { get; set; }

        /// <summary>
        /// Overwrites all twelve value properties from dal, replacing anything already set on this
        /// instance. dal must not be null, since every line dereferences it.
        /// </summary>
        public void ToJson(NetOpenX50.KasaKdv dal)
        {
            Kod = dal.Kod;
            Tutar = dal.Tutar;
            Kdv_Oran = dal.Kdv_Oran;
            KdvMuhKod = dal.KdvMuhKod;
            Kdv_Dahil = dal.Kdv_Dahil;
            Aciklama = dal.Aciklama;
            DOVTUT = dal.DOVTUT;
            ReferansKodu = dal.ReferansKodu;
            ProjeKodu = dal.ProjeKodu;
            Miktar = dal.Miktar;
            KdvTutar = dal.KdvTutar;
            KdvDovTut = dal.KdvDovTut;
        }

        /// <summary>
        /// Writes a field only when it was provided: strings when isAssigned() holds, and nullable
        /// values when HasValue is true. For example, Kdv_Dahil = false is still written and
        /// replaces a true on dal, while a null Kdv_Dahil leaves dal.Kdv_Dahil untouched.
        /// </summary>
        public void ToCom(ref NetOpenX50.KasaKdv dal)
        {
            if (Kod.isAssigned())
            {
                dal.Kod = Kod;
            }

            if (Tutar.HasValue)
            {
                dal.Tutar = Tutar.Value;
            }

            if (Kdv_Oran.HasValue)
            {
                dal.Kdv_Oran = Kdv_Oran.Value;
            }

            if (KdvMuhKod.isAssigned())
            {
                dal.KdvMuhKod = KdvMuhKod;
            }

            if (Kdv_Dahil.HasValue)
            {
                dal.Kdv_Dahil = Kdv_Dahil.Value;
            }

            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }

            if (DOVTUT.HasValue)
            {
                dal.DOVTUT = DOVTUT.Value;
            }

            if (ReferansKodu.isAssigned())
            {
                dal.ReferansKodu = ReferansKodu;
            }

            if (ProjeKodu.isAssigned())
            {
                dal.ProjeKodu = ProjeKodu;
            }

            if (Miktar.HasValue)
            {
                dal.Miktar = Miktar.Value;
            }

            if (KdvTutar.HasValue)
            {
                dal.KdvTutar = KdvTutar.Value;
            }

            if (KdvDovTut.HasValue)
            {
                dal.KdvDovTut = KdvDovTut.Value;
            }
        }
    }
}
