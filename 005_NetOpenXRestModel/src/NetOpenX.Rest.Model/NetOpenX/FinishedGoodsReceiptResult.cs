/*
 * Turns a NetOpenX50.UretimSonuKayitSonuc COM result into a JSON-serializable model. ToJson reads
 * every listed field from dal in one pass, in declaration order. The three dates and DURUM are
 * read inside try/catch, so a read that throws yields null instead of aborting the conversion. The
 * error list is delegated to StrList.ToJson. Meta is not filled by ToJson.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Üretim akış kontrolünden üretim sonu kaydı sonucu (NetOpenX50.UretimSonuKayitSonuc)
    /// </summary>
    public partial class FinishedGoodsReceiptResult : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapilandirmaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapilandirmaAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? IsEmriBakiyesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretilecekMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FireMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SiparisSiraNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SERILOTNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevizyonNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUskSonucDurum? DURUM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList HataStrList { get; set; }

        /// <summary>
        /// Overwrites every mapped property on each call, whatever it held before. Unlike the
        /// parameter model's ToCom, there are no HasValue or assignment checks here.
        /// </summary>
        public void ToJson(NetOpenX50.UretimSonuKayitSonuc dal)
        {
            Fisno = dal.Fisno;
            IsEmriNo = dal.IsEmriNo;
            MamulKodu = dal.MamulKodu;
            MamulAdi = dal.MamulAdi;
            YapilandirmaKodu = dal.YapilandirmaKodu;
            YapilandirmaAciklama = dal.YapilandirmaAciklama;
            // The quantities and DepoKodu are assigned straight from dal into nullable properties.
            // After a successful ToJson they therefore always hold a value, even zero, and are
            // never null.
            IsEmriBakiyesi = dal.IsEmriBakiyesi;
            UretilecekMiktar = dal.UretilecekMiktar;
            FireMiktari = dal.FireMiktari;
            DepoKodu = dal.DepoKodu;
            // Any exception raised while reading BaslangicTarihi from dal is swallowed and the
            // property becomes null. The same pattern follows for BitisTarihi and TeslimTarihi.
            try
            {
                BaslangicTarihi = dal.BaslangicTarihi;
            }
            catch
            {
                BaslangicTarihi = null;
            }
            try
            {
                BitisTarihi = dal.BitisTarihi;
            }
            catch
            {
                BitisTarihi = null;
            }
            try
            {
                TeslimTarihi = dal.TeslimTarihi;
            }
            catch
            {
                TeslimTarihi = null;
            }
            SiparisNo = dal.SiparisNo;
            SiparisSiraNo = dal.SiparisSiraNo;
            ProjeKodu = dal.ProjeKodu;
            SERILOTNO = dal.SERILOTNO;
            RevizyonNo = dal.RevizyonNo;
            try
            {
                // The cast applies to the value ToJEnum returns for dal.DURUM. If either the read
                // or the conversion throws, DURUM is set to null and the remaining fields are
                // still copied.
                DURUM = (JTUskSonucDurum?)(dal.DURUM).ToJEnum();
            }
            catch
            {
                DURUM = null;
            }
            // HataStrList is created only when absent, so an existing instance is reused and
            // refilled by StrList.ToJson rather than replaced. That call runs last, after all
            // scalar fields are set.
            if (HataStrList == null)
                HataStrList = new StrList();
            HataStrList.ToJson(dal.HataStrList);
        }
    }
}
