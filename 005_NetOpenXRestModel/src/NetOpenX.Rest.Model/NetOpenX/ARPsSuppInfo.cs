/*
 * Maps one record between a NetOpenX50.CariEkBilgi COM object, a JSON-serializable set of nullable
 * properties, and rows read either as a NetOpenX50.NetRS result set or a System.Data.DataRow. Data
 * comes in through the ToJson overloads, which fill this object's properties. It goes back out
 * through ToCom, which pushes every property that carries a value, or through ToComUpdated, which
 * pushes only values that also differ from what the COM object already holds. Both row readers
 * share one static property-to-column map, built on first use from the JXCLassPropertyAttribute
 * markings, so every instance reads through the same map. A null property stands for "not
 * supplied": it is left out of JSON and is never written to the COM object.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The class-level attribute's second argument is the same string as the column name given to
    /// the CARI_KOD property below.
    /// </summary>
    [JXCLassAttribute("CASABITEK", "CARI_KOD")]
    public class ARPsSuppInfo : IModel
    {
        /// <summary>
        /// Map from property name to that property's column attribute, shared by every instance of
        /// the class. It stays null until the first ToJson(NetRS) or ToJson(DataRow) call builds it
        /// from this type's properties, and later calls reuse it. Keys are property names such as
        /// "KayitTarihi", and each value's ColumnName is the name used to find the column in a
        /// result set.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Serialized only when set; none of the mapping methods in this class read or write it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Excluded from JSON and left untouched by every mapping method in this class.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// Kept out of JSON. ToJson(CariEkBilgi) copies it from the COM object and the row readers
        /// look it up under the key "Name", but neither ToCom nor ToComUpdated writes it back.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// Excluded from JSON and not used by any method in this class.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// Every data property below follows the same pattern: the attribute gives the source
        /// column, JSON omits the property while it is null, and a null or unassigned value is
        /// skipped on write. Here a CARI_KOD that isAssigned rejects leaves dal.CARI_KOD as it was
        /// in both ToCom and ToComUpdated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARI_KOD")]
        public string CARI_KOD { get; set; }

        /// <summary>
        /// Nullable so that a date the source cannot supply can still be represented.
        /// ToJson(CariEkBilgi) and both row readers turn a throwing read into null instead of
        /// failing the whole record.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        /// <summary>
        /// The eight numbered numeric slots are nullable doubles. After ToJson(CariEkBilgi) each
        /// one holds whatever the COM object returned, so a later ToCom writes all eight back,
        /// including zeros.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL1N")]
        public double? Kull1N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL2N")]
        public double? Kull2N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL3N")]
        public double? Kull3N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL4N")]
        public double? Kull4N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL5N")]
        public double? Kull5N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL6N")]
        public double? Kull6N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL7N")]
        public double? Kull7N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL8N")]
        public double? Kull8N { get; set; }

        /// <summary>
        /// The eight numbered text slots are written back only when UtiliyExtentions.isAssigned
        /// accepts them, so a null here leaves the stored text unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL1S")]
        public string Kull1S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL2S")]
        public string Kull2S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL3S")]
        public string Kull3S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL4S")]
        public string Kull4S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL5S")]
        public string Kull5S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL6S")]
        public string Kull6S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL7S")]
        public string Kull7S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("KULL8S")]
        public string Kull8S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("SALES_VOLUME")]
        public double? SALES_VOLUME { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("PRIM")]
        public double? PRIM { get; set; }

        /// <summary>
        /// CIRO_TARIHI is handled as text, not as a date. Unlike KayitTarihi and DuzeltmeTarihi, it
        /// gets no try/catch on reads or writes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CIRO_TARIHI")]
        public string CIRO_TARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ESKI_YENI")]
        public string ESKI_YENI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("C_YEDEK1")]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("C_YEDEK2")]
        public string C_Yedek2 { get; set; }

        /// <summary>
        /// B_Yedek1, I_Yedek1 and L_Yedek1 are nullable ints. They follow the same HasValue rule on
        /// write as the double fields above.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("B_YEDEK1")]
        public int? B_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("L_YEDEK1")]
        public int? L_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("ODEKOD")]
        public string ODEKOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("TCKIMLIKNO")]
        public string TcKimlikNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARIALIAS")]
        public string CARIALIAS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARIEIRSALIAS")]
        public string CariEIrsAlias { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("DOVIZ_CEVRIM")]
        public int? DOVIZ_CEVRIM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EIRSSABLONKOD")]
        public string EIrsSablonKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("MUHASEBAT")]
        public string Muhasebat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("CARIRISK")]
        public string CariRisk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EFAT_DZNADI")]
        public string EFat_DznAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EARS_DZNADI")]
        public string EArs_DznAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EIRS_DZNADI")]
        public string EIrs_DznAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EMUST_DZNADI")]
        public string EMust_DznAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EARS_INT_DZNADI")]
        public string EArs_Int_DznAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassPropertyAttribute("EHODBSCARI")]
        public string EhoDbsCari { get; set; }

        /// <summary>
        /// Copies every data field from the COM object into this model with no filtering, so
        /// afterwards each property reflects the COM state. Only the two date reads are guarded. An
        /// exception from any other getter propagates and leaves the model partly filled, because
        /// properties are set one by one in declaration order.
        /// </summary>
        public void ToJson(NetOpenX50.CariEkBilgi dal)
        {
            // Name is copied here even though neither ToCom nor ToComUpdated ever sends it back.
            this.Name = dal.Name;

            this.CARI_KOD = dal.CARI_KOD;

            // Reading the date from the COM object can throw. The catch maps any such failure to
            // null, so the record still loads and the JSON simply omits KayitTarihi.
            try {
                this.KayitTarihi = dal.KayitTarihi;
            } catch {
                this.KayitTarihi = null;
            }

            this.KayitYapanKul = dal.KayitYapanKul;

            // Same guard as for KayitTarihi: any failure while reading this date leaves
            // DuzeltmeTarihi null.
            try {
                this.DuzeltmeTarihi = dal.DuzeltmeTarihi;
            } catch {
                this.DuzeltmeTarihi = null;
            }

            this.DuzeltmeYapanKul = dal.DuzeltmeYapanKul;

            // Each nullable target receives a value here, so HasValue becomes true. A later ToCom
            // will therefore write the field back unless the caller clears it first.
            this.Kull1N = dal.Kull1N;

            this.Kull2N = dal.Kull2N;

            this.Kull3N = dal.Kull3N;

            this.Kull4N = dal.Kull4N;

            this.Kull5N = dal.Kull5N;

            this.Kull6N = dal.Kull6N;

            this.Kull7N = dal.Kull7N;

            this.Kull8N = dal.Kull8N;

            this.Kull1S = dal.Kull1S;

            this.Kull2S = dal.Kull2S;

            this.Kull3S = dal.Kull3S;

            this.Kull4S = dal.Kull4S;

            this.Kull5S = dal.Kull5S;

            this.Kull6S = dal.Kull6S;

            this.Kull7S = dal.Kull7S;

            this.Kull8S = dal.Kull8S;

            this.SALES_VOLUME = dal.SALES_VOLUME;

            this.PRIM = dal.PRIM;

            this.CIRO_TARIHI = dal.CIRO_TARIHI;

            this.ESKI_YENI = dal.ESKI_YENI;

            this.S_Yedek1 = dal.S_Yedek1;

            this.S_Yedek2 = dal.S_Yedek2;

            this.F_Yedek1 = dal.F_Yedek1;

            this.F_Yedek2 = dal.F_Yedek2;

            this.C_Yedek1 = dal.C_Yedek1;

            this.C_Yedek2 = dal.C_Yedek2;

            this.B_Yedek1 = dal.B_Yedek1;

            this.I_Yedek1 = dal.I_Yedek1;

            this.L_Yedek1 = dal.L_Yedek1;

            this.ODEKOD = dal.ODEKOD;

            this.TcKimlikNo = dal.TcKimlikNo;

            this.CARIALIAS = dal.CARIALIAS;

            this.CariEIrsAlias = dal.CariEIrsAlias;

            this.DOVIZ_CEVRIM = dal.DOVIZ_CEVRIM;

            this.EIrsSablonKod = dal.EIrsSablonKod;

            this.Muhasebat = dal.Muhasebat;

            this.CariRisk = dal.CariRisk;

            this.EFat_DznAdi = dal.EFat_DznAdi;

            this.EArs_DznAdi = dal.EArs_DznAdi;

            this.EIrs_DznAdi = dal.EIrs_DznAdi;

            this.EMust_DznAdi = dal.EMust_DznAdi;

            this.EArs_Int_DznAdi = dal.EArs_Int_DznAdi;

            // Last field of the copy. Meta, Handle and Kernel are not touched, so they keep
            // whatever the caller set.
            this.EhoDbsCari = dal.EhoDbsCari;
        }

        /// <summary>
        /// Writes this model into the COM object as a partial update. A string goes across only
        /// when UtiliyExtentions.isAssigned accepts it, and a nullable only when HasValue is true,
        /// so unset fields keep the COM object's current values. For example, a model holding just
        /// CARI_KOD and Kull1N = 5.0 changes only those two fields on dal. The object is passed by
        /// ref, but the method only sets its members and never replaces the reference.
        /// </summary>
        public void ToCom(ref NetOpenX50.CariEkBilgi dal)
        {
            // Fields are written in declaration order, starting with CARI_KOD. The setters run one
            // after another, so a setter that throws stops the update part way, with the earlier
            // fields already changed on dal.
            if (UtiliyExtentions.isAssigned(this.CARI_KOD)) dal.CARI_KOD = this.CARI_KOD;

            // A date without a value is skipped entirely, leaving the stored date as it is.
            if (this.KayitTarihi.HasValue) {
                try {
                    dal.KayitTarihi = this.KayitTarihi.Value;
                } catch {
                    // If the COM setter rejects the date, dal keeps its old value and this model's
                    // KayitTarihi is replaced by DateTime.MinValue. The exception is not passed on
                    // to the caller.
                    this.KayitTarihi = DateTime.MinValue;
                }
            }
            if (UtiliyExtentions.isAssigned(this.KayitYapanKul)) dal.KayitYapanKul = this.KayitYapanKul;

            if (this.DuzeltmeTarihi.HasValue) {
                try {
                    dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;
                } catch {
                    // Same handling as KayitTarihi: a rejected date leaves dal unchanged and sets
                    // this model's DuzeltmeTarihi to DateTime.MinValue.
                    this.DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            if (UtiliyExtentions.isAssigned(this.DuzeltmeYapanKul)) dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;

            // Numeric fields are checked with HasValue only. An explicit 0 is therefore written
            // like any other number, and only null means "leave as is".
            if (this.Kull1N.HasValue) dal.Kull1N = this.Kull1N.Value;

            if (this.Kull2N.HasValue) dal.Kull2N = this.Kull2N.Value;

            if (this.Kull3N.HasValue) dal.Kull3N = this.Kull3N.Value;

            if (this.Kull4N.HasValue) dal.Kull4N = this.Kull4N.Value;

            if (this.Kull5N.HasValue) dal.Kull5N = this.Kull5N.Value;

            if (this.Kull6N.HasValue) dal.Kull6N = this.Kull6N.Value;

            if (this.Kull7N.HasValue) dal.Kull7N = this.Kull7N.Value;

            if (this.Kull8N.HasValue) dal.Kull8N = this.Kull8N.Value;

            // String fields rely on UtiliyExtentions.isAssigned for the same "leave as is"
            // decision, so what counts as unset text is whatever that helper rejects.
            if (UtiliyExtentions.isAssigned(this.Kull1S)) dal.Kull1S = this.Kull1S;

            if (UtiliyExtentions.isAssigned(this.Kull2S)) dal.Kull2S = this.Kull2S;

            if (UtiliyExtentions.isAssigned(this.Kull3S)) dal.Kull3S = this.Kull3S;

            if (UtiliyExtentions.isAssigned(this.Kull4S)) dal.Kull4S = this.Kull4S;

            if (UtiliyExtentions.isAssigned(this.Kull5S)) dal.Kull5S = this.Kull5S;

            if (UtiliyExtentions.isAssigned(this.Kull6S)) dal.Kull6S = this.Kull6S;

            if (UtiliyExtentions.isAssigned(this.Kull7S)) dal.Kull7S = this.Kull7S;

            if (UtiliyExtentions.isAssigned(this.Kull8S)) dal.Kull8S = this.Kull8S;

            if (this.SALES_VOLUME.HasValue) dal.SALES_VOLUME = this.SALES_VOLUME.Value;

            if (this.PRIM.HasValue) dal.PRIM = this.PRIM.Value;

            if (UtiliyExtentions.isAssigned(this.CIRO_TARIHI)) dal.CIRO_TARIHI = this.CIRO_TARIHI;

            if (UtiliyExtentions.isAssigned(this.ESKI_YENI)) dal.ESKI_YENI = this.ESKI_YENI;

            if (UtiliyExtentions.isAssigned(this.S_Yedek1)) dal.S_Yedek1 = this.S_Yedek1;

            if (UtiliyExtentions.isAssigned(this.S_Yedek2)) dal.S_Yedek2 = this.S_Yedek2;

            if (this.F_Yedek1.HasValue) dal.F_Yedek1 = this.F_Yedek1.Value;

            if (this.F_Yedek2.HasValue) dal.F_Yedek2 = this.F_Yedek2.Value;

            if (UtiliyExtentions.isAssigned(this.C_Yedek1)) dal.C_Yedek1 = this.C_Yedek1;

            if (UtiliyExtentions.isAssigned(this.C_Yedek2)) dal.C_Yedek2 = this.C_Yedek2;

            if (this.B_Yedek1.HasValue) dal.B_Yedek1 = this.B_Yedek1.Value;

            if (this.I_Yedek1.HasValue) dal.I_Yedek1 = this.I_Yedek1.Value;

            if (this.L_Yedek1.HasValue) dal.L_Yedek1 = this.L_Yedek1.Value;

            if (UtiliyExtentions.isAssigned(this.ODEKOD)) dal.ODEKOD = this.ODEKOD;

            if (UtiliyExtentions.isAssigned(this.TcKimlikNo)) dal.TcKimlikNo = this.TcKimlikNo;

            if (UtiliyExtentions.isAssigned(this.CARIALIAS)) dal.CARIALIAS = this.CARIALIAS;

            if (UtiliyExtentions.isAssigned(this.CariEIrsAlias)) dal.CariEIrsAlias = this.CariEIrsAlias;

            // DOVIZ_CEVRIM is a nullable int and follows the same HasValue rule as the double
            // fields.
            if (this.DOVIZ_CEVRIM.HasValue) dal.DOVIZ_CEVRIM = this.DOVIZ_CEVRIM.Value;

            if (UtiliyExtentions.isAssigned(this.EIrsSablonKod)) dal.EIrsSablonKod = this.EIrsSablonKod;

            if (UtiliyExtentions.isAssigned(this.Muhasebat)) dal.Muhasebat = this.Muhasebat;

            if (UtiliyExtentions.isAssigned(this.CariRisk)) dal.CariRisk = this.CariRisk;

            if (UtiliyExtentions.isAssigned(this.EFat_DznAdi)) dal.EFat_DznAdi = this.EFat_DznAdi;

            if (UtiliyExtentions.isAssigned(this.EArs_DznAdi)) dal.EArs_DznAdi = this.EArs_DznAdi;

            if (UtiliyExtentions.isAssigned(this.EIrs_DznAdi)) dal.EIrs_DznAdi = this.EIrs_DznAdi;

            if (UtiliyExtentions.isAssigned(this.EMust_DznAdi)) dal.EMust_DznAdi = this.EMust_DznAdi;

            if (UtiliyExtentions.isAssigned(this.EArs_Int_DznAdi)) dal.EArs_Int_DznAdi = this.EArs_Int_DznAdi;

            // Last field written. Name, Meta, Handle and Kernel have no counterpart in this
            // method.
            if (UtiliyExtentions.isAssigned(this.EhoDbsCari)) dal.EhoDbsCari = this.EhoDbsCari;
        }

        /// <summary>
        /// Works like ToCom, but each supplied field is also compared with the COM object's current
        /// value and assigned only when the two differ, so equal values cause no setter call. For
        /// example, model Kull1N = 5.0 against dal.Kull1N = 5.0 skips the write, while 5.0 against
        /// 4.0 assigns 5.0. Comparisons are exact: doubles use !=, and strings use C# string
        /// equality, which is ordinal and case-sensitive, so "abc" against "ABC" is written.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.CariEkBilgi dal)
        {
            // The outer check decides whether the field was supplied at all. The inner check skips
            // the write when the COM object already holds the same value.
            if (UtiliyExtentions.isAssigned(this.CARI_KOD)) {
                if (this.CARI_KOD != dal.CARI_KOD) dal.CARI_KOD = this.CARI_KOD;
            }

            // Dates need extra care because reading dal.KayitTarihi for the comparison can itself
            // throw.
            if (this.KayitTarihi.HasValue) {
                try {
                    // Any exception here, whether from the read for the comparison or from the
                    // write, lands in the catch below.
                    if (this.KayitTarihi.Value != dal.KayitTarihi) dal.KayitTarihi = this.KayitTarihi.Value;
                } catch (Exception ex) {
                    // The message compared here is the text .NET uses when a value is not a valid
                    // OLE Automation date. In that case the stored date cannot be read, so the
                    // write is retried without the comparison. Any other message, or a failed
                    // retry, leaves dal unchanged and sets this model's KayitTarihi to
                    // DateTime.MinValue. The check is an exact string match, so any differently
                    // worded message takes the else branch.
                    if (ex.Message == "Not a legal OleAut date.") {
                        try {
                            dal.KayitTarihi = this.KayitTarihi.Value;
                        } catch {
                            this.KayitTarihi = DateTime.MinValue;
                        }
                    } else
                        this.KayitTarihi = DateTime.MinValue;
                }
            }
            if (UtiliyExtentions.isAssigned(this.KayitYapanKul)) {
                if (this.KayitYapanKul != dal.KayitYapanKul) dal.KayitYapanKul = this.KayitYapanKul;
            }

            if (this.DuzeltmeTarihi.HasValue) {
                try {
                    if (this.DuzeltmeTarihi.Value != dal.DuzeltmeTarihi) dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;
                } catch (Exception ex) {
                    // Same recovery path as for KayitTarihi, applied to DuzeltmeTarihi: an
                    // unreadable stored date triggers a blind retry of the write, and any other
                    // failure sets the model's value to DateTime.MinValue.
                    if (ex.Message == "Not a legal OleAut date.") {
                        try {
                            dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;
                        } catch {
                            this.DuzeltmeTarihi = DateTime.MinValue;
                        }
                    } else
                        this.DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            if (UtiliyExtentions.isAssigned(this.DuzeltmeYapanKul)) {
                if (this.DuzeltmeYapanKul != dal.DuzeltmeYapanKul) dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;
            }

            // From here on every numeric field repeats one pattern: skip when null, skip when
            // equal to the COM value, otherwise assign.
            if (this.Kull1N.HasValue) {
                if (this.Kull1N.Value != dal.Kull1N) dal.Kull1N = this.Kull1N.Value;
            }

            if (this.Kull2N.HasValue) {
                if (this.Kull2N.Value != dal.Kull2N) dal.Kull2N = this.Kull2N.Value;
            }

            if (this.Kull3N.HasValue) {
                if (this.Kull3N.Value != dal.Kull3N) dal.Kull3N = this.Kull3N.Value;
            }

            if (this.Kull4N.HasValue) {
                if (this.Kull4N.Value != dal.Kull4N) dal.Kull4N = this.Kull4N.Value;
            }

            if (this.Kull5N.HasValue) {
                if (this.Kull5N.Value != dal.Kull5N) dal.Kull5N = this.Kull5N.Value;
            }

            if (this.Kull6N.HasValue) {
                if (this.Kull6N.Value != dal.Kull6N) dal.Kull6N = this.Kull6N.Value;
            }

            if (this.Kull7N.HasValue) {
                if (this.Kull7N.Value != dal.Kull7N) dal.Kull7N = this.Kull7N.Value;
            }

            if (this.Kull8N.HasValue) {
                if (this.Kull8N.Value != dal.Kull8N) dal.Kull8N = this.Kull8N.Value;
            }

            // Text fields repeat the same pattern, with isAssigned in place of HasValue.
            if (UtiliyExtentions.isAssigned(this.Kull1S)) {
                if (this.Kull1S != dal.Kull1S) dal.Kull1S = this.Kull1S;
            }

            if (UtiliyExtentions.isAssigned(this.Kull2S)) {
                if (this.Kull2S != dal.Kull2S) dal.Kull2S = this.Kull2S;
            }

            if (UtiliyExtentions.isAssigned(this.Kull3S)) {
                if (this.Kull3S != dal.Kull3S) dal.Kull3S = this.Kull3S;
            }

            if (UtiliyExtentions.isAssigned(this.Kull4S)) {
                if (this.Kull4S != dal.Kull4S) dal.Kull4S = this.Kull4S;
            }

            if (UtiliyExtentions.isAssigned(this.Kull5S)) {
                if (this.Kull5S != dal.Kull5S) dal.Kull5S = this.Kull5S;
            }

            if (UtiliyExtentions.isAssigned(this.Kull6S)) {
                if (this.Kull6S != dal.Kull6S) dal.Kull6S = this.Kull6S;
            }

            if (UtiliyExtentions.isAssigned(this.Kull7S)) {
                if (this.Kull7S != dal.Kull7S) dal.Kull7S = this.Kull7S;
            }

            if (UtiliyExtentions.isAssigned(this.Kull8S)) {
                if (this.Kull8S != dal.Kull8S) dal.Kull8S = this.Kull8S;
            }

            if (this.SALES_VOLUME.HasValue) {
                if (this.SALES_VOLUME.Value != dal.SALES_VOLUME) dal.SALES_VOLUME = this.SALES_VOLUME.Value;
            }

            if (this.PRIM.HasValue) {
                if (this.PRIM.Value != dal.PRIM) dal.PRIM = this.PRIM.Value;
            }

            if (UtiliyExtentions.isAssigned(this.CIRO_TARIHI)) {
                if (this.CIRO_TARIHI != dal.CIRO_TARIHI) dal.CIRO_TARIHI = this.CIRO_TARIHI;
            }

            if (UtiliyExtentions.isAssigned(this.ESKI_YENI)) {
                if (this.ESKI_YENI != dal.ESKI_YENI) dal.ESKI_YENI = this.ESKI_YENI;
            }

            if (UtiliyExtentions.isAssigned(this.S_Yedek1)) {
                if (this.S_Yedek1 != dal.S_Yedek1) dal.S_Yedek1 = this.S_Yedek1;
            }

            if (UtiliyExtentions.isAssigned(this.S_Yedek2)) {
                if (this.S_Yedek2 != dal.S_Yedek2) dal.S_Yedek2 = this.S_Yedek2;
            }

            if (this.F_Yedek1.HasValue) {
                if (this.F_Yedek1.Value != dal.F_Yedek1) dal.F_Yedek1 = this.F_Yedek1.Value;
            }

            if (this.F_Yedek2.HasValue) {
                if (this.F_Yedek2.Value != dal.F_Yedek2) dal.F_Yedek2 = this.F_Yedek2.Value;
            }

            if (UtiliyExtentions.isAssigned(this.C_Yedek1)) {
                if (this.C_Yedek1 != dal.C_Yedek1) dal.C_Yedek1 = this.C_Yedek1;
            }

            if (UtiliyExtentions.isAssigned(this.C_Yedek2)) {
                if (this.C_Yedek2 != dal.C_Yedek2) dal.C_Yedek2 = this.C_Yedek2;
            }

            if (this.B_Yedek1.HasValue) {
                if (this.B_Yedek1.Value != dal.B_Yedek1) dal.B_Yedek1 = this.B_Yedek1.Value;
            }

            if (this.I_Yedek1.HasValue) {
                if (this.I_Yedek1.Value != dal.I_Yedek1) dal.I_Yedek1 = this.I_Yedek1.Value;
            }

            if (this.L_Yedek1.HasValue) {
                if (this.L_Yedek1.Value != dal.L_Yedek1) dal.L_Yedek1 = this.L_Yedek1.Value;
            }

            if (UtiliyExtentions.isAssigned(this.ODEKOD)) {
                if (this.ODEKOD != dal.ODEKOD) dal.ODEKOD = this.ODEKOD;
            }

            if (UtiliyExtentions.isAssigned(this.TcKimlikNo)) {
                if (this.TcKimlikNo != dal.TcKimlikNo) dal.TcKimlikNo = this.TcKimlikNo;
            }

            if (UtiliyExtentions.isAssigned(this.CARIALIAS)) {
                if (this.CARIALIAS != dal.CARIALIAS) dal.CARIALIAS = this.CARIALIAS;
            }

            if (UtiliyExtentions.isAssigned(this.CariEIrsAlias)) {
                if (this.CariEIrsAlias != dal.CariEIrsAlias) dal.CariEIrsAlias = this.CariEIrsAlias;
            }

            if (this.DOVIZ_CEVRIM.HasValue) {
                if (this.DOVIZ_CEVRIM.Value != dal.DOVIZ_CEVRIM) dal.DOVIZ_CEVRIM = this.DOVIZ_CEVRIM.Value;
            }

            if (UtiliyExtentions.isAssigned(this.EIrsSablonKod)) {
                if (this.EIrsSablonKod != dal.EIrsSablonKod) dal.EIrsSablonKod = this.EIrsSablonKod;
            }

            if (UtiliyExtentions.isAssigned(this.Muhasebat)) {
                if (this.Muhasebat != dal.Muhasebat) dal.Muhasebat = this.Muhasebat;
            }

            if (UtiliyExtentions.isAssigned(this.CariRisk)) {
                if (this.CariRisk != dal.CariRisk) dal.CariRisk = this.CariRisk;
            }

            if (UtiliyExtentions.isAssigned(this.EFat_DznAdi)) {
                if (this.EFat_DznAdi != dal.EFat_DznAdi) dal.EFat_DznAdi = this.EFat_DznAdi;
            }

            if (UtiliyExtentions.isAssigned(this.EArs_DznAdi)) {
                if (this.EArs_DznAdi != dal.EArs_DznAdi) dal.EArs_DznAdi = this.EArs_DznAdi;
            }

            if (UtiliyExtentions.isAssigned(this.EIrs_DznAdi)) {
                if (this.EIrs_DznAdi != dal.EIrs_DznAdi) dal.EIrs_DznAdi = this.EIrs_DznAdi;
            }

            if (UtiliyExtentions.isAssigned(this.EMust_DznAdi)) {
                if (this.EMust_DznAdi != dal.EMust_DznAdi) dal.EMust_DznAdi = this.EMust_DznAdi;
            }

            if (UtiliyExtentions.isAssigned(this.EArs_Int_DznAdi)) {
                if (this.EArs_Int_DznAdi != dal.EArs_Int_DznAdi) dal.EArs_Int_DznAdi = this.EArs_Int_DznAdi;
            }

            // Last comparison. As in ToCom, Name, Meta, Handle and Kernel are never written to
            // dal.
            if (UtiliyExtentions.isAssigned(this.EhoDbsCari)) {
                if (this.EhoDbsCari != dal.EhoDbsCari) dal.EhoDbsCari = this.EhoDbsCari;
            }
        }

        /// <summary>
        /// Fills this model from a NetOpenX50.NetRS result set, setting only the properties whose
        /// column appears in that result set. A property whose column is missing keeps its previous
        /// value rather than being cleared, so reusing one instance for several reads can carry
        /// values over from an earlier read. For example, if the result set holds only the CARI_KOD
        /// and KULL1N columns, just CARI_KOD and Kull1N change.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            // Reused for every field. It holds the attribute found for the property being read, or
            // null when the map has no entry for that property.
            JXCLassPropertyAttribute item = null;
            // Column names present in this result set. Each field's ColumnName is checked against
            // this table before reading, so absent columns are skipped instead of read.
            Hashtable columns = ModelCommon.ColumnNames(rs);
            // Builds the shared map on first use; every later call of either row reader reuses it.
            if (UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            // Name carries no column attribute, so the map may lack a "Name" key. The ContainsKey
            // check turns that case into a null item, and the read is then skipped.
            item = table.ContainsKey("Name") ? table["Name"] : null;
            // Both conditions must hold: the property must be in the map, and its column must be
            // in this result set.
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Name = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("CARI_KOD") ? table["CARI_KOD"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.CARI_KOD = ModelCommon.GetValue(rs, item);
            // The date read sits inside a try, so a value that cannot be converted sets
            // KayitTarihi to null instead of aborting the rest of the fields.
            try {
                item = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.KayitTarihi = ModelCommon.GetValue(rs, item);
            } catch { this.KayitTarihi = null; }
            item = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.KayitYapanKul = ModelCommon.GetValue(rs, item);
            // Same null fallback for DuzeltmeTarihi. No other field read is guarded, so a failure
            // there propagates to the caller with the earlier properties already set.
            try {
                item = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.DuzeltmeTarihi = ModelCommon.GetValue(rs, item);
            } catch { this.DuzeltmeTarihi = null; }
            item = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, item);
            // Each remaining pair looks up the property by name, then reads it only if its column
            // is present.
            item = table.ContainsKey("Kull1N") ? table["Kull1N"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull1N = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull2N") ? table["Kull2N"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull2N = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull3N") ? table["Kull3N"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull3N = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull4N") ? table["Kull4N"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull4N = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull5N") ? table["Kull5N"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull5N = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull6N") ? table["Kull6N"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull6N = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull7N") ? table["Kull7N"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull7N = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull8N") ? table["Kull8N"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull8N = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull1S") ? table["Kull1S"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull1S = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull2S") ? table["Kull2S"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull2S = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull3S") ? table["Kull3S"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull3S = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull4S") ? table["Kull4S"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull4S = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull5S") ? table["Kull5S"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull5S = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull6S") ? table["Kull6S"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull6S = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull7S") ? table["Kull7S"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull7S = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Kull8S") ? table["Kull8S"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Kull8S = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("SALES_VOLUME") ? table["SALES_VOLUME"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.SALES_VOLUME = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("PRIM") ? table["PRIM"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.PRIM = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("CIRO_TARIHI") ? table["CIRO_TARIHI"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.CIRO_TARIHI = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("ESKI_YENI") ? table["ESKI_YENI"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.ESKI_YENI = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.S_Yedek1 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.S_Yedek2 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.F_Yedek1 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.F_Yedek2 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.C_Yedek1 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.C_Yedek2 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.B_Yedek1 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.I_Yedek1 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("L_Yedek1") ? table["L_Yedek1"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.L_Yedek1 = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("ODEKOD") ? table["ODEKOD"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.ODEKOD = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("TcKimlikNo") ? table["TcKimlikNo"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.TcKimlikNo = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("CARIALIAS") ? table["CARIALIAS"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.CARIALIAS = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("CariEIrsAlias") ? table["CariEIrsAlias"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.CariEIrsAlias = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("DOVIZ_CEVRIM") ? table["DOVIZ_CEVRIM"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.DOVIZ_CEVRIM = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("EIrsSablonKod") ? table["EIrsSablonKod"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.EIrsSablonKod = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("Muhasebat") ? table["Muhasebat"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.Muhasebat = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("CariRisk") ? table["CariRisk"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.CariRisk = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("EFat_DznAdi") ? table["EFat_DznAdi"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.EFat_DznAdi = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("EArs_DznAdi") ? table["EArs_DznAdi"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.EArs_DznAdi = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("EIrs_DznAdi") ? table["EIrs_DznAdi"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.EIrs_DznAdi = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("EMust_DznAdi") ? table["EMust_DznAdi"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.EMust_DznAdi = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("EArs_Int_DznAdi") ? table["EArs_Int_DznAdi"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.EArs_Int_DznAdi = ModelCommon.GetValue(rs, item);
            // Last field. Meta, Handle and Kernel are not part of the map lookups, so they keep
            // their current values.
            item = table.ContainsKey("EhoDbsCari") ? table["EhoDbsCari"] : null;
            if (UtiliyExtentions.isAssigned(item) && columns.ContainsKey(item.ColumnName)) this.EhoDbsCari = ModelCommon.GetValue(rs, item);
        }

        /// <summary>
        /// Fills this model from an ADO.NET DataRow, using the same shared map as the NetRS
        /// overload. Unlike that overload, it does not check which columns the row's table has.
        /// Every property found in the map is read through ModelCommon.GetValue, so how a column
        /// missing from the row is treated is left to that helper.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the lazy build with ToJson(NetRS); whichever overload runs first creates the
            // map.
            if (UtiliyExtentions.isNotAssigned(table)) table = ModelCommon.GetClassAllProperty(this.GetType());

            // Only the key check guards each read here. If "Name" is not in the map, Name keeps
            // its current value.
            if (table.ContainsKey("Name")) this.Name = ModelCommon.GetValue(rs, table["Name"]);
            if (table.ContainsKey("CARI_KOD")) this.CARI_KOD = ModelCommon.GetValue(rs, table["CARI_KOD"]);
            // A date that fails to convert becomes null, as in the other readers, and the
            // remaining fields are still read.
            try {
                if (table.ContainsKey("KayitTarihi")) this.KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
            } catch { this.KayitTarihi = null; }
            if (table.ContainsKey("KayitYapanKul")) this.KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            // DuzeltmeTarihi gets the same null fallback. The reads after it are unguarded, so one
            // failing conversion stops the rest.
            try {
                if (table.ContainsKey("DuzeltmeTarihi")) this.DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
            } catch { this.DuzeltmeTarihi = null; }
            if (table.ContainsKey("DuzeltmeYapanKul")) this.DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            if (table.ContainsKey("Kull1N")) this.Kull1N = ModelCommon.GetValue(rs, table["Kull1N"]);
            if (table.ContainsKey("Kull2N")) this.Kull2N = ModelCommon.GetValue(rs, table["Kull2N"]);
            if (table.ContainsKey("Kull3N")) this.Kull3N = ModelCommon.GetValue(rs, table["Kull3N"]);
            if (table.ContainsKey("Kull4N")) this.Kull4N = ModelCommon.GetValue(rs, table["Kull4N"]);
            if (table.ContainsKey("Kull5N")) this.Kull5N = ModelCommon.GetValue(rs, table["Kull5N"]);
            if (table.ContainsKey("Kull6N")) this.Kull6N = ModelCommon.GetValue(rs, table["Kull6N"]);
            if (table.ContainsKey("Kull7N")) this.Kull7N = ModelCommon.GetValue(rs, table["Kull7N"]);
            if (table.ContainsKey("Kull8N")) this.Kull8N = ModelCommon.GetValue(rs, table["Kull8N"]);
            if (table.ContainsKey("Kull1S")) this.Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]);
            if (table.ContainsKey("Kull2S")) this.Kull2S = ModelCommon.GetValue(rs, table["Kull2S"]);
            if (table.ContainsKey("Kull3S")) this.Kull3S = ModelCommon.GetValue(rs, table["Kull3S"]);
            if (table.ContainsKey("Kull4S")) this.Kull4S = ModelCommon.GetValue(rs, table["Kull4S"]);
            if (table.ContainsKey("Kull5S")) this.Kull5S = ModelCommon.GetValue(rs, table["Kull5S"]);
            if (table.ContainsKey("Kull6S")) this.Kull6S = ModelCommon.GetValue(rs, table["Kull6S"]);
            if (table.ContainsKey("Kull7S")) this.Kull7S = ModelCommon.GetValue(rs, table["Kull7S"]);
            if (table.ContainsKey("Kull8S")) this.Kull8S = ModelCommon.GetValue(rs, table["Kull8S"]);
            if (table.ContainsKey("SALES_VOLUME")) this.SALES_VOLUME = ModelCommon.GetValue(rs, table["SALES_VOLUME"]);
            if (table.ContainsKey("PRIM")) this.PRIM = ModelCommon.GetValue(rs, table["PRIM"]);
            if (table.ContainsKey("CIRO_TARIHI")) this.CIRO_TARIHI = ModelCommon.GetValue(rs, table["CIRO_TARIHI"]);
            if (table.ContainsKey("ESKI_YENI")) this.ESKI_YENI = ModelCommon.GetValue(rs, table["ESKI_YENI"]);
            if (table.ContainsKey("S_Yedek1")) this.S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            if (table.ContainsKey("S_Yedek2")) this.S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            if (table.ContainsKey("F_Yedek1")) this.F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            if (table.ContainsKey("F_Yedek2")) this.F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            if (table.ContainsKey("C_Yedek1")) this.C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            if (table.ContainsKey("C_Yedek2")) this.C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            if (table.ContainsKey("B_Yedek1")) this.B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            if (table.ContainsKey("I_Yedek1")) this.I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            if (table.ContainsKey("L_Yedek1")) this.L_Yedek1 = ModelCommon.GetValue(rs, table["L_Yedek1"]);
            if (table.ContainsKey("ODEKOD")) this.ODEKOD = ModelCommon.GetValue(rs, table["ODEKOD"]);
            if (table.ContainsKey("TcKimlikNo")) this.TcKimlikNo = ModelCommon.GetValue(rs, table["TcKimlikNo"]);
            if (table.ContainsKey("CARIALIAS")) this.CARIALIAS = ModelCommon.GetValue(rs, table["CARIALIAS"]);
            if (table.ContainsKey("CariEIrsAlias")) this.CariEIrsAlias = ModelCommon.GetValue(rs, table["CariEIrsAlias"]);
            if (table.ContainsKey("DOVIZ_CEVRIM")) this.DOVIZ_CEVRIM = ModelCommon.GetValue(rs, table["DOVIZ_CEVRIM"]);
            if (table.ContainsKey("EIrsSablonKod")) this.EIrsSablonKod = ModelCommon.GetValue(rs, table["EIrsSablonKod"]);
            if (table.ContainsKey("Muhasebat")) this.Muhasebat = ModelCommon.GetValue(rs, table["Muhasebat"]);
            if (table.ContainsKey("CariRisk")) this.CariRisk = ModelCommon.GetValue(rs, table["CariRisk"]);
            if (table.ContainsKey("EFat_DznAdi")) this.EFat_DznAdi = ModelCommon.GetValue(rs, table["EFat_DznAdi"]);
            if (table.ContainsKey("EArs_DznAdi")) this.EArs_DznAdi = ModelCommon.GetValue(rs, table["EArs_DznAdi"]);
            if (table.ContainsKey("EIrs_DznAdi")) this.EIrs_DznAdi = ModelCommon.GetValue(rs, table["EIrs_DznAdi"]);
            if (table.ContainsKey("EMust_DznAdi")) this.EMust_DznAdi = ModelCommon.GetValue(rs, table["EMust_DznAdi"]);
            if (table.ContainsKey("EArs_Int_DznAdi")) this.EArs_Int_DznAdi = ModelCommon.GetValue(rs, table["EArs_Int_DznAdi"]);
            // Last read. Properties without a map entry, and Meta, Handle and Kernel, are left as
            // they were.
            if (table.ContainsKey("EhoDbsCari")) this.EhoDbsCari = ModelCommon.GetValue(rs, table["EhoDbsCari"]);
        }
    }
}
