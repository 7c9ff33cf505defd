/*
 * Defines four planning-record parameter types that share one pattern. Each constructor sets
 * BASTAR to 1900-01-01, and each SetParam copies positional strings into the code fields and
 * parses the date slot. When the date text cannot be parsed, the catch block resets BASTAR to that
 * same 1900-01-01 value, so the property holds a date in every case.
 * CustomerSupplierItemPlanningRecordParam reuses PlanningRecordParam without changes.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class PlanningRecordParam
    {
        /// <summary>
        /// BASTAR is a non-nullable DateTime. Without this constructor it would default to
        /// DateTime.MinValue and be serialized that way.
        /// </summary>
        public PlanningRecordParam()
        {
            // This is the same value the catch block in SetParam falls back to.
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null); }
        /// <summary>
        /// Cari Kod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }

        /// <summary>
        /// Stok Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_KODU { get; set; }

        /// <summary>
        /// Ürün Ýþçilik Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YAPKOD { get; set; }

        /// <summary>
        /// Baþlangýç Tarihi Tarihinden Sonrakiler Gelsin(STOKCARI_PLANLISTESI)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        /// <summary>
        /// Unlike the other SetParam methods in this file, this one is all-or-nothing: it needs at
        /// least four elements ([0] CARI_KOD, [1] STOK_KODU, [2] YAPKOD, [3] BASTAR). An array of
        /// three or fewer changes nothing.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 3)
            {
                CARI_KOD = parameters[0];
                STOK_KODU = parameters[1];
                YAPKOD = parameters[2];
                try
                {
                    // DateTime.Parse reads the text with the current culture, so an ambiguous
                    // day-month order can read differently on different machines. Null or
                    // unreadable text throws and lands in the catch.
                    BASTAR = DateTime.Parse(parameters[3]);
                }
                catch
                {
                    // Any parse failure resets BASTAR to 1900-01-01 instead of keeping the earlier
                    // value or throwing.
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as PlanningRecordParam without CARI_KOD: it carries only STOK_KODU, YAPKOD and
    /// BASTAR.
    /// </summary>
    public class ItemPlanningRecordParam
    {
        public ItemPlanningRecordParam()
        {
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }
        /// <summary>
        /// Stok Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_KODU { get; set; }

        /// <summary>
        /// Ürün Ýþçilik Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YAPKOD { get; set; }

        /// <summary>
        /// Baþlangýç Tarihi Tarihinden Sonrakiler Gelsin(STOK_PLANLISTESI)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        /// <summary>
        /// Fills fields one by one as far as the array reaches, so {"S1"} sets only STOK_KODU and
        /// leaves YAPKOD null and BASTAR at its constructor value.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
                this.STOK_KODU = parameters[0];
            if (parameters.Length > 1)
                this.YAPKOD = parameters[1];
            if (parameters.Length > 2)
            {
                try
                {
                    // Element [2] is parsed with the current culture, and a failure falls back to
                    // 1900-01-01.
                    BASTAR = DateTime.Parse(parameters[2]);
                }
                catch
                {
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }

        }
    }

    /// <summary>
    /// Variant keyed by CARI_KOD alone, with the same BASTAR default and fallback.
    /// </summary>
    public class CurAccPlanningRecordParam
    {
        public CurAccPlanningRecordParam()
        {
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }
        /// <summary>
        /// Cari Kod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }

        /// <summary>
        /// Baþlangýç Tarihi Tarihinden Sonrakiler Gelsin(STOKCARI_PLANLISTESI)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        /// <summary>
        /// [0] sets CARI_KOD and [1] is parsed into BASTAR; an empty array changes nothing.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
                this.CARI_KOD = parameters[0];
            if (parameters.Length > 1)
            {
                
                try
                {
                    BASTAR = DateTime.Parse(parameters[1]);
                }
                catch
                {
                    BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
                }
            }
        }

    }

    /// <summary>
    /// Adds no members; it inherits the constructor default and the four-element SetParam of
    /// PlanningRecordParam.
    /// </summary>
    public class CustomerSupplierItemPlanningRecordParam : PlanningRecordParam
    {
        
    }
}
