/*
 * Maps a stock-counting entry between the NetOpenX50 StokSayimGirisi object and a model that is
 * serialised to JSON, and also fills the model from NetRS record sets or DataRow rows. The ToJson
 * overloads read values into the properties, while ToCom and ToComUpdated write them back onto a
 * StokSayimGirisi. The row-based reads find each property's column through a static dictionary
 * that maps property names to attributes; it is built from the class on first use and then shared
 * by every instance. Reads of the dates, and in some paths of the unit enum, are wrapped so that a
 * failing read leaves that property null. Because every property ignores nulls in JSON, a property
 * left unset never reaches the output.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX50;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// One stock-count line, written as IModel. The same properties carry data in both directions:
    /// read in from COM or rows, and written out to COM.
    /// </summary>
    public class ItemCounting : IModel
    {
        /// <summary>
        /// None of the mapping methods here fill or read this list, so it stays null unless it is
        /// set from outside, and JSON then omits it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemCountingSeries> ItemCountingSeriesList { get; set; }

        /// <summary>
        /// Like the series list, this is not touched by any mapping method in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        //Alan uzunluğu 20
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimKodu { get; set; }

        //Alan uzunluğu 50
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimKoduAciklamasi { get; set; }

        /// <summary>
        /// Filled by every read path. ToCom writes it to dal only when it is non-null, and sets it
        /// to DateTime.MinValue if the COM setter throws.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SayimTarihi { get; set; }

        //Alan uzunluğu 14
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimPersoneli { get; set; }

        //Alan uzunluğu 30
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        //Alan uzunluğu 20
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        //Alan uzunluğu 10 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }

        //Alan uzunluğu 30
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreKodu { get; set; }

        //Alan uzunluğu 14
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        //Alan uzunluğu 15 (ondalık=6 binlik ayraçsız)
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        /// <summary>
        /// The JSON-side unit enum. It converts to and from the COM TOlcuBr through ToJEnum, and is
        /// parsed from text through JTOlcuBrValue when read from rows.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? Olcubr { get; set; }

        //Alan uzunluğu 50
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// Every ToJson overload fills this value, but neither ToCom nor ToComUpdated writes it to
        /// dal.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        /// <summary>
        /// Değiştirilemez!
        /// Kaydı yapan kullanici.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKullanici { get; set; }

        /// <summary>
        /// Değiştirilemez!
        /// Kaydın yapıldıgı tarih
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        /// <summary>
        /// Değiştirilemez!
        /// Kaydın son işlem tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SonIslemeTarihi { get; set; }

        /// <summary>
        /// The read methods fill this, but neither write method sends it to dal.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriCount { get; set; }

        /// <summary>
        /// Copies every mapped value out of the COM object, including the audit fields and
        /// SeriCount, which are never written back. Date getters and the unit conversion are
        /// wrapped because they can throw on the COM side. A failure yields null, which JSON then
        /// omits, so one bad field does not abort the whole copy.
        /// </summary>
        public void ToJson(StokSayimGirisi dal)
        {
            SayimKodu = dal.SayimKodu;
            SayimKoduAciklamasi = dal.SayimKoduAciklamasi;
            try
            {
                SayimTarihi = dal.SayimTarihi;
            }
            catch { SayimTarihi = null; }
            SayimPersoneli = dal.SayimPersoneli;
            StokKodu = dal.StokKodu;
            YapKod = dal.YapKod;
            DepoKodu = dal.DepoKodu;
            HucreKodu = dal.HucreKodu;
            ProjeKodu = dal.ProjeKodu;
            Miktar = dal.Miktar;
            try
            {
                // ToJEnum turns the COM TOlcuBr into the JSON enum, which is then widened to
                // nullable. A failed conversion leaves Olcubr null.
                Olcubr = (JTOlcuBr?)dal.Olcubr.ToJEnum();
            }
            catch { Olcubr = null; }
            Aciklama = dal.Aciklama;
            IncKeyNo = dal.IncKeyNo;
            KayitYapanKullanici = dal.KayitYapanKullanici;
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch { KayitTarihi = null; }
            try
            {
                SonIslemeTarihi = dal.SonIslemeTarihi;
            }
            catch { SonIslemeTarihi = null; }
            SeriCount = dal.SeriCount;
        }

        /// <summary>
        /// Writes only the properties that carry a value, so a partial request leaves the other
        /// fields of dal as they were. Strings go through isAssigned, and nullable values are sent
        /// when they are non-null. IncKeyNo, the recording user, both audit dates and SeriCount are
        /// never sent.
        /// </summary>
        public void ToCom(ref StokSayimGirisi dal)
        {
            if (SayimKodu.isAssigned())
            {
                dal.SayimKodu = SayimKodu;
            }
            if (SayimKoduAciklamasi.isAssigned())
            {
                dal.SayimKoduAciklamasi = SayimKoduAciklamasi;
            }
            if (SayimTarihi != null)
            {
                // If the COM setter rejects the date, dal keeps its previous date. Only this
                // model's SayimTarihi changes, to DateTime.MinValue, and the exception is
                // swallowed.
                try
                {
                    dal.SayimTarihi = (DateTime)SayimTarihi;
                }
                catch
                {
                    SayimTarihi = DateTime.MinValue;
                }
            }
            if (SayimPersoneli.isAssigned())
            {
                dal.SayimPersoneli = SayimPersoneli;
            }
            if (StokKodu.isAssigned())
            {
                dal.StokKodu = StokKodu;
            }
            if (YapKod.isAssigned())
            {
                dal.YapKod = YapKod;
            }
            if (DepoKodu != null)
            {
                dal.DepoKodu = (int)DepoKodu;
            }
            if (HucreKodu.isAssigned())
            {
                dal.HucreKodu = HucreKodu;
            }
            if (ProjeKodu.isAssigned())
            {
                dal.ProjeKodu = ProjeKodu;
            }
            if (Miktar != null)
            {
                dal.Miktar = (double)Miktar;
            }
            if (Olcubr != null)
            {
                // The reverse of the read conversion: the JSON enum goes through ToJEnum and is
                // cast to the COM TOlcuBr.
                dal.Olcubr = (TOlcuBr)((JTOlcuBr)Olcubr).ToJEnum();
            }
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }
        }

        /// <summary>
        /// Sends the same set of fields as ToCom, but assigns only where the value differs from
        /// what dal already holds. Unchanged fields therefore never hit their COM setters. For
        /// example, with Miktar 5 and dal.Miktar 5 nothing is written, while Miktar 7 runs the
        /// setter.
        /// </summary>
        public void ToComUpdated(ref StokSayimGirisi dal)
        {
            // String != is an ordinal value comparison. For example, "A1" and "a1" count as
            // different, so the new code is written.
            if (SayimKodu.isAssigned() && SayimKodu != dal.SayimKodu)
            {
                dal.SayimKodu = SayimKodu;
            }
            if (SayimKoduAciklamasi.isAssigned() && SayimKoduAciklamasi != dal.SayimKoduAciklamasi)
            {
                dal.SayimKoduAciklamasi = SayimKoduAciklamasi;
            }
            if (SayimTarihi != null)
            {
                try
                {
                    // Reading dal.SayimTarihi for the comparison can itself throw, which is why
                    // the comparison sits inside the try.
                    if ((DateTime)SayimTarihi != dal.SayimTarihi)
                    {
                        dal.SayimTarihi = (DateTime)SayimTarihi;
                    }
                }
                catch (Exception cex)
                {
                    // When the exception text matches this exact message, the comparison is
                    // skipped and the date is written unconditionally. If that write fails too, or
                    // the message is anything else, dal is left untouched and the model's date
                    // becomes DateTime.MinValue.
                    if (cex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.SayimTarihi = (DateTime)SayimTarihi;
                        }
                        catch
                        {
                            SayimTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        SayimTarihi = DateTime.MinValue;
                    }
                }
            }
            if (SayimPersoneli.isAssigned() && SayimPersoneli != dal.SayimPersoneli)
            {
                dal.SayimPersoneli = SayimPersoneli;
            }
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu)
            {
                dal.StokKodu = StokKodu;
            }
            if (YapKod.isAssigned() && YapKod != dal.YapKod)
            {
                dal.YapKod = YapKod;
            }
            if (DepoKodu != null)
            {
                // DepoKodu is known to be non-null here, so this is a lifted int? against int
                // comparison. For example, 3 against 3 skips the write.
                if (DepoKodu != dal.DepoKodu)
                {
                    dal.DepoKodu = (int)DepoKodu;
                }
            }
            if (HucreKodu.isAssigned() && HucreKodu != dal.HucreKodu)
            {
                dal.HucreKodu = HucreKodu;
            }
            if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu)
            {
                dal.ProjeKodu = ProjeKodu;
            }
            // This uses exact double equality, so a value of 1.0000001 against 1.0 counts as a
            // change and is written.
            if (Miktar != null)
            {
                if (Miktar != dal.Miktar)
                {
                    dal.Miktar = (double)Miktar;
                }
            }
            if (Olcubr != null)
            {
                // The conversion runs twice: once to compare against the COM value and once to
                // assign it.
                if ((TOlcuBr)((JTOlcuBr)Olcubr).ToJEnum() != dal.Olcubr)
                {
                    dal.Olcubr = (TOlcuBr)((JTOlcuBr)Olcubr).ToJEnum();
                }
            }
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }
        }

        /// <summary>
        /// Fills the properties from rs. ModelCommon.ColumnNames lists the columns present. A
        /// property is read only when the attribute table has an entry for it and that entry's
        /// ColumnName is among those columns. A query that selects only some columns therefore
        /// leaves the other properties as they were.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute pInfo = null;
            var onlyColumns = ModelCommon.ColumnNames(rs);
            // The first call on any instance builds the shared table. Later calls, from any
            // instance or overload, reuse it.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // Each block below follows the same pattern. It looks up the property's attribute by
            // name, which gives null when there is no entry. It then requires the attribute's
            // column to exist in rs before it calls GetValue.
            pInfo = table.ContainsKey("SayimKodu") ? table["SayimKodu"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                SayimKodu = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("SayimKoduAciklamasi") ? table["SayimKoduAciklamasi"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                SayimKoduAciklamasi = ModelCommon.GetValue(rs, pInfo);
            }
            // Date reads are guarded, so an unconvertible value leaves SayimTarihi null instead of
            // aborting the remaining fields.
            try
            {
                pInfo = table.ContainsKey("SayimTarihi") ? table["SayimTarihi"] : null;
                if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
                {
                    SayimTarihi = ModelCommon.GetValue(rs, pInfo);
                }
            }
            catch
            {
                SayimTarihi = null;
            }
            pInfo = table.ContainsKey("SayimPersoneli") ? table["SayimPersoneli"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                SayimPersoneli = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                StokKodu = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                YapKod = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("DepoKodu") ? table["DepoKodu"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                DepoKodu = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("HucreKodu") ? table["HucreKodu"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                HucreKodu = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                ProjeKodu = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                Miktar = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("Olcubr") ? table["Olcubr"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                // The stored unit is read as text through ToString and then mapped by
                // JTOlcuBrValue. Unlike the date reads, this is not guarded, so an exception here
                // goes back to the caller.
                Olcubr = (JTOlcuBr?)((string)ModelCommon.GetValue(rs, pInfo).ToString()).JTOlcuBrValue();
            }
            pInfo = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                Aciklama = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                IncKeyNo = ModelCommon.GetValue(rs, pInfo);
            }
            pInfo = table.ContainsKey("KayitYapanKullanici") ? table["KayitYapanKullanici"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                KayitYapanKullanici = ModelCommon.GetValue(rs, pInfo);
            }
            // The audit dates get the same null fallback as the count date.
            try
            {
                pInfo = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
                {
                    KayitTarihi = ModelCommon.GetValue(rs, pInfo);
                }
            }
            catch
            {
                KayitTarihi = null;
            }
            try
            {
                pInfo = table.ContainsKey("SonIslemeTarihi") ? table["SonIslemeTarihi"] : null;
                if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
                {
                    SonIslemeTarihi = ModelCommon.GetValue(rs, pInfo);
                }
            }
            catch
            {
                SonIslemeTarihi = null;
            }
            pInfo = table.ContainsKey("SeriCount") ? table["SeriCount"] : null;
            if (pInfo.isAssigned() && onlyColumns.ContainsKey(pInfo.ColumnName))
            {
                SeriCount = ModelCommon.GetValue(rs, pInfo);
            }
        }

        /// <summary>
        /// The same mapping, taken from a DataRow. Only the attribute table is consulted, with no
        /// column-presence check. A property missing from the row therefore reaches
        /// ModelCommon.GetValue, and the result depends on that method.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("SayimKodu"))
            {
                SayimKodu = ModelCommon.GetValue(rs, table["SayimKodu"]);
            }
            if (table.ContainsKey("SayimKoduAciklamasi"))
            {
                SayimKoduAciklamasi = ModelCommon.GetValue(rs, table["SayimKoduAciklamasi"]);
            }
            try
            {
                // Any exception from the date read is caught, and SayimTarihi becomes null.
                if (table.ContainsKey("SayimTarihi"))
                {
                    SayimTarihi = ModelCommon.GetValue(rs, table["SayimTarihi"]);
                }
            }
            catch
            {
                SayimTarihi = null;
            }
            if (table.ContainsKey("SayimPersoneli"))
            {
                SayimPersoneli = ModelCommon.GetValue(rs, table["SayimPersoneli"]);
            }
            if (table.ContainsKey("StokKodu"))
            {
                StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            }
            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }
            if (table.ContainsKey("DepoKodu"))
            {
                DepoKodu = ModelCommon.GetValue(rs, table["DepoKodu"]);
            }
            if (table.ContainsKey("HucreKodu"))
            {
                HucreKodu = ModelCommon.GetValue(rs, table["HucreKodu"]);
            }
            if (table.ContainsKey("ProjeKodu"))
            {
                ProjeKodu = ModelCommon.GetValue(rs, table["ProjeKodu"]);
            }
            if (table.ContainsKey("Miktar"))
            {
                Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
            }
            if (table.ContainsKey("Olcubr"))
            {
                // This casts GetValue's result straight to string, where the NetRS path calls
                // ToString. The call is not wrapped, so a failure goes back to the caller.
                Olcubr = ((string)ModelCommon.GetValue(rs, table["Olcubr"])).JTOlcuBrValue();
            }
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            if (table.ContainsKey("IncKeyNo"))
            {
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }
            if (table.ContainsKey("KayitYapanKullanici"))
            {
                KayitYapanKullanici = ModelCommon.GetValue(rs, table["KayitYapanKullanici"]);
            }
            // As with the count date, a failing read of either audit date leaves that property
            // null and moves on to the next field.
            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
            }
            catch
            {
                KayitTarihi = null;
            }
            try
            {
                if (table.ContainsKey("SonIslemeTarihi"))
                {
                    SonIslemeTarihi = ModelCommon.GetValue(rs, table["SonIslemeTarihi"]);
                }
            }
            catch
            {
                SonIslemeTarihi = null;
            }
            if (table.ContainsKey("SeriCount"))
            {
                SeriCount = ModelCommon.GetValue(rs, table["SeriCount"]);
            }
        }
        /// <summary>
        /// Maps property names to their column attributes, as returned by GetClassAllProperty. It
        /// is static, so all ItemCounting instances share one copy. The first ToJson(NetRS) or
        /// ToJson(DataRow) call fills it, and the methods that work on a StokSayimGirisi never use
        /// it.
        /// </summary>
        static Dictionary<String, JXCLassPropertyAttribute> table;
    }
}
