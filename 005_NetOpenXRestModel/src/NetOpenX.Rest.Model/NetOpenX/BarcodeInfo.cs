/*
 * Maps barcode settings between a NetOpenX50.BarkodBilgi COM object, a NetRS record set or
 * DataRow, and a JSON model whose nullable properties are left out of the JSON when null. The
 * three ToJson overloads fill the model: the COM overload copies every field, while the record-set
 * and DataRow overloads look up per-property column metadata in a static table that is built on
 * first use. ToCom writes back only the properties that are set. ToComUpdated does the same but
 * writes a field only when its value differs from the COM object's current value. Enum fields are
 * converted with ToJEnum between the JT-prefixed enums and the COM enums, or parsed from text with
 * the JT…Value extensions.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public class BarcodeInfo : IModel
    {
        /// <summary>
        /// Shared by every instance and built on the first ToJson(NetRS) or ToJson(DataRow) call
        /// from this type's attributed properties. It is keyed by property name, and each value
        /// supplies the ColumnName and other metadata that ModelCommon.GetValue reads.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String GrupKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KOD1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kod3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kod4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String Kod5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DepoKoduAlt { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DepoKoduUst { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String DizaynKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFiyatListesi? FiyatListesi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SqlKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String SiralamaKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Adet { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUpdateKodu? UpdateKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? BakiyeMiktarBas { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? UpdateKoduSifirlansin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String FIYATGRUBU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// Copies every field unconditionally, so null or empty values on the COM object overwrite
        /// whatever the model held. Meta is not touched. Each enum conversion and the Tarih read
        /// has its own try block, so a single failing field leaves that property null instead of
        /// stopping the rest of the copy.
        /// </summary>
        public void ToJson(NetOpenX50.BarkodBilgi dal)
        {
            StokKodu = dal.StokKodu;
            GrupKodu = dal.GrupKodu;
            KOD1 = dal.KOD1;
            KOD2 = dal.KOD2;
            Kod3 = dal.Kod3;
            Kod4 = dal.Kod4;
            Kod5 = dal.Kod5;
            DepoKoduAlt = dal.DepoKoduAlt;
            DepoKoduUst = dal.DepoKoduUst;
            DizaynKodu = dal.DizaynKodu;
            // A COM enum value that ToJEnum cannot turn into a JTFiyatListesi lands in the catch
            // and leaves FiyatListesi null.
            try
            {
                FiyatListesi = (JTFiyatListesi)dal.FiyatListesi.ToJEnum();
            }
            catch { FiyatListesi = null; }
            SqlKisit = dal.SqlKisit;
            SiralamaKisit = dal.SiralamaKisit;
            YapKod = dal.YapKod;
            Adet = dal.Adet;
            try
            {
                UpdateKodu = (JTUpdateKodu)dal.UpdateKodu.ToJEnum();
            }
            catch { UpdateKodu = null; }
            BakiyeMiktarBas = dal.BakiyeMiktarBas;
            UpdateKoduSifirlansin = dal.UpdateKoduSifirlansin;
            FIYATGRUBU = dal.FIYATGRUBU;
            // Reading Tarih can throw on the COM side; the catch keeps the model usable with a
            // null date.
            try
            {
                Tarih = dal.Tarih;
            }
            catch { Tarih = null; }
        }
        /// <summary>
        /// Writes only the properties that carry a value: strings must pass isAssigned and nullable
        /// values must be non-null, so every other field on dal keeps its current content. For
        /// example, a model with only StokKodu and Adet = 5 set changes just those two fields on
        /// dal.
        /// </summary>
        public void ToCom(ref NetOpenX50.BarkodBilgi dal)
        {
            if (StokKodu.isAssigned())
            {
                dal.StokKodu = StokKodu;
            }
            if (GrupKodu.isAssigned())
            {
                dal.GrupKodu = GrupKodu;
            }
            if (KOD1.isAssigned())
            {
                dal.KOD1 = KOD1;
            }
            if (KOD2.isAssigned())
            {
                dal.KOD2 = KOD2;
            }
            if (Kod3.isAssigned())
            {
                dal.Kod3 = Kod3;
            }
            if (Kod4.isAssigned())
            {
                dal.Kod4 = Kod4;
            }
            if (Kod5.isAssigned())
            {
                dal.Kod5 = Kod5;
            }
            // Nullable ints are unwrapped with a cast only after the null check, so the cast
            // cannot throw here.
            if (DepoKoduAlt != null)
            {
                dal.DepoKoduAlt = (int)DepoKoduAlt;
            }
            if (DepoKoduUst != null)
            {
                dal.DepoKoduUst = (int)DepoKoduUst;
            }
            if (DizaynKodu.isAssigned())
            {
                dal.DizaynKodu = DizaynKodu;
            }
            // The model's nullable enum goes back through ToJEnum and is then cast to the COM enum
            // type, reversing the conversion done in ToJson.
            if (FiyatListesi != null)
            {
                dal.FiyatListesi = (NetOpenX50.TFiyatListesi)FiyatListesi.ToJEnum();
            }
            if (SqlKisit.isAssigned())
            {
                dal.SqlKisit = SqlKisit;
            }
            if (SiralamaKisit.isAssigned())
            {
                dal.SiralamaKisit = SiralamaKisit;
            }
            if (YapKod.isAssigned())
            {
                dal.YapKod = YapKod;
            }
            if (Adet != null)
            {
                dal.Adet = (int)Adet;
            }
            if (UpdateKodu != null)
            {
                dal.UpdateKodu = (NetOpenX50.TUpdateKodu)UpdateKodu.ToJEnum();
            }
            if (BakiyeMiktarBas != null)
            {
                dal.BakiyeMiktarBas = (Boolean)BakiyeMiktarBas;
            }
            if (UpdateKoduSifirlansin != null)
            {
                dal.UpdateKoduSifirlansin = (Boolean)UpdateKoduSifirlansin;
            }
            if (FIYATGRUBU.isAssigned())
            {
                dal.FIYATGRUBU = FIYATGRUBU;
            }
            // If assigning the date to dal throws, the exception is swallowed and the model's own
            // Tarih becomes DateTime.MinValue, while dal keeps its previous date.
            if (Tarih != null)
            {
                try
                {
                    dal.Tarih = (DateTime)Tarih;
                }
                catch
                {
                    Tarih = DateTime.MinValue;
                }
            }
        }
        /// <summary>
        /// Applies the same filter as ToCom, then compares each value with dal's current one and
        /// assigns only on a difference. For example, with dal.Adet = 3, Adet = 3 leaves the field
        /// alone and Adet = 4 writes 4. Strings are compared with != (ordinal, case-sensitive);
        /// value types use Equals against the boxed nullable.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.BarkodBilgi dal)
        {
            if (StokKodu.isAssigned())
            {
                if (StokKodu != dal.StokKodu)
                {
                    dal.StokKodu = StokKodu;
                }
            }
            if (GrupKodu.isAssigned())
            {
                if (GrupKodu != dal.GrupKodu)
                {
                    dal.GrupKodu = GrupKodu;
                }
            }
            if (KOD1.isAssigned())
            {
                if (KOD1 != dal.KOD1)
                {
                    dal.KOD1 = KOD1;
                }
            }
            if (KOD2.isAssigned())
            {
                if (KOD2 != dal.KOD2)
                {
                    dal.KOD2 = KOD2;
                }
            }
            if (Kod3.isAssigned())
            {
                if (Kod3 != dal.Kod3)
                {
                    dal.Kod3 = Kod3;
                }
            }
            if (Kod4.isAssigned())
            {
                if (Kod4 != dal.Kod4)
                {
                    dal.Kod4 = Kod4;
                }
            }
            if (Kod5.isAssigned())
            {
                if (Kod5 != dal.Kod5)
                {
                    dal.Kod5 = Kod5;
                }
            }
            if (DepoKoduAlt != null)
            {
                // dal.DepoKoduAlt.Equals receives the boxed Int32?, which boxes as a plain int
                // when it has a value, so equal numbers compare as equal.
                if (!dal.DepoKoduAlt.Equals(DepoKoduAlt))
                {
                    dal.DepoKoduAlt = (int)DepoKoduAlt;
                }
            }
            if (DepoKoduUst != null)
            {
                if (!dal.DepoKoduUst.Equals(DepoKoduUst))
                {
                    dal.DepoKoduUst = (int)DepoKoduUst;
                }
            }
            if (DizaynKodu.isAssigned())
            {
                if (DizaynKodu != dal.DizaynKodu)
                {
                    dal.DizaynKodu = DizaynKodu;
                }
            }
            if (FiyatListesi != null)
            {
                // The comparison is made against the ToJEnum result rather than the JT enum
                // itself. The cast to the COM enum happens only on the assignment.
                if (!dal.FiyatListesi.Equals(FiyatListesi.ToJEnum()))
                {
                    dal.FiyatListesi = (NetOpenX50.TFiyatListesi)FiyatListesi.ToJEnum();
                }
            }
            if (SqlKisit.isAssigned())
            {
                if (SqlKisit != dal.SqlKisit)
                {
                    dal.SqlKisit = SqlKisit;
                }
            }
            if (SiralamaKisit.isAssigned())
            {
                if (SiralamaKisit != dal.SiralamaKisit)
                {
                    dal.SiralamaKisit = SiralamaKisit;
                }
            }
            if (YapKod.isAssigned())
            {
                if (YapKod != dal.YapKod)
                {
                    dal.YapKod = YapKod;
                }
            }
            if (Adet != null)
            {
                if (!dal.Adet.Equals(Adet))
                {
                    dal.Adet = (int)Adet;
                }
            }
            if (UpdateKodu != null)
            {
                if (!dal.UpdateKodu.Equals(UpdateKodu.ToJEnum()))
                {
                    dal.UpdateKodu = (NetOpenX50.TUpdateKodu)UpdateKodu.ToJEnum();
                }
            }
            if (BakiyeMiktarBas != null)
            {
                if (!dal.BakiyeMiktarBas.Equals(BakiyeMiktarBas))
                {
                    dal.BakiyeMiktarBas = (Boolean)BakiyeMiktarBas;
                }
            }
            if (UpdateKoduSifirlansin != null)
            {
                if (!dal.UpdateKoduSifirlansin.Equals(UpdateKoduSifirlansin))
                {
                    dal.UpdateKoduSifirlansin = (Boolean)UpdateKoduSifirlansin;
                }
            }
            if (FIYATGRUBU.isAssigned())
            {
                if (FIYATGRUBU != dal.FIYATGRUBU)
                {
                    dal.FIYATGRUBU = FIYATGRUBU;
                }
            }
            // Reading dal.Tarih for the comparison can itself throw, so the read and the write
            // share one try block.
            if (Tarih != null)
            {
                try
                {
                    if (!dal.Tarih.Equals(Tarih))
                    {
                        dal.Tarih = (DateTime)Tarih;
                    }
                }
                catch (Exception ex)
                {
                    // Only an exception whose message text matches exactly is treated as an
                    // unreadable current date. In that case the write is retried without the
                    // comparison. Any other message, or a failed retry, sets the model's Tarih to
                    // DateTime.MinValue and leaves dal unchanged.
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.Tarih = (DateTime)Tarih;
                        }
                        catch
                        {
                            Tarih = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        Tarih = DateTime.MinValue;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the model from the current record of a NetRS. A property is read only when both of
        /// these hold: the table has an entry for it, and the record set has that entry's
        /// ColumnName. Properties failing either check keep their previous values, so one instance
        /// can be refilled from record sets with different column sets.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute pr = null;
            // The column names of rs are collected once into a Hashtable, so every later presence
            // check is a key lookup.
            Hashtable clmns = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                // Built from this.GetType(), so a derived type that reaches this first decides the
                // contents of the shared table.
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }pr = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                // GetValue's result is assigned straight to the property's declared type (String,
                // Int32? or Boolean? here).
                StokKodu = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("GrupKodu") ? table["GrupKodu"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                GrupKodu = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("KOD1") ? table["KOD1"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                KOD1 = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("KOD2") ? table["KOD2"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                KOD2 = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("Kod3") ? table["Kod3"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                Kod3 = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("Kod4") ? table["Kod4"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                Kod4 = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("Kod5") ? table["Kod5"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                Kod5 = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("DepoKoduAlt") ? table["DepoKoduAlt"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                DepoKoduAlt = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("DepoKoduUst") ? table["DepoKoduUst"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                DepoKoduUst = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("DizaynKodu") ? table["DizaynKodu"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                DizaynKodu = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("FiyatListesi") ? table["FiyatListesi"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                // Enum columns are read as text, via ToString, and parsed by JTFiyatListesiValue,
                // not converted through ToJEnum as in the COM overload.
                FiyatListesi = ((String)ModelCommon.GetValue(rs, pr).ToString()).JTFiyatListesiValue();
            }pr = table.ContainsKey("SqlKisit") ? table["SqlKisit"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                SqlKisit = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("SiralamaKisit") ? table["SiralamaKisit"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                SiralamaKisit = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                YapKod = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("Adet") ? table["Adet"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                Adet = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("UpdateKodu") ? table["UpdateKodu"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                // Same text-parsing route as FiyatListesi, using JTUpdateKoduValue.
                UpdateKodu = ((String)ModelCommon.GetValue(rs, pr).ToString()).JTUpdateKoduValue();
            }pr = table.ContainsKey("BakiyeMiktarBas") ? table["BakiyeMiktarBas"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                BakiyeMiktarBas = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("UpdateKoduSifirlansin") ? table["UpdateKoduSifirlansin"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                UpdateKoduSifirlansin = ModelCommon.GetValue(rs, pr);
            }pr = table.ContainsKey("FIYATGRUBU") ? table["FIYATGRUBU"] : null;
            if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
            {
                FIYATGRUBU = ModelCommon.GetValue(rs, pr);
            }
            // Tarih is read last and inside its own try block, so a failing date read sets it to
            // null after all other fields are already filled.
            try
            {
                pr = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (pr.isAssigned() && clmns.ContainsKey(pr.ColumnName))
                {
                    Tarih = ModelCommon.GetValue(rs, pr);
                }
            }
            catch { Tarih = null; }
        }

        /// <summary>
        /// Fills the model from a DataRow. Unlike the NetRS overload, there is no check that the
        /// row's table has the column. Every property with a table entry is passed to GetValue,
        /// which decides what a missing column yields.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned())
            {
                // Shares the same static table with the NetRS overload, so whichever overload runs
                // first builds it.
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }if (table.ContainsKey("StokKodu"))
            {
                StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            }if (table.ContainsKey("GrupKodu"))
            {
                GrupKodu = ModelCommon.GetValue(rs, table["GrupKodu"]);
            }if (table.ContainsKey("KOD1"))
            {
                KOD1 = ModelCommon.GetValue(rs, table["KOD1"]);
            }if (table.ContainsKey("KOD2"))
            {
                KOD2 = ModelCommon.GetValue(rs, table["KOD2"]);
            }if (table.ContainsKey("Kod3"))
            {
                Kod3 = ModelCommon.GetValue(rs, table["Kod3"]);
            }if (table.ContainsKey("Kod4"))
            {
                Kod4 = ModelCommon.GetValue(rs, table["Kod4"]);
            }if (table.ContainsKey("Kod5"))
            {
                Kod5 = ModelCommon.GetValue(rs, table["Kod5"]);
            }if (table.ContainsKey("DepoKoduAlt"))
            {
                DepoKoduAlt = ModelCommon.GetValue(rs, table["DepoKoduAlt"]);
            }if (table.ContainsKey("DepoKoduUst"))
            {
                DepoKoduUst = ModelCommon.GetValue(rs, table["DepoKoduUst"]);
            }if (table.ContainsKey("DizaynKodu"))
            {
                DizaynKodu = ModelCommon.GetValue(rs, table["DizaynKodu"]);
            }if (table.ContainsKey("FiyatListesi"))
            {
                // The value is cast to String before parsing, where the NetRS overload calls
                // ToString instead.
                FiyatListesi = ((String)ModelCommon.GetValue(rs, table["FiyatListesi"])).JTFiyatListesiValue();
            }if (table.ContainsKey("SqlKisit"))
            {
                SqlKisit = ModelCommon.GetValue(rs, table["SqlKisit"]);
            }if (table.ContainsKey("SiralamaKisit"))
            {
                SiralamaKisit = ModelCommon.GetValue(rs, table["SiralamaKisit"]);
            }if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }if (table.ContainsKey("Adet"))
            {
                Adet = ModelCommon.GetValue(rs, table["Adet"]);
            }if (table.ContainsKey("UpdateKodu"))
            {
                // UpdateKodu follows the same cast-then-parse route as FiyatListesi.
                UpdateKodu = ((String)ModelCommon.GetValue(rs, table["UpdateKodu"])).JTUpdateKoduValue();
            }if (table.ContainsKey("BakiyeMiktarBas"))
            {
                BakiyeMiktarBas = ModelCommon.GetValue(rs, table["BakiyeMiktarBas"]);
            }if (table.ContainsKey("UpdateKoduSifirlansin"))
            {
                UpdateKoduSifirlansin = ModelCommon.GetValue(rs, table["UpdateKoduSifirlansin"]);
            }if (table.ContainsKey("FIYATGRUBU"))
            {
                FIYATGRUBU = ModelCommon.GetValue(rs, table["FIYATGRUBU"]);
            }
            // As in the other readers, a failure while reading Tarih is caught and leaves the date
            // null rather than failing the whole row.
            try
            {
                if (table.ContainsKey("Tarih"))
                {
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
                }
            }
            catch { Tarih = null; }
        }


    }
}
