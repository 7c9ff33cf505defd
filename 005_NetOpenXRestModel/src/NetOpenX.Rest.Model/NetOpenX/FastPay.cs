/*
 * Maps a fast-payment record between a NetOpenX50 HizliOdeme object, a JSON-serialisable shape,
 * and rows read from a NetRS record set or a DataRow. ToJson(HizliOdeme) copies every field out of
 * the COM-side object. ToCom and ToComUpdated write back only the properties that carry a value,
 * and ToComUpdated also skips ones that already match. The two row-based ToJson overloads find
 * each property's column through a reflection table that is built once and shared by every FastPay
 * instance. Null-valued properties are left out of the JSON output, so a partly filled instance
 * serialises to just the fields that were set.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Utils;
using NetOpenX50;

 
namespace NetOpenX.Rest.Model.NetOpenX
{
     /// <summary>
     /// Meta is carried for serialisation only; none of the mapping methods below read or write it.
     /// </summary>
     public class FastPay : IModel
    {
         
        /// <summary>
        /// Map from property name to column attribute, produced by GetClassAllProperty. Because it
        /// is static, the first row-based ToJson call on any instance builds it and later calls
        /// reuse it. Both row overloads look properties up by nameof, so a property is read only if
        /// its name has an entry in this map.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// NullValueHandling.Ignore drops the property from the JSON when it is null, which is how
        /// an unset field is told apart from a zero or empty one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KrtKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TaksitSay { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KartNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? PuanKullan { get; set; }
        /// <summary>
        /// Held as the JSON-side JTOdemeTipi. Each mapping method converts it to or from the
        /// COM-side TOdemeTipi or a string instead of copying it directly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOdemeTipi? ODEMETIPI { get; set; }
         /// <summary>
         /// Fills every property from the COM object with no filtering, so anything this instance
         /// held before is overwritten with whatever dal holds.
         /// </summary>
         public void ToJson(HizliOdeme dal)
        {
             
            KrtKodu = dal.KrtKodu;
            TaksitSay = dal.TaksitSay;
            DovTutar = dal.DovTutar;
            Kur = dal.Kur;
            Tutar = dal.Tutar;
            KartNo = dal.KartNo;
            CRapKod1 = dal.CRapKod1;
            CRapKod2 = dal.CRapKod2;
            Proje_Kodu = dal.Proje_Kodu;
            Plasiyer_Kodu = dal.Plasiyer_Kodu;
            Referans_Kodu = dal.Referans_Kodu;
            Entegrefkey = dal.Entegrefkey;
            Aciklama = dal.Aciklama;
            KasaKod = dal.KasaKod;
            PuanKullan = dal.PuanKullan;
             // The conversion is wrapped so that a value ToJEnum cannot handle, or a failed
             // unboxing, leaves ODEMETIPI null instead of aborting the call. The other fields are
             // already set by this point.
             try
            {
                ODEMETIPI = (JTOdemeTipi?)(object)dal.ODEMETIPI.ToJEnum();
            }
            catch
            {
                ODEMETIPI = null;
            }
 
        }
        
        /// <summary>
        /// Pushes this instance onto an existing HizliOdeme. A string is written only when it
        /// passes isAssigned, and a nullable only when it has a value, so unset properties keep
        /// whatever dal already holds. This lets a partial JSON body update just the fields it
        /// names.
        /// </summary>
        public void ToCom(ref HizliOdeme dal)
        {
            if (KrtKodu.isAssigned()) dal.KrtKodu = KrtKodu;
            if (TaksitSay.HasValue) dal.TaksitSay = TaksitSay.Value;
            if (DovTutar.HasValue) dal.DovTutar = DovTutar.Value;
            if (Kur.HasValue) dal.Kur = Kur.Value;
            if (Tutar.HasValue) dal.Tutar = Tutar.Value;
            if (KartNo.isAssigned()) dal.KartNo = KartNo;
            if (CRapKod1.isAssigned()) dal.CRapKod1 = CRapKod1;
            if (CRapKod2.isAssigned()) dal.CRapKod2 = CRapKod2;
            if (Proje_Kodu.isAssigned()) dal.Proje_Kodu = Proje_Kodu;
            if (Plasiyer_Kodu.isAssigned()) dal.Plasiyer_Kodu = Plasiyer_Kodu;
            if (Referans_Kodu.isAssigned()) dal.Referans_Kodu = Referans_Kodu;
            if (Entegrefkey.isAssigned()) dal.Entegrefkey = Entegrefkey;
            if (Aciklama.isAssigned()) dal.Aciklama = Aciklama;
            if (KasaKod.isAssigned()) dal.KasaKod = KasaKod;
            if (PuanKullan.HasValue) dal.PuanKullan = PuanKullan.Value;
            // The JSON enum goes back through ToJEnum and is cast via object to the COM-side
            // TOdemeTipi, the reverse of the conversion in ToJson(HizliOdeme).
            if (ODEMETIPI.HasValue) dal.ODEMETIPI = (TOdemeTipi)(object)ODEMETIPI.Value.ToJEnum();
        }
        /// <summary>
        /// Uses the same filter as ToCom, plus a comparison with dal's current value, so a property
        /// is assigned only when it differs. For example, with Tutar = 150 and dal.Tutar already
        /// 150, dal.Tutar is not written. Strings compare by value through the string != operator;
        /// doubles compare by exact equality.
        /// </summary>
        public void ToComUpdated(ref HizliOdeme dal)
        {
            if ( KrtKodu.isAssigned()  && ( KrtKodu != dal.KrtKodu )) dal.KrtKodu = KrtKodu;
            if ( TaksitSay.HasValue  && ( TaksitSay.Value != dal.TaksitSay )) dal.TaksitSay = TaksitSay.Value;
            if ( DovTutar.HasValue  && ( DovTutar.Value != dal.DovTutar )) dal.DovTutar = DovTutar.Value;
            if ( Kur.HasValue  && ( Kur.Value != dal.Kur )) dal.Kur = Kur.Value;
            if ( Tutar.HasValue  && ( Tutar.Value != dal.Tutar )) dal.Tutar = Tutar.Value;
            if ( KartNo.isAssigned()  && ( KartNo != dal.KartNo )) dal.KartNo = KartNo;
            if ( CRapKod1.isAssigned()  && ( CRapKod1 != dal.CRapKod1 )) dal.CRapKod1 = CRapKod1;
            if ( CRapKod2.isAssigned()  && ( CRapKod2 != dal.CRapKod2 )) dal.CRapKod2 = CRapKod2;
            if ( Proje_Kodu.isAssigned()  && ( Proje_Kodu != dal.Proje_Kodu )) dal.Proje_Kodu = Proje_Kodu;
            if ( Plasiyer_Kodu.isAssigned()  && ( Plasiyer_Kodu != dal.Plasiyer_Kodu )) dal.Plasiyer_Kodu = Plasiyer_Kodu;
            if ( Referans_Kodu.isAssigned()  && ( Referans_Kodu != dal.Referans_Kodu )) dal.Referans_Kodu = Referans_Kodu;
            if ( Entegrefkey.isAssigned()  && ( Entegrefkey != dal.Entegrefkey )) dal.Entegrefkey = Entegrefkey;
            if ( Aciklama.isAssigned()  && ( Aciklama != dal.Aciklama )) dal.Aciklama = Aciklama;
            if ( KasaKod.isAssigned()  && ( KasaKod != dal.KasaKod )) dal.KasaKod = KasaKod;
            if ( PuanKullan.HasValue  && ( PuanKullan.Value != dal.PuanKullan )) dal.PuanKullan = PuanKullan.Value;
            // The conversion runs twice: once for the comparison and again for the assignment.
            if ( ODEMETIPI.HasValue  && ( (TOdemeTipi)(object)ODEMETIPI.Value.ToJEnum() != dal.ODEMETIPI )) dal.ODEMETIPI = (TOdemeTipi)(object)ODEMETIPI.Value.ToJEnum();

        }
        
        /// <summary>
        /// Reads one record-set row. A property is assigned only when it has an entry in table and
        /// that entry's ColumnName appears in rs.ColumnNames(). Columns absent from the query
        /// therefore leave the matching property unchanged.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute classProperty = null;
            var columnNames = rs.ColumnNames();
            // Builds the shared table lazily; it must exist before any of the lookups below.
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();
            // classProperty is reused for every field and reset to null when a name has no entry,
            // so a missing entry cannot carry over the previous field's column.
            classProperty = table.ContainsKey(nameof(KrtKodu)) ? table[nameof(KrtKodu)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.KrtKodu = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(TaksitSay)) ? table[nameof(TaksitSay)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.TaksitSay = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(DovTutar)) ? table[nameof(DovTutar)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.DovTutar = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(Kur)) ? table[nameof(Kur)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.Kur = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(Tutar)) ? table[nameof(Tutar)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.Tutar = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(KartNo)) ? table[nameof(KartNo)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.KartNo = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(CRapKod1)) ? table[nameof(CRapKod1)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.CRapKod1 = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(CRapKod2)) ? table[nameof(CRapKod2)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.CRapKod2 = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(Proje_Kodu)) ? table[nameof(Proje_Kodu)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.Proje_Kodu = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(Plasiyer_Kodu)) ? table[nameof(Plasiyer_Kodu)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.Plasiyer_Kodu = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(Referans_Kodu)) ? table[nameof(Referans_Kodu)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.Referans_Kodu = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(Entegrefkey)) ? table[nameof(Entegrefkey)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.Entegrefkey = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(Aciklama)) ? table[nameof(Aciklama)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.Aciklama = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(KasaKod)) ? table[nameof(KasaKod)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.KasaKod = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(PuanKullan)) ? table[nameof(PuanKullan)] : null;
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.PuanKullan = rs.GetValue(classProperty);
            classProperty = table.ContainsKey(nameof(ODEMETIPI)) ? table[nameof(ODEMETIPI)] : null;
            // The payment type arrives as a raw column value. It is turned into text with ToString
            // and then parsed by JTOdemeTipiValue, not cast.
            if (classProperty.isAssigned() && columnNames.ContainsKey(classProperty.ColumnName))
                this.ODEMETIPI = ((string)rs.GetValue(classProperty).ToString()).JTOdemeTipiValue();
            

        }

         /// <summary>
         /// Performs the same mapping from a DataRow. Unlike the NetRS overload, it checks only
         /// that table has an entry for each property and never checks whether the row has that
         /// column, so every mapped property is read.
         /// </summary>
         public void ToJson(DataRow rs)
        {
            
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();
            if ( table.ContainsKey( nameof(KrtKodu)) ) 
                KrtKodu = rs.GetValue(table[ nameof(KrtKodu) ]);
            if ( table.ContainsKey( nameof(TaksitSay)) ) 
                TaksitSay = rs.GetValue(table[ nameof(TaksitSay) ]);
            if ( table.ContainsKey( nameof(DovTutar)) ) 
                DovTutar = rs.GetValue(table[ nameof(DovTutar) ]);
            if ( table.ContainsKey( nameof(Kur)) ) 
                Kur = rs.GetValue(table[ nameof(Kur) ]);
            if ( table.ContainsKey( nameof(Tutar)) ) 
                Tutar = rs.GetValue(table[ nameof(Tutar) ]);
            if ( table.ContainsKey( nameof(KartNo)) ) 
                KartNo = rs.GetValue(table[ nameof(KartNo) ]);
            if ( table.ContainsKey( nameof(CRapKod1)) ) 
                CRapKod1 = rs.GetValue(table[ nameof(CRapKod1) ]);
            if ( table.ContainsKey( nameof(CRapKod2)) ) 
                CRapKod2 = rs.GetValue(table[ nameof(CRapKod2) ]);
            if ( table.ContainsKey( nameof(Proje_Kodu)) ) 
                Proje_Kodu = rs.GetValue(table[ nameof(Proje_Kodu) ]);
            if ( table.ContainsKey( nameof(Plasiyer_Kodu)) ) 
                Plasiyer_Kodu = rs.GetValue(table[ nameof(Plasiyer_Kodu) ]);
            if ( table.ContainsKey( nameof(Referans_Kodu)) ) 
                Referans_Kodu = rs.GetValue(table[ nameof(Referans_Kodu) ]);
            if ( table.ContainsKey( nameof(Entegrefkey)) ) 
                Entegrefkey = rs.GetValue(table[ nameof(Entegrefkey) ]);
            if ( table.ContainsKey( nameof(Aciklama)) ) 
                Aciklama = rs.GetValue(table[ nameof(Aciklama) ]);
            if ( table.ContainsKey( nameof(KasaKod)) ) 
                KasaKod = rs.GetValue(table[ nameof(KasaKod) ]);
            if ( table.ContainsKey( nameof(PuanKullan)) ) 
                PuanKullan = rs.GetValue(table[ nameof(PuanKullan) ]);
            if ( table.ContainsKey( nameof(ODEMETIPI)) ) 
                ODEMETIPI = ((string)rs.GetValue(table[ nameof(ODEMETIPI) ])).JTOdemeTipiValue();

        }
    }
     
}
