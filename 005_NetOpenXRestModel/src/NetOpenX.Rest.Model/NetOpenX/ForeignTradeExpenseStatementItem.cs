/*
 * Maps one foreign-trade expense statement line between a JSON-serializable shape and the
 * NetOpenX50 DisTicMasrafDekontKalem object, and also fills it from query results.
 * ToJson(DisTicMasrafDekontKalem) copies every scalar field out of the object, plus the nested
 * distribution when present. ToCom and ToComUpdated write back only the fields that carry a value,
 * and ToComUpdated writes a field only when it differs from the object's current value. The NetRS
 * and DataRow overloads of ToJson fill properties through a static property-to-column table that
 * is built on first use and shared by every instance. Because the properties are nullable and
 * nulls are left out of serialized JSON, a missing value means "leave unchanged" when data goes
 * back to the object.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using System.Data;
using NetOpenX50;
using static NetOpenX.Rest.Utils.UtiliyExtentions;
using static NetOpenX.Rest.Core.Models.ModelCommon;
using static NetOpenX50.TDekontTip;
using static NetOpenX50.TBFormTipi;
namespace NetOpenX.Rest.Model.NetOpenX {
    /// <summary>
    /// Implements IModel; all state is the public properties below plus the shared static column
    /// table. Property names match the NetOpenX50 object's member names one to one, so a field
    /// added here has to be added by hand to each of the four mapping methods.
    /// </summary>
    public class ForeignTradeExpenseStatementItem : IModel {
        /// <summary>
        /// Meta is never read or written by any method here; it only rides along in the JSON.
        /// NullValueHandling.Ignore on each property makes Newtonsoft.Json drop the property from
        /// output when it is null, so a client sees only the fields that were filled.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariBankaKodu {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MasrafKodu {
            get;
            set;
        }
        /// <summary>
        /// Holds a JSON-side enum that mirrors TDekontTip. Conversion in both directions goes
        /// through ToJEnum plus a cast, so the two enums must stay aligned value for value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDekontTip? DekontTipi {
            get;
            set;
        }
        /// <summary>
        /// Like DekontTipi, this JSON-side enum pairs with TBFormTipi through ToJEnum plus a cast
        /// in every mapping method.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBFormTipi? BFormTipi {
            get;
            set;
        }
        /// <summary>
        /// Tarih and VadeTarihi are the only properties whose reads and writes are wrapped in
        /// try/catch everywhere. On write failure a method sets them to DateTime.MinValue, and on
        /// read failure it sets them to null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeTarihi {
            get;
            set;
        }
        /// <summary>
        /// Nullable so that "not sent" (null) can be told apart from false. Only a non-null value
        /// is written back by ToCom or ToComUpdated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IndirilecekKDV {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFormCariKodu {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MasrafFaturaNo {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXPORTREFNO {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FaturaNo {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TevkifatKodu {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTuru {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama1 {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama2 {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama3 {
            get;
            set;
        }
        /// <summary>
        /// Plain int on the JSON side, passed through unchanged in both directions with no enum
        /// conversion.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZTIP {
            get;
            set;
        }
        /// <summary>
        /// All Double? amounts and rates are compared and copied as raw doubles, with no rounding
        /// anywhere in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? DovizTutar {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Tutar {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KdvTutar {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Miktar {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? StopajOran {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajMuhKod {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SsdfOran {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SSDFMuhKod {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? StopajTutar {
            get;
            set;
        }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SSDFTutar {
            get;
            set;
        }
        /// <summary>
        /// Nested object filled only by ToJson(DisTicMasrafDekontKalem). ToCom, ToComUpdated and
        /// both row readers do not touch it, so changes made to it on the JSON side do not reach
        /// the object through these methods.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ForeignTradeStatementDistribution MasrafDagitim {
            get;
            set;
        }
        /// <summary>
        /// Declared after MasrafDagitim but handled like the other doubles. Each mapping method
        /// also processes it last.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KdvOran {
            get;
            set;
        }

        /// <summary>
        /// Snapshot of the object into this model: scalar fields are overwritten unconditionally,
        /// so a value already set here is replaced even when the object's field is empty.
        /// </summary>
        public void ToJson(DisTicMasrafDekontKalem dal) {
            CariBankaKodu = dal.CariBankaKodu;
            MasrafKodu = dal.MasrafKodu;
            // Any failure in ToJEnum or in the cast leaves DekontTipi null instead of aborting the
            // whole copy. The same holds for BFormTipi on the next line.
            try { DekontTipi = (JTDekontTip?)(dal.DekontTipi).ToJEnum(); } catch { DekontTipi = null; }
            try { BFormTipi = (JTBFormTipi?)(dal.BFormTipi).ToJEnum(); } catch { BFormTipi = null; }
            // Reading a date from the object can throw. Catching it per field keeps the other
            // fields copying, and the failed date becomes null, which is then left out of the
            // JSON.
            try { Tarih = dal.Tarih; } catch { Tarih = null; }
            try { VadeTarihi = dal.VadeTarihi; } catch { VadeTarihi = null; }
            // These direct copies have no try/catch, so an exception from any of them stops the
            // method part way, with earlier fields already filled.
            IndirilecekKDV = dal.IndirilecekKDV;
            BFormCariKodu = dal.BFormCariKodu;
            MasrafFaturaNo = dal.MasrafFaturaNo;
            EXPORTREFNO = dal.EXPORTREFNO;
            FaturaNo = dal.FaturaNo;
            TevkifatKodu = dal.TevkifatKodu;
            ReferansKodu = dal.ReferansKodu;
            ProjeKodu = dal.ProjeKodu;
            PlasiyerKodu = dal.PlasiyerKodu;
            BelgeTuru = dal.BelgeTuru;
            Aciklama = dal.Aciklama;
            EkAciklama1 = dal.EkAciklama1;
            EkAciklama2 = dal.EkAciklama2;
            EkAciklama3 = dal.EkAciklama3;
            DOVIZTIP = dal.DOVIZTIP;
            DovizTutar = dal.DovizTutar;
            Tutar = dal.Tutar;
            KdvTutar = dal.KdvTutar;
            Miktar = dal.Miktar;
            StopajOran = dal.StopajOran;
            StopajMuhKod = dal.StopajMuhKod;
            SsdfOran = dal.SsdfOran;
            SSDFMuhKod = dal.SSDFMuhKod;
            StopajTutar = dal.StopajTutar;
            SSDFTutar = dal.SSDFTutar;
            // The distribution is copied only when the object holds one. Otherwise MasrafDagitim
            // keeps whatever it had, which is null on a fresh instance.
            if(dal.MasrafDagitim .isAssigned()) {
                // Reuses an existing MasrafDagitim instance rather than replacing it, so a model
                // that is filled repeatedly keeps the same nested object.
                if(MasrafDagitim == null) {
                    MasrafDagitim = new ForeignTradeStatementDistribution();
                }
                // Delegates the nested fields to ForeignTradeStatementDistribution.ToJson, which
                // receives the object's own distribution member.
                MasrafDagitim.ToJson(dal.MasrafDagitim);
            }
            // KdvOran is copied after the distribution, so if the nested ToJson throws, KdvOran
            // keeps its previous value.
            KdvOran = dal.KdvOran;
        }
        /// <summary>
        /// Writes this model into an existing object as a partial update: each field is assigned
        /// only when it has a value, so null or unassigned properties leave the object's current
        /// data in place. The object is passed by ref, so the caller's variable is the one updated.
        /// </summary>
        public void ToCom(ref DisTicMasrafDekontKalem dal) {
            // Strings are gated by isAssigned, while nullable value types are gated by HasValue.
            // The two checks are not interchangeable when adding fields.
            if(CariBankaKodu.isAssigned()) {
                dal.CariBankaKodu = CariBankaKodu;
            }
            if(MasrafKodu.isAssigned()) {
                dal.MasrafKodu = MasrafKodu;
            }
            // The JSON enum is turned back into TDekontTip by calling ToJEnum on the JSON value
            // and then casting. Unlike ToJson there is no try/catch here, so a conversion failure
            // propagates to the caller.
            if(DekontTipi.HasValue) {
                dal.DekontTipi = (TDekontTip)(DekontTipi.Value.ToJEnum());
            }
            if(BFormTipi.HasValue) {
                dal.BFormTipi = (TBFormTipi)(BFormTipi.Value.ToJEnum());
            }
            // The object's date setter may reject the value. The catch does not touch dal.Tarih,
            // so the object keeps its old date.
            if(Tarih.HasValue) {
                try {
                    dal.Tarih = (Tarih.Value);
                } catch {
                    // The failure is recorded on this model, not on the object: after the call,
                    // Tarih equal to DateTime.MinValue tells the caller the date was not written.
                    Tarih = DateTime.MinValue;
                }
            }
            if(VadeTarihi.HasValue) {
                try {
                    dal.VadeTarihi = (VadeTarihi.Value);
                } catch {
                    VadeTarihi = DateTime.MinValue;
                }
            }
            // A false value is written too; only null is skipped.
            if(IndirilecekKDV.HasValue) {
                dal.IndirilecekKDV = IndirilecekKDV.Value;
            }
            if(BFormCariKodu.isAssigned()) {
                dal.BFormCariKodu = BFormCariKodu;
            }
            if(MasrafFaturaNo.isAssigned()) {
                dal.MasrafFaturaNo = MasrafFaturaNo;
            }
            if(EXPORTREFNO.isAssigned()) {
                dal.EXPORTREFNO = EXPORTREFNO;
            }
            if(FaturaNo.isAssigned()) {
                dal.FaturaNo = FaturaNo;
            }
            if(TevkifatKodu.isAssigned()) {
                dal.TevkifatKodu = TevkifatKodu;
            }
            if(ReferansKodu.isAssigned()) {
                dal.ReferansKodu = ReferansKodu;
            }
            if(ProjeKodu.isAssigned()) {
                dal.ProjeKodu = ProjeKodu;
            }
            if(PlasiyerKodu.isAssigned()) {
                dal.PlasiyerKodu = PlasiyerKodu;
            }
            if(BelgeTuru.isAssigned()) {
                dal.BelgeTuru = BelgeTuru;
            }
            if(Aciklama.isAssigned()) {
                dal.Aciklama = Aciklama;
            }
            if(EkAciklama1.isAssigned()) {
                dal.EkAciklama1 = EkAciklama1;
            }
            if(EkAciklama2.isAssigned()) {
                dal.EkAciklama2 = EkAciklama2;
            }
            if(EkAciklama3.isAssigned()) {
                dal.EkAciklama3 = EkAciklama3;
            }
            // Zero is written like any other value. For example, Tutar = 0 overwrites an object
            // amount of 250, while Tutar = null leaves 250.
            if(DOVIZTIP.HasValue) {
                dal.DOVIZTIP = DOVIZTIP.Value;
            }
            if(DovizTutar.HasValue) {
                dal.DovizTutar = DovizTutar.Value;
            }
            if(Tutar.HasValue) {
                dal.Tutar = Tutar.Value;
            }
            if(KdvTutar.HasValue) {
                dal.KdvTutar = KdvTutar.Value;
            }
            if(Miktar.HasValue) {
                dal.Miktar = Miktar.Value;
            }
            if(StopajOran.HasValue) {
                dal.StopajOran = StopajOran.Value;
            }
            if(StopajMuhKod.isAssigned()) {
                dal.StopajMuhKod = StopajMuhKod;
            }
            if(SsdfOran.HasValue) {
                dal.SsdfOran = SsdfOran.Value;
            }
            if(SSDFMuhKod.isAssigned()) {
                dal.SSDFMuhKod = SSDFMuhKod;
            }
            if(StopajTutar.HasValue) {
                dal.StopajTutar = StopajTutar.Value;
            }
            if(SSDFTutar.HasValue) {
                dal.SSDFTutar = SSDFTutar.Value;
            }
            // The last step; MasrafDagitim has no write-back step here.
            if(KdvOran.HasValue) {
                dal.KdvOran = KdvOran.Value;
            }
        }
        /// <summary>
        /// Same partial update as ToCom, but each field is assigned only when the new value differs
        /// from the object's current one. This avoids setter calls for unchanged fields and gives
        /// dates a second attempt on a specific error.
        /// </summary>
        public void ToComUpdated(ref DisTicMasrafDekontKalem dal) {
            // Compares with C#'s string !=, which is ordinal and case-sensitive. For example,
            // "abc" against "ABC" counts as different and is written, while an identical string is
            // skipped.
            if(CariBankaKodu.isAssigned() && CariBankaKodu != dal.CariBankaKodu) {
                dal.CariBankaKodu = CariBankaKodu;
            }
            if(MasrafKodu.isAssigned() && MasrafKodu != dal.MasrafKodu) {
                dal.MasrafKodu = MasrafKodu;
            }
            // The converted enum is computed twice, once for the comparison and once for the
            // assignment. Both use the same ToJEnum-and-cast path as ToCom.
            if(DekontTipi.HasValue) {
                if((TDekontTip)(DekontTipi.Value.ToJEnum()) != dal.DekontTipi) {
                    dal.DekontTipi = (TDekontTip)(DekontTipi.Value.ToJEnum());
                }
            }
            if(BFormTipi.HasValue) {
                if((TBFormTipi)(BFormTipi.Value.ToJEnum()) != dal.BFormTipi) {
                    dal.BFormTipi = (TBFormTipi)(BFormTipi.Value.ToJEnum());
                }
            }
            // The try covers both reading dal.Tarih for the comparison and the assignment, so a
            // failure in either lands in the catch.
            if(Tarih.HasValue) {
                try {
                    // DateTime != compares ticks, so two dates that differ only in time of day
                    // still count as different and are written.
                    if(Tarih.Value != dal.Tarih) {
                        dal.Tarih = (Tarih.Value);
                    }
                } catch(Exception ex) {
                    // Matched by exact message text. When the failure has this message, the
                    // assignment is tried once more without the comparison, so a stored date that
                    // cannot be read for comparing does not block writing a new one. Any other
                    // wording goes to the else branch.
                    if(ex.Message == "Not a legal OleAut date.") {
                        try {
                            dal.Tarih = (Tarih.Value);
                        } catch {
                            Tarih = DateTime.MinValue;
                        }
                    } else {
                        // As in ToCom, the object's date is left as it was and the model's Tarih
                        // is set to DateTime.MinValue to mark the failed write.
                        Tarih = DateTime.MinValue;
                    }
                }
            }
            // Same read-compare-retry sequence as Tarih, applied to VadeTarihi with its own
            // independent fallback.
            if(VadeTarihi.HasValue) {
                try {
                    if(VadeTarihi.Value != dal.VadeTarihi) {
                        dal.VadeTarihi = (VadeTarihi.Value);
                    }
                } catch(Exception ex) {
                    if(ex.Message == "Not a legal OleAut date.") {
                        try {
                            dal.VadeTarihi = (VadeTarihi.Value);
                        } catch {
                            VadeTarihi = DateTime.MinValue;
                        }
                    } else {
                        VadeTarihi = DateTime.MinValue;
                    }
                }
            }
            // Booleans compare by value, so sending the value the object already holds causes no
            // write.
            if(IndirilecekKDV.HasValue) {
                if(IndirilecekKDV.Value != dal.IndirilecekKDV) {
                    dal.IndirilecekKDV = IndirilecekKDV.Value;
                }
            }
            if(BFormCariKodu.isAssigned() && BFormCariKodu != dal.BFormCariKodu) {
                dal.BFormCariKodu = BFormCariKodu;
            }
            if(MasrafFaturaNo.isAssigned() && MasrafFaturaNo != dal.MasrafFaturaNo) {
                dal.MasrafFaturaNo = MasrafFaturaNo;
            }
            if(EXPORTREFNO.isAssigned() && EXPORTREFNO != dal.EXPORTREFNO) {
                dal.EXPORTREFNO = EXPORTREFNO;
            }
            if(FaturaNo.isAssigned() && FaturaNo != dal.FaturaNo) {
                dal.FaturaNo = FaturaNo;
            }
            if(TevkifatKodu.isAssigned() && TevkifatKodu != dal.TevkifatKodu) {
                dal.TevkifatKodu = TevkifatKodu;
            }
            if(ReferansKodu.isAssigned() && ReferansKodu != dal.ReferansKodu) {
                dal.ReferansKodu = ReferansKodu;
            }
            if(ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu) {
                dal.ProjeKodu = ProjeKodu;
            }
            if(PlasiyerKodu.isAssigned() && PlasiyerKodu != dal.PlasiyerKodu) {
                dal.PlasiyerKodu = PlasiyerKodu;
            }
            if(BelgeTuru.isAssigned() && BelgeTuru != dal.BelgeTuru) {
                dal.BelgeTuru = BelgeTuru;
            }
            if(Aciklama.isAssigned() && Aciklama != dal.Aciklama) {
                dal.Aciklama = Aciklama;
            }
            if(EkAciklama1.isAssigned() && EkAciklama1 != dal.EkAciklama1) {
                dal.EkAciklama1 = EkAciklama1;
            }
            if(EkAciklama2.isAssigned() && EkAciklama2 != dal.EkAciklama2) {
                dal.EkAciklama2 = EkAciklama2;
            }
            if(EkAciklama3.isAssigned() && EkAciklama3 != dal.EkAciklama3) {
                dal.EkAciklama3 = EkAciklama3;
            }
            // The value-type fields from here on need both checks: HasValue to honour "not sent",
            // and != to skip writes when nothing changed.
            if(DOVIZTIP.HasValue) {
                if(DOVIZTIP.Value != dal.DOVIZTIP) {
                    dal.DOVIZTIP = DOVIZTIP.Value;
                }
            }
            // Doubles use exact != comparison. For example, 0.1 + 0.2 against a stored 0.3
            // compares as different and is rewritten, while an identical bit pattern is skipped.
            if(DovizTutar.HasValue) {
                if(DovizTutar.Value != dal.DovizTutar) {
                    dal.DovizTutar = DovizTutar.Value;
                }
            }
            if(Tutar.HasValue) {
                if(Tutar.Value != dal.Tutar) {
                    dal.Tutar = Tutar.Value;
                }
            }
            if(KdvTutar.HasValue) {
                if(KdvTutar.Value != dal.KdvTutar) {
                    dal.KdvTutar = KdvTutar.Value;
                }
            }
            if(Miktar.HasValue) {
                if(Miktar.Value != dal.Miktar) {
                    dal.Miktar = Miktar.Value;
                }
            }
            if(StopajOran.HasValue) {
                if(StopajOran.Value != dal.StopajOran) {
                    dal.StopajOran = StopajOran.Value;
                }
            }
            if(StopajMuhKod.isAssigned() && StopajMuhKod != dal.StopajMuhKod) {
                dal.StopajMuhKod = StopajMuhKod;
            }
            if(SsdfOran.HasValue) {
                if(SsdfOran.Value != dal.SsdfOran) {
                    dal.SsdfOran = SsdfOran.Value;
                }
            }
            if(SSDFMuhKod.isAssigned() && SSDFMuhKod != dal.SSDFMuhKod) {
                dal.SSDFMuhKod = SSDFMuhKod;
            }
            if(StopajTutar.HasValue) {
                if(StopajTutar.Value != dal.StopajTutar) {
                    dal.StopajTutar = StopajTutar.Value;
                }
            }
            if(SSDFTutar.HasValue) {
                if(SSDFTutar.Value != dal.SSDFTutar) {
                    dal.SSDFTutar = SSDFTutar.Value;
                }
            }
            // The last field; as in ToCom, MasrafDagitim is not compared or written.
            if(KdvOran.HasValue) {
                if(KdvOran.Value != dal.KdvOran) {
                    dal.KdvOran = KdvOran.Value;
                }
            }
        }
        /// <summary>
        /// Maps property names to column metadata and is used by both row-reading ToJson overloads.
        /// It is static, so one table serves every instance; whichever overload runs first builds
        /// it from GetType(), and later calls reuse it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// Fills properties from the current row of a NetRS result. A property is set only when the
        /// class maps it to a column and that column exists in this result, so absent columns leave
        /// earlier values in place.
        /// </summary>
        public void ToJson(NetRS rs) {
            JXCLassPropertyAttribute cp = null;
            // The result's column names are collected once up front and then checked for each
            // property, so results with only some of the columns are handled without errors.
            var currentCols = ColumnNames(rs);
            // Lazy first-time build of the shared table. Every later call, from either overload,
            // skips it.
            if(table.isNotAssigned()) {
                table = GetClassAllProperty(GetType());
            }
            // cp is reused for each property. It is reset to null when the table has no entry, so
            // the guard below never acts on the previous property's mapping.
            cp = table.ContainsKey("CariBankaKodu") ? table["CariBankaKodu"] : null;
            // Both conditions must hold. For example, if the table maps Tutar to a column the
            // current query did not select, Tutar keeps its prior value, which is null on a fresh
            // instance.
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                CariBankaKodu = GetValue(rs, cp);
            }
            cp = table.ContainsKey("MasrafKodu") ? table["MasrafKodu"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                MasrafKodu = GetValue(rs, cp);
            }
            cp = table.ContainsKey("DekontTipi") ? table["DekontTipi"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                // The raw value is turned into text with ToString before
                // ModelExtentions.JTDekontTipValue parses it into the JSON enum, so non-string
                // column values are accepted here. The BFormTipi step below works the same way.
                DekontTipi = ModelExtentions.JTDekontTipValue((string)(GetValue(rs, cp)).ToString());
            }
            cp = table.ContainsKey("BFormTipi") ? table["BFormTipi"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                BFormTipi = ModelExtentions.JTBFormTipiValue((string)(GetValue(rs, cp)).ToString());
            }
            // Only the two dates get a try block. It also covers the table lookup, and any failure
            // sets Tarih to null instead of keeping its old value.
            try {
                cp = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                    Tarih = GetValue(rs, cp);
                }
            } catch {
                // A null date is left out of serialized JSON, so a bad column value shows up as a
                // missing field rather than an error.
                Tarih = null;
            }
            try {
                cp = table.ContainsKey("VadeTarihi") ? table["VadeTarihi"] : null;
                if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                    VadeTarihi = GetValue(rs, cp);
                }
            } catch {
                VadeTarihi = null;
            }
            // The remaining steps follow one pattern: look up the mapping, check the column
            // exists, assign. The assignment converts GetValue's result to the property's type,
            // and a failed conversion throws, since these steps have no catch.
            cp = table.ContainsKey("IndirilecekKDV") ? table["IndirilecekKDV"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                IndirilecekKDV = GetValue(rs, cp);
            }
            cp = table.ContainsKey("BFormCariKodu") ? table["BFormCariKodu"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                BFormCariKodu = GetValue(rs, cp);
            }
            cp = table.ContainsKey("MasrafFaturaNo") ? table["MasrafFaturaNo"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                MasrafFaturaNo = GetValue(rs, cp);
            }
            cp = table.ContainsKey("EXPORTREFNO") ? table["EXPORTREFNO"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                EXPORTREFNO = GetValue(rs, cp);
            }
            cp = table.ContainsKey("FaturaNo") ? table["FaturaNo"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                FaturaNo = GetValue(rs, cp);
            }
            cp = table.ContainsKey("TevkifatKodu") ? table["TevkifatKodu"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                TevkifatKodu = GetValue(rs, cp);
            }
            cp = table.ContainsKey("ReferansKodu") ? table["ReferansKodu"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                ReferansKodu = GetValue(rs, cp);
            }
            cp = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                ProjeKodu = GetValue(rs, cp);
            }
            cp = table.ContainsKey("PlasiyerKodu") ? table["PlasiyerKodu"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                PlasiyerKodu = GetValue(rs, cp);
            }
            cp = table.ContainsKey("BelgeTuru") ? table["BelgeTuru"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                BelgeTuru = GetValue(rs, cp);
            }
            cp = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                Aciklama = GetValue(rs, cp);
            }
            cp = table.ContainsKey("EkAciklama1") ? table["EkAciklama1"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                EkAciklama1 = GetValue(rs, cp);
            }
            cp = table.ContainsKey("EkAciklama2") ? table["EkAciklama2"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                EkAciklama2 = GetValue(rs, cp);
            }
            cp = table.ContainsKey("EkAciklama3") ? table["EkAciklama3"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                EkAciklama3 = GetValue(rs, cp);
            }
            cp = table.ContainsKey("DOVIZTIP") ? table["DOVIZTIP"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                // DOVIZTIP is an int? on this side; the column value must convert to int at the
                // assignment.
                DOVIZTIP = GetValue(rs, cp);
            }
            cp = table.ContainsKey("DovizTutar") ? table["DovizTutar"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                DovizTutar = GetValue(rs, cp);
            }
            cp = table.ContainsKey("Tutar") ? table["Tutar"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                Tutar = GetValue(rs, cp);
            }
            cp = table.ContainsKey("KdvTutar") ? table["KdvTutar"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                KdvTutar = GetValue(rs, cp);
            }
            cp = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                Miktar = GetValue(rs, cp);
            }
            cp = table.ContainsKey("StopajOran") ? table["StopajOran"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                StopajOran = GetValue(rs, cp);
            }
            cp = table.ContainsKey("StopajMuhKod") ? table["StopajMuhKod"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                StopajMuhKod = GetValue(rs, cp);
            }
            cp = table.ContainsKey("SsdfOran") ? table["SsdfOran"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                SsdfOran = GetValue(rs, cp);
            }
            cp = table.ContainsKey("SSDFMuhKod") ? table["SSDFMuhKod"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                SSDFMuhKod = GetValue(rs, cp);
            }
            cp = table.ContainsKey("StopajTutar") ? table["StopajTutar"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                StopajTutar = GetValue(rs, cp);
            }
            cp = table.ContainsKey("SSDFTutar") ? table["SSDFTutar"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                SSDFTutar = GetValue(rs, cp);
            }
            cp = table.ContainsKey("KdvOran") ? table["KdvOran"] : null;
            if(cp.isAssigned() && currentCols.ContainsKey(cp.ColumnName)) {
                // The last mapped property; MasrafDagitim has no column mapping step in this
                // overload.
                KdvOran = GetValue(rs, cp);
            }
        }
        /// <summary>
        /// Fills properties from a DataRow. Unlike the NetRS overload, it does not check which
        /// columns the row's table has, so every property found in the mapping table is read.
        /// </summary>
        public void ToJson(DataRow rs) {
            // Shares the same static table as the NetRS overload, so whichever runs first pays the
            // reflection cost.
            if(table.isNotAssigned()) {
                table = GetClassAllProperty(GetType());
            }
            // The only guard is whether the class maps the property. A mapped column that is
            // missing from this row's table is still passed to GetValue.
            if(table.ContainsKey("CariBankaKodu")) {
                CariBankaKodu = GetValue(rs, table["CariBankaKodu"]);
            }
            if(table.ContainsKey("MasrafKodu")) {
                MasrafKodu = GetValue(rs, table["MasrafKodu"]);
            }
            if(table.ContainsKey("DekontTipi")) {
                // Casts the value straight to string before parsing, so the column must already
                // hold a string. The NetRS overload calls ToString first instead.
                DekontTipi = ModelExtentions.JTDekontTipValue((string)GetValue(rs, table["DekontTipi"]));
            }
            if(table.ContainsKey("BFormTipi")) {
                BFormTipi = ModelExtentions.JTBFormTipiValue((string)GetValue(rs, table["BFormTipi"]));
            }
            // Dates alone are wrapped: any failure reading or converting Tarih sets it to null and
            // lets the remaining properties load.
            try {
                if(table.ContainsKey("Tarih")) {
                    Tarih = GetValue(rs, table["Tarih"]);
                }
            } catch {
                Tarih = null;
            }
            try {
                if(table.ContainsKey("VadeTarihi")) {
                    VadeTarihi = GetValue(rs, table["VadeTarihi"]);
                }
            } catch {
                VadeTarihi = null;
            }
            // From here to the end, each mapped property is assigned directly without a catch, so
            // the first failing conversion ends the method with the earlier properties already
            // set.
            if(table.ContainsKey("IndirilecekKDV")) {
                IndirilecekKDV = GetValue(rs, table["IndirilecekKDV"]);
            }
            if(table.ContainsKey("BFormCariKodu")) {
                BFormCariKodu = GetValue(rs, table["BFormCariKodu"]);
            }
            if(table.ContainsKey("MasrafFaturaNo")) {
                MasrafFaturaNo = GetValue(rs, table["MasrafFaturaNo"]);
            }
            if(table.ContainsKey("EXPORTREFNO")) {
                EXPORTREFNO = GetValue(rs, table["EXPORTREFNO"]);
            }
            if(table.ContainsKey("FaturaNo")) {
                FaturaNo = GetValue(rs, table["FaturaNo"]);
            }
            if(table.ContainsKey("TevkifatKodu")) {
                TevkifatKodu = GetValue(rs, table["TevkifatKodu"]);
            }
            if(table.ContainsKey("ReferansKodu")) {
                ReferansKodu = GetValue(rs, table["ReferansKodu"]);
            }
            if(table.ContainsKey("ProjeKodu")) {
                ProjeKodu = GetValue(rs, table["ProjeKodu"]);
            }
            if(table.ContainsKey("PlasiyerKodu")) {
                PlasiyerKodu = GetValue(rs, table["PlasiyerKodu"]);
            }
            if(table.ContainsKey("BelgeTuru")) {
                BelgeTuru = GetValue(rs, table["BelgeTuru"]);
            }
            if(table.ContainsKey("Aciklama")) {
                Aciklama = GetValue(rs, table["Aciklama"]);
            }
            if(table.ContainsKey("EkAciklama1")) {
                EkAciklama1 = GetValue(rs, table["EkAciklama1"]);
            }
            if(table.ContainsKey("EkAciklama2")) {
                EkAciklama2 = GetValue(rs, table["EkAciklama2"]);
            }
            if(table.ContainsKey("EkAciklama3")) {
                EkAciklama3 = GetValue(rs, table["EkAciklama3"]);
            }
            if(table.ContainsKey("DOVIZTIP")) {
                DOVIZTIP = GetValue(rs, table["DOVIZTIP"]);
            }
            if(table.ContainsKey("DovizTutar")) {
                DovizTutar = GetValue(rs, table["DovizTutar"]);
            }
            if(table.ContainsKey("Tutar")) {
                Tutar = GetValue(rs, table["Tutar"]);
            }
            if(table.ContainsKey("KdvTutar")) {
                KdvTutar = GetValue(rs, table["KdvTutar"]);
            }
            if(table.ContainsKey("Miktar")) {
                Miktar = GetValue(rs, table["Miktar"]);
            }
            if(table.ContainsKey("StopajOran")) {
                StopajOran = GetValue(rs, table["StopajOran"]);
            }
            if(table.ContainsKey("StopajMuhKod")) {
                StopajMuhKod = GetValue(rs, table["StopajMuhKod"]);
            }
            if(table.ContainsKey("SsdfOran")) {
                SsdfOran = GetValue(rs, table["SsdfOran"]);
            }
            if(table.ContainsKey("SSDFMuhKod")) {
                SSDFMuhKod = GetValue(rs, table["SSDFMuhKod"]);
            }
            if(table.ContainsKey("StopajTutar")) {
                StopajTutar = GetValue(rs, table["StopajTutar"]);
            }
            if(table.ContainsKey("SSDFTutar")) {
                SSDFTutar = GetValue(rs, table["SSDFTutar"]);
            }
            if(table.ContainsKey("KdvOran")) {
                // The last step; as in the NetRS overload, MasrafDagitim is not filled from the
                // row.
                KdvOran = GetValue(rs, table["KdvOran"]);
            }
        }
    }
}
