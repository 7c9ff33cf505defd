/*
 * Planning record filters by CARI_KOD, STOK_KODU, YAPKOD and a BASTAR date, filled by position
 * through SetParam. Each constructor sets BASTAR to one fixed start value, and each SetParam falls
 * back to that same value when the date text fails DateTime.Parse, so a bad date never throws out
 * of SetParam. CustomerSupplierItemPlanningRecordParam adds nothing to PlanningRecordParam.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class PlanningRecordParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YAPKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        public PlanningRecordParam()
        {
            // The pattern has only digits and literal dashes, so ParseExact gives the same result
            // whatever the current culture.
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd",null);
        }

        public void SetParam(string[] parameters)
        {
            // Nothing is set unless all three codes are present; with ["C1","S1"] the object keeps
            // its prior values, and a fourth date entry is optional.
            if (parameters.Length > 2)
            {
                this.CARI_KOD = parameters[0];
                this.STOK_KODU = parameters[1];
                this.YAPKOD = parameters[2];
                try
                {
                    if (parameters.Length > 3)
                        this.BASTAR = DateTime.Parse(parameters[3]);
                }
                catch
                {
                    // A date that fails to parse resets BASTAR to the constructor's default
                    // instead of throwing.
                    this.BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);

                }

            }

        }
    }
    public class ItemPlanningRecordParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YAPKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        public ItemPlanningRecordParam()
        {
            BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", null);
        }

        public void SetParam(string[] parameters)
        {
            // Here the codes are set one at a time, so a single entry sets STOK_KODU alone.
            if (parameters.Length != 0)
                this.STOK_KODU = parameters[0];
            if (parameters.Length > 1)
                this.YAPKOD = parameters[1];
            if (parameters.Length > 2)
            {
                try
                {
                    this.BASTAR = DateTime.Parse(parameters[2]);
                }
                catch
                {
                    this.BASTAR = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd",null);

                }

            }
        }
    }
    public class CurAccPlanningRecordParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime BASTAR { get; set; }

        public CurAccPlanningRecordParam()
        {
            BASTAR = DateTime.ParseExact("1900-01-01 00:00", "yyyy-MM-dd HH:mm",null);
        }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
                this.CARI_KOD = parameters[0];
            if (parameters.Length > 1)
            {
                try
                {
                    // DateTime.Parse uses the current culture, so the same text can parse
                    // differently or fail under another culture.
                    this.BASTAR = DateTime.Parse(parameters[1]);
                }
                catch
                {
                    this.BASTAR = DateTime.ParseExact("1900-01-01 00:00", "yyyy-MM-dd HH:mm",null);
                    
                }
            }
        }
    }
    public class CustomerSupplierItemPlanningRecordParam:PlanningRecordParam
    {
    }
}
