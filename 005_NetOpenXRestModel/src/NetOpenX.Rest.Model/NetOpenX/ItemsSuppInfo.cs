/*
 * Converts the stock card's extra-info record (STSABITEK, keyed by Stok_Kodu per the class
 * attribute) between three forms: this JSON model, the NetOpenX50.StokEkBilgi COM object, and a
 * DataRow. Data is read in through ToJson(StokEkBilgi), which copies every field except Meta, or
 * through ToJson(DataRow), which fills only the properties found in an attribute table built from
 * this type. Data is written out through ToCom, which copies each assigned model value onto the
 * COM object, or through ToComUpdated, which copies only assigned values that differ from the
 * object's current ones. Items holds an instance as StokEkBilgi, and its own ToCom leaves this
 * writing to this class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Stok kartı ek bilgisi (STSABITEK); StokBll ek bilgiyi STOK_KODU ile okur
    /// </summary>
    [JXCLass("STSABITEK", "Stok_Kodu")]
    public partial class ItemsSuppInfo : IModel
    {
        /// <summary>
        /// Property-name to column-attribute map shared by every instance. It is built on the first
        /// ToJson(DataRow) call and reused afterwards, so the reflection runs once per process
        /// rather than once per row.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// No ToJson or ToCom method here reads or writes Meta. Like every property, it is left out
        /// of serialized JSON when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Name has no column attribute. ToJson(StokEkBilgi) fills it, but neither ToCom method
        /// writes it back and ToJson(DataRow) never looks it up.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// This is the key column named in the JXCLass attribute. Because it is nullable and
        /// skipped when unassigned, a JSON body that omits it leaves the COM object's current stock
        /// code in place.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string Stok_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TUR")]
        public string Tur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MGRUP")]
        public string Mgrup { get; set; }

        /// <summary>
        /// The four DateTime? fields (KayitTarihi, DuzeltmeTarihi, Son_Satal_Tar, Sonsattar) are
        /// the only ones read inside try/catch. A failed read stores null here instead of aborting
        /// the whole copy.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INGISIM")]
        public string Ingisim { get; set; }

        /// <summary>
        /// Numeric fields are nullable so that "not sent" (null) can be told apart from an explicit
        /// 0. The ToCom methods only skip the null case.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BIRIM_MALIYET")]
        public double? Birim_Maliyet { get; set; }

        /// <summary>
        /// Kull1N..Kull8N are eight numeric slots and Kull1S..Kull8S are eight string slots, each
        /// mapped one-to-one to the column of the same upper-case name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1N")]
        public double? Kull1N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2N")]
        public double? Kull2N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3N")]
        public double? Kull3N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4N")]
        public double? Kull4N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5N")]
        public double? Kull5N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6N")]
        public double? Kull6N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7N")]
        public double? Kull7N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8N")]
        public double? Kull8N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1S")]
        public string Kull1S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2S")]
        public string Kull2S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3S")]
        public string Kull3S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4S")]
        public string Kull4S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5S")]
        public string Kull5S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6S")]
        public string Kull6S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7S")]
        public string Kull7S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8S")]
        public string Kull8S { get; set; }

        /// <summary>
        /// Son_Satal_Fiat is a double? and is paired with the date field Son_Satal_Tar, which is
        /// read with the date-failure guard.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SON_SATAL_FIAT")]
        public double? Son_Satal_Fiat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SON_SATAL_TAR")]
        public DateTime? Son_Satal_Tar { get; set; }

        /// <summary>
        /// The S_, F_, C_, B_, I_ and L_ Yedek fields are kept as string, double?, string, int?,
        /// int? and int? respectively. Each one is copied across unchanged in every direction.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK1")]
        public int? B_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("L_YEDEK1")]
        public int? L_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SONSATTAR")]
        public DateTime? Sonsattar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DAGITICI_KODU")]
        public string Dagitici_Kodu { get; set; }

        /// <summary>
        /// With no explicit name given to JsonProperty, the JSON key is the C# name itself. This
        /// property and RISKLIMALKODU therefore appear in upper case in JSON, unlike the mixed-case
        /// keys of their neighbours.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CURBIRIM_MALIYET")]
        public double? CURBIRIM_MALIYET { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBARMASRAF")]
        public string AmbarMasraf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBARCIKISYERI")]
        public string AmbarCikisyeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTVKOD")]
        public string OtvKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MENSEI")]
        public string Mensei { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("RISKLIMALKODU")]
        public string RISKLIMALKODU { get; set; }

        /// <summary>
        /// Copies every COM property into this model unconditionally, so values already on the
        /// model are overwritten, including with nulls or empty strings the COM object returns.
        /// </summary>
        public void ToJson(NetOpenX50.StokEkBilgi dal)
        {
            // Name is copied only in this direction. No other method in this class touches it.
            Name = dal.Name;
            Stok_Kodu = dal.Stok_Kodu;
            Tur = dal.Tur;
            Mgrup = dal.Mgrup;
            // Reading a date from the COM object may throw. The try/catch turns any exception into
            // null for this field alone, so the remaining fields are still copied.
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = null;
            }
            KayitYapanKul = dal.KayitYapanKul;
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            Ingisim = dal.Ingisim;
            // These assignments have no guard, unlike the date reads: an exception from any
            // non-date property stops the copy and leaves later fields at their earlier values.
            Birim_Maliyet = dal.Birim_Maliyet;
            Kull1N = dal.Kull1N;
            Kull2N = dal.Kull2N;
            Kull3N = dal.Kull3N;
            Kull4N = dal.Kull4N;
            Kull5N = dal.Kull5N;
            Kull6N = dal.Kull6N;
            Kull7N = dal.Kull7N;
            Kull8N = dal.Kull8N;
            Kull1S = dal.Kull1S;
            Kull2S = dal.Kull2S;
            Kull3S = dal.Kull3S;
            Kull4S = dal.Kull4S;
            Kull5S = dal.Kull5S;
            Kull6S = dal.Kull6S;
            Kull7S = dal.Kull7S;
            Kull8S = dal.Kull8S;
            Son_Satal_Fiat = dal.Son_Satal_Fiat;
            // Same guard as KayitTarihi. A failure reading Son_Satal_Tar leaves only this field
            // null.
            try
            {
                Son_Satal_Tar = dal.Son_Satal_Tar;
            }
            catch
            {
                Son_Satal_Tar = null;
            }
            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;
            F_Yedek1 = dal.F_Yedek1;
            F_Yedek2 = dal.F_Yedek2;
            C_Yedek1 = dal.C_Yedek1;
            C_Yedek2 = dal.C_Yedek2;
            B_Yedek1 = dal.B_Yedek1;
            I_Yedek1 = dal.I_Yedek1;
            L_Yedek1 = dal.L_Yedek1;
            // Last guarded date. After it, the remaining string and numeric fields are copied
            // without exception handling.
            try
            {
                Sonsattar = dal.Sonsattar;
            }
            catch
            {
                Sonsattar = null;
            }
            Dagitici_Kodu = dal.Dagitici_Kodu;
            CURBIRIM_MALIYET = dal.CURBIRIM_MALIYET;
            AmbarMasraf = dal.AmbarMasraf;
            AmbarCikisyeri = dal.AmbarCikisyeri;
            OtvKod = dal.OtvKod;
            Mensei = dal.Mensei;
            RISKLIMALKODU = dal.RISKLIMALKODU;
        }

        /// <summary>
        /// Writes only the fields the caller supplied onto the COM object. Unassigned strings and
        /// null nullables are skipped, so a partial JSON body changes just the fields it contains.
        /// The reference passed by ref is never reassigned; only its properties change.
        /// </summary>
        public void ToCom(ref NetOpenX50.StokEkBilgi dal)
        {
            // Stok_Kodu is written first, before any other field, and only when isAssigned()
            // holds. Otherwise the object keeps the code it already has.
            if (Stok_Kodu.isAssigned())
            {
                dal.Stok_Kodu = Stok_Kodu;
            }

            if (Tur.isAssigned())
            {
                dal.Tur = Tur;
            }

            if (Mgrup.isAssigned())
            {
                dal.Mgrup = Mgrup;
            }

            // Nullable fields are gated on HasValue alone. For example, KayitTarihi = null is
            // skipped, while any actual DateTime value is written as-is.
            if (KayitTarihi.HasValue)
            {
                dal.KayitTarihi = KayitTarihi.Value;
            }

            if (KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = KayitYapanKul;
            }

            if (DuzeltmeTarihi.HasValue)
            {
                dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
            }

            if (DuzeltmeYapanKul.isAssigned())
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }

            if (Ingisim.isAssigned())
            {
                dal.Ingisim = Ingisim;
            }

            // An explicit 0 is written. For example, Birim_Maliyet = 0.0 has HasValue true and
            // sets dal.Birim_Maliyet to 0, while Birim_Maliyet = null leaves it untouched.
            if (Birim_Maliyet.HasValue)
            {
                dal.Birim_Maliyet = Birim_Maliyet.Value;
            }

            if (Kull1N.HasValue)
            {
                dal.Kull1N = Kull1N.Value;
            }

            if (Kull2N.HasValue)
            {
                dal.Kull2N = Kull2N.Value;
            }

            if (Kull3N.HasValue)
            {
                dal.Kull3N = Kull3N.Value;
            }

            if (Kull4N.HasValue)
            {
                dal.Kull4N = Kull4N.Value;
            }

            if (Kull5N.HasValue)
            {
                dal.Kull5N = Kull5N.Value;
            }

            if (Kull6N.HasValue)
            {
                dal.Kull6N = Kull6N.Value;
            }

            if (Kull7N.HasValue)
            {
                dal.Kull7N = Kull7N.Value;
            }

            if (Kull8N.HasValue)
            {
                dal.Kull8N = Kull8N.Value;
            }

            // String slots use the same isAssigned() gate as the other strings. A value failing
            // that check never reaches the COM object.
            if (Kull1S.isAssigned())
            {
                dal.Kull1S = Kull1S;
            }

            if (Kull2S.isAssigned())
            {
                dal.Kull2S = Kull2S;
            }

            if (Kull3S.isAssigned())
            {
                dal.Kull3S = Kull3S;
            }

            if (Kull4S.isAssigned())
            {
                dal.Kull4S = Kull4S;
            }

            if (Kull5S.isAssigned())
            {
                dal.Kull5S = Kull5S;
            }

            if (Kull6S.isAssigned())
            {
                dal.Kull6S = Kull6S;
            }

            if (Kull7S.isAssigned())
            {
                dal.Kull7S = Kull7S;
            }

            if (Kull8S.isAssigned())
            {
                dal.Kull8S = Kull8S;
            }

            if (Son_Satal_Fiat.HasValue)
            {
                dal.Son_Satal_Fiat = Son_Satal_Fiat.Value;
            }

            if (Son_Satal_Tar.HasValue)
            {
                dal.Son_Satal_Tar = Son_Satal_Tar.Value;
            }

            if (S_Yedek1.isAssigned())
            {
                dal.S_Yedek1 = S_Yedek1;
            }

            if (S_Yedek2.isAssigned())
            {
                dal.S_Yedek2 = S_Yedek2;
            }

            if (F_Yedek1.HasValue)
            {
                dal.F_Yedek1 = F_Yedek1.Value;
            }

            if (F_Yedek2.HasValue)
            {
                dal.F_Yedek2 = F_Yedek2.Value;
            }

            if (C_Yedek1.isAssigned())
            {
                dal.C_Yedek1 = C_Yedek1;
            }

            if (C_Yedek2.isAssigned())
            {
                dal.C_Yedek2 = C_Yedek2;
            }

            // The integer Yedek fields follow the nullable rule: 0 is written, null is skipped.
            if (B_Yedek1.HasValue)
            {
                dal.B_Yedek1 = B_Yedek1.Value;
            }

            if (I_Yedek1.HasValue)
            {
                dal.I_Yedek1 = I_Yedek1.Value;
            }

            if (L_Yedek1.HasValue)
            {
                dal.L_Yedek1 = L_Yedek1.Value;
            }

            if (Sonsattar.HasValue)
            {
                dal.Sonsattar = Sonsattar.Value;
            }

            if (Dagitici_Kodu.isAssigned())
            {
                dal.Dagitici_Kodu = Dagitici_Kodu;
            }

            if (CURBIRIM_MALIYET.HasValue)
            {
                dal.CURBIRIM_MALIYET = CURBIRIM_MALIYET.Value;
            }

            if (AmbarMasraf.isAssigned())
            {
                dal.AmbarMasraf = AmbarMasraf;
            }

            if (AmbarCikisyeri.isAssigned())
            {
                dal.AmbarCikisyeri = AmbarCikisyeri;
            }

            if (OtvKod.isAssigned())
            {
                dal.OtvKod = OtvKod;
            }

            if (Mensei.isAssigned())
            {
                dal.Mensei = Mensei;
            }

            // This is the final field. Name and Meta are never written by this method.
            if (RISKLIMALKODU.isAssigned())
            {
                dal.RISKLIMALKODU = RISKLIMALKODU;
            }
        }

        /// <summary>
        /// Same gating as ToCom, plus a comparison with the COM object's current value, so only
        /// real changes are assigned. Each comparison reads the property from dal before writing
        /// it.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.StokEkBilgi dal)
        {
            // String != in C# is an ordinal, case-sensitive comparison. For example, "abc" against
            // "ABC" counts as different and is written.
            if (Stok_Kodu.isAssigned() && Stok_Kodu != dal.Stok_Kodu)
            {
                dal.Stok_Kodu = Stok_Kodu;
            }

            if (Tur.isAssigned() && Tur != dal.Tur)
            {
                dal.Tur = Tur;
            }

            if (Mgrup.isAssigned() && Mgrup != dal.Mgrup)
            {
                dal.Mgrup = Mgrup;
            }

            // DateTime comparison is exact to the tick. A value that differs only in its time part
            // still counts as a change and is written.
            if (KayitTarihi.HasValue && KayitTarihi.Value != dal.KayitTarihi)
            {
                dal.KayitTarihi = KayitTarihi.Value;
            }

            if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul)
            {
                dal.KayitYapanKul = KayitYapanKul;
            }

            if (DuzeltmeTarihi.HasValue && DuzeltmeTarihi.Value != dal.DuzeltmeTarihi)
            {
                dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
            }

            if (DuzeltmeYapanKul.isAssigned() && DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }

            if (Ingisim.isAssigned() && Ingisim != dal.Ingisim)
            {
                dal.Ingisim = Ingisim;
            }

            // Doubles are compared exactly. For example, 5.0 against 5.0 skips the write and 5.5
            // against 5.0 writes it, but two values that differ only by rounding noise are treated
            // as different.
            if (Birim_Maliyet.HasValue && Birim_Maliyet.Value != dal.Birim_Maliyet)
            {
                dal.Birim_Maliyet = Birim_Maliyet.Value;
            }

            if (Kull1N.HasValue && Kull1N.Value != dal.Kull1N)
            {
                dal.Kull1N = Kull1N.Value;
            }

            if (Kull2N.HasValue && Kull2N.Value != dal.Kull2N)
            {
                dal.Kull2N = Kull2N.Value;
            }

            if (Kull3N.HasValue && Kull3N.Value != dal.Kull3N)
            {
                dal.Kull3N = Kull3N.Value;
            }

            if (Kull4N.HasValue && Kull4N.Value != dal.Kull4N)
            {
                dal.Kull4N = Kull4N.Value;
            }

            if (Kull5N.HasValue && Kull5N.Value != dal.Kull5N)
            {
                dal.Kull5N = Kull5N.Value;
            }

            if (Kull6N.HasValue && Kull6N.Value != dal.Kull6N)
            {
                dal.Kull6N = Kull6N.Value;
            }

            if (Kull7N.HasValue && Kull7N.Value != dal.Kull7N)
            {
                dal.Kull7N = Kull7N.Value;
            }

            if (Kull8N.HasValue && Kull8N.Value != dal.Kull8N)
            {
                dal.Kull8N = Kull8N.Value;
            }

            // A null COM value always differs from an assigned model string, so such a slot is
            // always written.
            if (Kull1S.isAssigned() && Kull1S != dal.Kull1S)
            {
                dal.Kull1S = Kull1S;
            }

            if (Kull2S.isAssigned() && Kull2S != dal.Kull2S)
            {
                dal.Kull2S = Kull2S;
            }

            if (Kull3S.isAssigned() && Kull3S != dal.Kull3S)
            {
                dal.Kull3S = Kull3S;
            }

            if (Kull4S.isAssigned() && Kull4S != dal.Kull4S)
            {
                dal.Kull4S = Kull4S;
            }

            if (Kull5S.isAssigned() && Kull5S != dal.Kull5S)
            {
                dal.Kull5S = Kull5S;
            }

            if (Kull6S.isAssigned() && Kull6S != dal.Kull6S)
            {
                dal.Kull6S = Kull6S;
            }

            if (Kull7S.isAssigned() && Kull7S != dal.Kull7S)
            {
                dal.Kull7S = Kull7S;
            }

            if (Kull8S.isAssigned() && Kull8S != dal.Kull8S)
            {
                dal.Kull8S = Kull8S;
            }

            if (Son_Satal_Fiat.HasValue && Son_Satal_Fiat.Value != dal.Son_Satal_Fiat)
            {
                dal.Son_Satal_Fiat = Son_Satal_Fiat.Value;
            }

            if (Son_Satal_Tar.HasValue && Son_Satal_Tar.Value != dal.Son_Satal_Tar)
            {
                dal.Son_Satal_Tar = Son_Satal_Tar.Value;
            }

            if (S_Yedek1.isAssigned() && S_Yedek1 != dal.S_Yedek1)
            {
                dal.S_Yedek1 = S_Yedek1;
            }

            if (S_Yedek2.isAssigned() && S_Yedek2 != dal.S_Yedek2)
            {
                dal.S_Yedek2 = S_Yedek2;
            }

            if (F_Yedek1.HasValue && F_Yedek1.Value != dal.F_Yedek1)
            {
                dal.F_Yedek1 = F_Yedek1.Value;
            }

            if (F_Yedek2.HasValue && F_Yedek2.Value != dal.F_Yedek2)
            {
                dal.F_Yedek2 = F_Yedek2.Value;
            }

            if (C_Yedek1.isAssigned() && C_Yedek1 != dal.C_Yedek1)
            {
                dal.C_Yedek1 = C_Yedek1;
            }

            if (C_Yedek2.isAssigned() && C_Yedek2 != dal.C_Yedek2)
            {
                dal.C_Yedek2 = C_Yedek2;
            }

            // The int? Yedek fields compare the unwrapped value. For example, B_Yedek1 = 0 against
            // a current 0 skips the write, and 1 against 0 writes it.
            if (B_Yedek1.HasValue && B_Yedek1.Value != dal.B_Yedek1)
            {
                dal.B_Yedek1 = B_Yedek1.Value;
            }

            if (I_Yedek1.HasValue && I_Yedek1.Value != dal.I_Yedek1)
            {
                dal.I_Yedek1 = I_Yedek1.Value;
            }

            if (L_Yedek1.HasValue && L_Yedek1.Value != dal.L_Yedek1)
            {
                dal.L_Yedek1 = L_Yedek1.Value;
            }

            if (Sonsattar.HasValue && Sonsattar.Value != dal.Sonsattar)
            {
                dal.Sonsattar = Sonsattar.Value;
            }

            if (Dagitici_Kodu.isAssigned() && Dagitici_Kodu != dal.Dagitici_Kodu)
            {
                dal.Dagitici_Kodu = Dagitici_Kodu;
            }

            if (CURBIRIM_MALIYET.HasValue && CURBIRIM_MALIYET.Value != dal.CURBIRIM_MALIYET)
            {
                dal.CURBIRIM_MALIYET = CURBIRIM_MALIYET.Value;
            }

            if (AmbarMasraf.isAssigned() && AmbarMasraf != dal.AmbarMasraf)
            {
                dal.AmbarMasraf = AmbarMasraf;
            }

            if (AmbarCikisyeri.isAssigned() && AmbarCikisyeri != dal.AmbarCikisyeri)
            {
                dal.AmbarCikisyeri = AmbarCikisyeri;
            }

            if (OtvKod.isAssigned() && OtvKod != dal.OtvKod)
            {
                dal.OtvKod = OtvKod;
            }

            if (Mensei.isAssigned() && Mensei != dal.Mensei)
            {
                dal.Mensei = Mensei;
            }

            // This is the last comparison. As in ToCom, Name and Meta play no part here.
            if (RISKLIMALKODU.isAssigned() && RISKLIMALKODU != dal.RISKLIMALKODU)
            {
                dal.RISKLIMALKODU = RISKLIMALKODU;
            }
        }

        /// <summary>
        /// Fills this model from a DataRow, touching only properties whose names are keys in the
        /// shared attribute table. Properties without an entry keep whatever value they had before
        /// the call.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // This builds the shared table lazily on the first call from any instance. Later calls
            // from other instances reuse it.
            if (table.isNotAssigned())
            {
                // The table is keyed by property name, which is why each lookup below uses the C#
                // name (for example "Stok_Kodu") rather than the column name in the attribute.
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // ModelCommon.GetValue reads the row using the attribute entry for this property. The
            // result is assigned straight to the typed property.
            if (table.ContainsKey("Stok_Kodu"))
            {
                Stok_Kodu = ModelCommon.GetValue(rs, table["Stok_Kodu"]);
            }
            if (table.ContainsKey("Tur"))
            {
                Tur = ModelCommon.GetValue(rs, table["Tur"]);
            }
            if (table.ContainsKey("Mgrup"))
            {
                Mgrup = ModelCommon.GetValue(rs, table["Mgrup"]);
            }
            // Date reads sit inside try/catch, so a value that cannot be read or assigned as
            // DateTime? leaves the field null and the remaining fields are still read.
            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
            }
            catch
            {
                // This resets KayitTarihi to null even if it held a value before the call.
                KayitTarihi = null;
            }
            if (table.ContainsKey("KayitYapanKul"))
            {
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }
            try
            {
                if (table.ContainsKey("DuzeltmeTarihi"))
                {
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
                }
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            if (table.ContainsKey("DuzeltmeYapanKul"))
            {
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            }
            if (table.ContainsKey("Ingisim"))
            {
                Ingisim = ModelCommon.GetValue(rs, table["Ingisim"]);
            }
            // Non-date fields have no guard. A failure here propagates and leaves every later
            // property unread.
            if (table.ContainsKey("Birim_Maliyet"))
            {
                Birim_Maliyet = ModelCommon.GetValue(rs, table["Birim_Maliyet"]);
            }
            if (table.ContainsKey("Kull1N"))
            {
                Kull1N = ModelCommon.GetValue(rs, table["Kull1N"]);
            }
            if (table.ContainsKey("Kull2N"))
            {
                Kull2N = ModelCommon.GetValue(rs, table["Kull2N"]);
            }
            if (table.ContainsKey("Kull3N"))
            {
                Kull3N = ModelCommon.GetValue(rs, table["Kull3N"]);
            }
            if (table.ContainsKey("Kull4N"))
            {
                Kull4N = ModelCommon.GetValue(rs, table["Kull4N"]);
            }
            if (table.ContainsKey("Kull5N"))
            {
                Kull5N = ModelCommon.GetValue(rs, table["Kull5N"]);
            }
            if (table.ContainsKey("Kull6N"))
            {
                Kull6N = ModelCommon.GetValue(rs, table["Kull6N"]);
            }
            if (table.ContainsKey("Kull7N"))
            {
                Kull7N = ModelCommon.GetValue(rs, table["Kull7N"]);
            }
            if (table.ContainsKey("Kull8N"))
            {
                Kull8N = ModelCommon.GetValue(rs, table["Kull8N"]);
            }
            if (table.ContainsKey("Kull1S"))
            {
                Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]);
            }
            if (table.ContainsKey("Kull2S"))
            {
                Kull2S = ModelCommon.GetValue(rs, table["Kull2S"]);
            }
            if (table.ContainsKey("Kull3S"))
            {
                Kull3S = ModelCommon.GetValue(rs, table["Kull3S"]);
            }
            if (table.ContainsKey("Kull4S"))
            {
                Kull4S = ModelCommon.GetValue(rs, table["Kull4S"]);
            }
            if (table.ContainsKey("Kull5S"))
            {
                Kull5S = ModelCommon.GetValue(rs, table["Kull5S"]);
            }
            if (table.ContainsKey("Kull6S"))
            {
                Kull6S = ModelCommon.GetValue(rs, table["Kull6S"]);
            }
            if (table.ContainsKey("Kull7S"))
            {
                Kull7S = ModelCommon.GetValue(rs, table["Kull7S"]);
            }
            if (table.ContainsKey("Kull8S"))
            {
                Kull8S = ModelCommon.GetValue(rs, table["Kull8S"]);
            }
            if (table.ContainsKey("Son_Satal_Fiat"))
            {
                Son_Satal_Fiat = ModelCommon.GetValue(rs, table["Son_Satal_Fiat"]);
            }
            // This is the same date guard, applied to Son_Satal_Tar.
            try
            {
                if (table.ContainsKey("Son_Satal_Tar"))
                {
                    Son_Satal_Tar = ModelCommon.GetValue(rs, table["Son_Satal_Tar"]);
                }
            }
            catch
            {
                Son_Satal_Tar = null;
            }
            if (table.ContainsKey("S_Yedek1"))
            {
                S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            }
            if (table.ContainsKey("S_Yedek2"))
            {
                S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            }
            if (table.ContainsKey("F_Yedek1"))
            {
                F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            }
            if (table.ContainsKey("F_Yedek2"))
            {
                F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            }
            if (table.ContainsKey("C_Yedek1"))
            {
                C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            }
            if (table.ContainsKey("C_Yedek2"))
            {
                C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            }
            if (table.ContainsKey("B_Yedek1"))
            {
                B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            }
            if (table.ContainsKey("I_Yedek1"))
            {
                I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            }
            if (table.ContainsKey("L_Yedek1"))
            {
                L_Yedek1 = ModelCommon.GetValue(rs, table["L_Yedek1"]);
            }
            // This is the last guarded date read. After it, the remaining fields are read without
            // exception handling.
            try
            {
                if (table.ContainsKey("Sonsattar"))
                {
                    Sonsattar = ModelCommon.GetValue(rs, table["Sonsattar"]);
                }
            }
            catch
            {
                Sonsattar = null;
            }
            if (table.ContainsKey("Dagitici_Kodu"))
            {
                Dagitici_Kodu = ModelCommon.GetValue(rs, table["Dagitici_Kodu"]);
            }
            if (table.ContainsKey("CURBIRIM_MALIYET"))
            {
                CURBIRIM_MALIYET = ModelCommon.GetValue(rs, table["CURBIRIM_MALIYET"]);
            }
            if (table.ContainsKey("AmbarMasraf"))
            {
                AmbarMasraf = ModelCommon.GetValue(rs, table["AmbarMasraf"]);
            }
            if (table.ContainsKey("AmbarCikisyeri"))
            {
                AmbarCikisyeri = ModelCommon.GetValue(rs, table["AmbarCikisyeri"]);
            }
            if (table.ContainsKey("OtvKod"))
            {
                OtvKod = ModelCommon.GetValue(rs, table["OtvKod"]);
            }
            if (table.ContainsKey("Mensei"))
            {
                Mensei = ModelCommon.GetValue(rs, table["Mensei"]);
            }
            // This is the final lookup. Meta and Name are never read from the row.
            if (table.ContainsKey("RISKLIMALKODU"))
            {
                RISKLIMALKODU = ModelCommon.GetValue(rs, table["RISKLIMALKODU"]);
            }
        }
    }
}
