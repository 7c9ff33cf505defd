/*
 * Carries an Uretim record along three paths: ToJson(Uretim) reads the COM object, ToCom writes
 * the model back to it, and ToJson(DataRow) reads a row through a column table built from this
 * class by GetClassAllProperty. The COM read copies almost every member and turns a date or unit
 * getter that throws into null. The COM write sends only the members that are set, so a partial
 * request changes only what it names. The DataRow read covers only members marked with
 * JXCLassProperty and caches its column table in a static field shared by all instances.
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
    /// Üretim sonu kaydı (NetOpenX50.Uretim)
    /// </summary>
    [JXCLass("TBLSTOKURS", "IncKeyNo")]
    public partial class FinishedGoodsReceipt : IModel
    {
        /// <summary>
        /// Column table for ToJson(DataRow). It is null until first use and then shared by every
        /// instance.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Not nullable, so NullValueHandling.Ignore never drops it: it is always serialized,
        /// holding the enum's default when the request omits it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUretSonDepo UretSonDepo { get; set; }

        /// <summary>
        /// Not nullable like UretSonDepo, so it is always serialized, as false when omitted; the
        /// same holds for MaliyetlerCarpilsin.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool YariMamuldeStokKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool MaliyetlerCarpilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SilmeIcinGerekliSahalar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonKayitNoAl { get; set; }

        /// <summary>
        /// The attribute argument is the column name that ToJson(DataRow) maps to this property
        /// through the table.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_FISNO")]
        public string UretSon_FisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_TARIH")]
        public DateTime? UretSon_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_SIPNO")]
        public string UretSon_SipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_DEPO")]
        public int? UretSon_Depo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_MAMUL")]
        public string UretSon_Mamul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_MIKTAR")]
        public double? UretSon_Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_MALY1")]
        public double? UretSon_MalY1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETSON_MALY2")]
        public double? UretSon_Maly2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK1")]
        public DateTime? D_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK2")]
        public DateTime? D_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK3")]
        public string S_Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK4")]
        public string S_Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK2")]
        public int? I_Yedek2 { get; set; }

        /// <summary>
        /// B_Yedek1 and B_Yedek2 are sbyte?, so a JSON value for them must fit in -128..127.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK1")]
        public sbyte? B_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK2")]
        public sbyte? B_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("RECETE_TARIHI")]
        public DateTime? Recete_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SETNO")]
        public string SetNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONCELIK")]
        public int? Oncelik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        /// <summary>
        /// Held as the JSON-side enum JTOlcuBr. Every path converts it through ToJEnum or
        /// JTOlcuBrValue rather than storing the COM TOlcuBr directly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAMUL_OLCU_BIRIMI")]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }

        /// <summary>
        /// The members from here on have no JXCLassProperty, so ToJson(DataRow) never reads them
        /// and they move only through the two COM methods.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsEmriDepoKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AltRecNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AltRecKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HatKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KaynakListCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FireDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionResource> KaynakLists { get; set; }

        /// <summary>
        /// Copies members unconditionally, so this call overwrites everything the model held,
        /// including values from an earlier DataRow read.
        /// </summary>
        public void ToJson(NetOpenX50.Uretim dal)
        {
            Name = dal.Name;
            SilmeIcinGerekliSahalar = dal.SilmeIcinGerekliSahalar;
            SonKayitNoAl = dal.SonKayitNoAl;
            UretSon_FisNo = dal.UretSon_FisNo;
            // Each date getter is wrapped so a read that throws becomes null and the remaining
            // members are still copied. The same applies to D_Yedek1, D_Yedek2, Recete_Tarih,
            // KayitTarihi and DuzeltmeTarihi below.
            try
            {
                UretSon_Tarih = dal.UretSon_Tarih;
            }
            catch
            {
                UretSon_Tarih = null;
            }
            UretSon_SipNo = dal.UretSon_SipNo;
            UretSon_Depo = dal.UretSon_Depo;
            UretSon_Mamul = dal.UretSon_Mamul;
            UretSon_Miktar = dal.UretSon_Miktar;
            UretSon_MalY1 = dal.UretSon_MalY1;
            UretSon_Maly2 = dal.UretSon_Maly2;
            Sube_Kodu = dal.Sube_Kodu;
            IncKeyNo = dal.IncKeyNo;
            try
            {
                D_Yedek1 = dal.D_Yedek1;
            }
            catch
            {
                D_Yedek1 = null;
            }
            try
            {
                D_Yedek2 = dal.D_Yedek2;
            }
            catch
            {
                D_Yedek2 = null;
            }
            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;
            S_Yedek3 = dal.S_Yedek3;
            S_Yedek4 = dal.S_Yedek4;
            F_Yedek1 = dal.F_Yedek1;
            F_Yedek2 = dal.F_Yedek2;
            I_Yedek1 = dal.I_Yedek1;
            I_Yedek2 = dal.I_Yedek2;
            B_Yedek1 = dal.B_Yedek1;
            B_Yedek2 = dal.B_Yedek2;
            C_Yedek1 = dal.C_Yedek1;
            C_Yedek2 = dal.C_Yedek2;
            Proje_Kodu = dal.Proje_Kodu;
            Aciklama = dal.Aciklama;
            try
            {
                Recete_Tarih = dal.Recete_Tarih;
            }
            catch
            {
                Recete_Tarih = null;
            }
            SetNo = dal.SetNo;
            Oncelik = dal.Oncelik;
            KayitYapanKul = dal.KayitYapanKul;
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = null;
            }
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            YapKod = dal.YapKod;
            // The COM unit value goes through ToJEnum and is cast to JTOlcuBr?. If the conversion
            // throws, Mamul_Olcu_Birimi becomes null.
            try
            {
                Mamul_Olcu_Birimi = (JTOlcuBr?)(dal.Mamul_Olcu_Birimi).ToJEnum();
            }
            catch
            {
                Mamul_Olcu_Birimi = null;
            }
            // The remaining getters are not wrapped, so an exception from any of them propagates
            // after every earlier member has already been set.
            StokDepoKullan = dal.StokDepoKullan;
            IsEmriDepoKullan = dal.IsEmriDepoKullan;
            AltRecNo = dal.AltRecNo;
            AltRecKullan = dal.AltRecKullan;
            HatKodu = dal.HatKodu;
            KaynakListCount = dal.KaynakListCount;
            FireDepo = dal.FireDepo;
        }

        /// <summary>
        /// Each member is written only when HasValue or isAssigned holds. For example, a body
        /// naming just UretSon_Miktar = 10 sets dal.UretSon_Miktar to 10 and keeps everything else
        /// dal held. Name, SilmeIcinGerekliSahalar, IncKeyNo and KaynakListCount are read by
        /// ToJson(Uretim) but are not written here.
        /// </summary>
        public void ToCom(ref NetOpenX50.Uretim dal)
        {
            if (SonKayitNoAl.HasValue)
                dal.SonKayitNoAl = SonKayitNoAl.Value;
            if (UretSon_FisNo.isAssigned())
                dal.UretSon_FisNo = UretSon_FisNo;
            // Date writes have no try/catch, unlike the reads, so a value the COM setter rejects
            // stops the rest of ToCom.
            if (UretSon_Tarih.HasValue)
                dal.UretSon_Tarih = UretSon_Tarih.Value;
            if (UretSon_SipNo.isAssigned())
                dal.UretSon_SipNo = UretSon_SipNo;
            if (UretSon_Depo.HasValue)
                dal.UretSon_Depo = UretSon_Depo.Value;
            if (UretSon_Mamul.isAssigned())
                dal.UretSon_Mamul = UretSon_Mamul;
            if (UretSon_Miktar.HasValue)
                dal.UretSon_Miktar = UretSon_Miktar.Value;
            if (UretSon_MalY1.HasValue)
                dal.UretSon_MalY1 = UretSon_MalY1.Value;
            if (UretSon_Maly2.HasValue)
                dal.UretSon_Maly2 = UretSon_Maly2.Value;
            if (Sube_Kodu.HasValue)
                dal.Sube_Kodu = Sube_Kodu.Value;
            if (D_Yedek1.HasValue)
                dal.D_Yedek1 = D_Yedek1.Value;
            if (D_Yedek2.HasValue)
                dal.D_Yedek2 = D_Yedek2.Value;
            if (S_Yedek1.isAssigned())
                dal.S_Yedek1 = S_Yedek1;
            if (S_Yedek2.isAssigned())
                dal.S_Yedek2 = S_Yedek2;
            if (S_Yedek3.isAssigned())
                dal.S_Yedek3 = S_Yedek3;
            if (S_Yedek4.isAssigned())
                dal.S_Yedek4 = S_Yedek4;
            if (F_Yedek1.HasValue)
                dal.F_Yedek1 = F_Yedek1.Value;
            if (F_Yedek2.HasValue)
                dal.F_Yedek2 = F_Yedek2.Value;
            if (I_Yedek1.HasValue)
                dal.I_Yedek1 = I_Yedek1.Value;
            if (I_Yedek2.HasValue)
                dal.I_Yedek2 = I_Yedek2.Value;
            if (B_Yedek1.HasValue)
                dal.B_Yedek1 = B_Yedek1.Value;
            if (B_Yedek2.HasValue)
                dal.B_Yedek2 = B_Yedek2.Value;
            if (C_Yedek1.isAssigned())
                dal.C_Yedek1 = C_Yedek1;
            if (C_Yedek2.isAssigned())
                dal.C_Yedek2 = C_Yedek2;
            if (Proje_Kodu.isAssigned())
                dal.Proje_Kodu = Proje_Kodu;
            if (Aciklama.isAssigned())
                dal.Aciklama = Aciklama;
            if (Recete_Tarih.HasValue)
                dal.Recete_Tarih = Recete_Tarih.Value;
            if (SetNo.isAssigned())
                dal.SetNo = SetNo;
            if (Oncelik.HasValue)
                dal.Oncelik = Oncelik.Value;
            if (KayitYapanKul.isAssigned())
                dal.KayitYapanKul = KayitYapanKul;
            if (KayitTarihi.HasValue)
                dal.KayitTarihi = KayitTarihi.Value;
            if (DuzeltmeYapanKul.isAssigned())
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            if (DuzeltmeTarihi.HasValue)
                dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
            if (YapKod.isAssigned())
                dal.YapKod = YapKod;
            // Reverse of the read: the JTOlcuBr value goes through ToJEnum and is cast to
            // NetOpenX50.TOlcuBr before assignment.
            if (Mamul_Olcu_Birimi.HasValue)
                dal.Mamul_Olcu_Birimi = (NetOpenX50.TOlcuBr)(Mamul_Olcu_Birimi.Value.ToJEnum());
            if (StokDepoKullan.HasValue)
                dal.StokDepoKullan = StokDepoKullan.Value;
            if (IsEmriDepoKullan.HasValue)
                dal.IsEmriDepoKullan = IsEmriDepoKullan.Value;
            if (AltRecNo.HasValue)
                dal.AltRecNo = AltRecNo.Value;
            if (AltRecKullan.HasValue)
                dal.AltRecKullan = AltRecKullan.Value;
            if (HatKodu.isAssigned())
                dal.HatKodu = HatKodu;
            // FireDepo = 0 is still sent, because HasValue rejects only null.
            if (FireDepo.HasValue)
                dal.FireDepo = FireDepo.Value;
        }

        /// <summary>
        /// Reads the row through the cached column table. Unlike the COM read, it covers only
        /// members with JXCLassProperty, and a member whose key is missing from the table keeps its
        /// current value.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Built on the first call and reused by every later call on any instance.
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();

            // Lookups use property names such as UretSon_FisNo; the attribute stored under each
            // key carries the column name, such as URETSON_FISNO, that GetValue reads.
            if (table.ContainsKey("UretSon_FisNo"))
                UretSon_FisNo = ModelCommon.GetValue(rs, table["UretSon_FisNo"]);
            // Date columns are wrapped as in the COM read, so a value that cannot be read or
            // assigned leaves the property null instead of failing the whole row.
            if (table.ContainsKey("UretSon_Tarih"))
            {
                try
                {
                    UretSon_Tarih = ModelCommon.GetValue(rs, table["UretSon_Tarih"]);
                }
                catch
                {
                    UretSon_Tarih = null;
                }
            }
            if (table.ContainsKey("UretSon_SipNo"))
                UretSon_SipNo = ModelCommon.GetValue(rs, table["UretSon_SipNo"]);
            if (table.ContainsKey("UretSon_Depo"))
                UretSon_Depo = ModelCommon.GetValue(rs, table["UretSon_Depo"]);
            if (table.ContainsKey("UretSon_Mamul"))
                UretSon_Mamul = ModelCommon.GetValue(rs, table["UretSon_Mamul"]);
            if (table.ContainsKey("UretSon_Miktar"))
                UretSon_Miktar = ModelCommon.GetValue(rs, table["UretSon_Miktar"]);
            if (table.ContainsKey("UretSon_MalY1"))
                UretSon_MalY1 = ModelCommon.GetValue(rs, table["UretSon_MalY1"]);
            if (table.ContainsKey("UretSon_Maly2"))
                UretSon_Maly2 = ModelCommon.GetValue(rs, table["UretSon_Maly2"]);
            if (table.ContainsKey("Sube_Kodu"))
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            // IncKeyNo is read from the row as well, but ToCom does not send it, so a row read
            // followed by ToCom leaves dal.IncKeyNo untouched.
            if (table.ContainsKey("IncKeyNo"))
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            if (table.ContainsKey("D_Yedek1"))
            {
                try
                {
                    D_Yedek1 = ModelCommon.GetValue(rs, table["D_Yedek1"]);
                }
                catch
                {
                    D_Yedek1 = null;
                }
            }
            if (table.ContainsKey("D_Yedek2"))
            {
                try
                {
                    D_Yedek2 = ModelCommon.GetValue(rs, table["D_Yedek2"]);
                }
                catch
                {
                    D_Yedek2 = null;
                }
            }
            if (table.ContainsKey("S_Yedek1"))
                S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            if (table.ContainsKey("S_Yedek2"))
                S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            if (table.ContainsKey("S_Yedek3"))
                S_Yedek3 = ModelCommon.GetValue(rs, table["S_Yedek3"]);
            if (table.ContainsKey("S_Yedek4"))
                S_Yedek4 = ModelCommon.GetValue(rs, table["S_Yedek4"]);
            if (table.ContainsKey("F_Yedek1"))
                F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            if (table.ContainsKey("F_Yedek2"))
                F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            if (table.ContainsKey("I_Yedek1"))
                I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            if (table.ContainsKey("I_Yedek2"))
                I_Yedek2 = ModelCommon.GetValue(rs, table["I_Yedek2"]);
            if (table.ContainsKey("B_Yedek1"))
                B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            if (table.ContainsKey("B_Yedek2"))
                B_Yedek2 = ModelCommon.GetValue(rs, table["B_Yedek2"]);
            if (table.ContainsKey("C_Yedek1"))
                C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            if (table.ContainsKey("C_Yedek2"))
                C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            if (table.ContainsKey("Proje_Kodu"))
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            if (table.ContainsKey("Aciklama"))
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            if (table.ContainsKey("Recete_Tarih"))
            {
                try
                {
                    Recete_Tarih = ModelCommon.GetValue(rs, table["Recete_Tarih"]);
                }
                catch
                {
                    Recete_Tarih = null;
                }
            }
            if (table.ContainsKey("SetNo"))
                SetNo = ModelCommon.GetValue(rs, table["SetNo"]);
            if (table.ContainsKey("Oncelik"))
                Oncelik = ModelCommon.GetValue(rs, table["Oncelik"]);
            if (table.ContainsKey("KayitYapanKul"))
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            if (table.ContainsKey("KayitTarihi"))
            {
                try
                {
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
                catch
                {
                    KayitTarihi = null;
                }
            }
            if (table.ContainsKey("DuzeltmeYapanKul"))
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            if (table.ContainsKey("DuzeltmeTarihi"))
            {
                try
                {
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
                }
                catch
                {
                    DuzeltmeTarihi = null;
                }
            }
            if (table.ContainsKey("YapKod"))
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            // The row value is cast to string and parsed by JTOlcuBrValue. There is no try/catch,
            // so a failing cast or lookup reaches the caller; this is the last read, so every
            // other member has been set by then.
            if (table.ContainsKey("Mamul_Olcu_Birimi"))
                Mamul_Olcu_Birimi = ModelExtentions.JTOlcuBrValue((string)ModelCommon.GetValue(rs, table["Mamul_Olcu_Birimi"]));
        }
    }
}
