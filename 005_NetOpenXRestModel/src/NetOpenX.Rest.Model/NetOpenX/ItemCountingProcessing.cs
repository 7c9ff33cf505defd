/*
 * Carries one stock-counting processing record between JSON and three other sources: a
 * StokSayimIsleme object from NetOpenX50, a NetRS recordset and a DataRow. ToJson(StokSayimIsleme)
 * copies the data fields out of the object. ToCom and ToComUpdated copy them back in, writing only
 * values the caller has set, and ToComUpdated also skips values that already match. The two
 * row-based ToJson overloads find each property by name in a static name-to-attribute table, which
 * is built once by reflection and shared by every instance. Date accessors are wrapped in
 * try/catch throughout, so an unconvertible date becomes null on reads and DateTime.MinValue on
 * this model after a failed write.
 */
using System;
using NetOpenX.Rest.Core.Models;
using System.Data;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System.Collections;
using NetOpenX.Rest.Core.Interface;
using NetOpenX50;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The class-level mapping attribute takes a table name string and names IslemNo as its second
    /// argument; its effect depends on the code that reads JXCLass.
    /// </summary>
    [JXCLass("TBLSAYIMISLEM", "IslemNo")]
    public class ItemCountingProcessing : IModel
    {
        /// <summary>
        /// Cache from property name to its JXCLassPropertyAttribute. The first ToJson(NetRS) or
        /// ToJson(DataRow) call on any instance fills it through GetClassAllProperty, and later
        /// calls reuse it. Because it is static, every ItemCountingProcessing shares it. A property
        /// with no entry here is never read from a row or a recordset.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, JXCLassPropertyAttribute> table = null;

        /// <summary>
        /// Serialized only when not null; no copy method in this class reads or writes it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Hidden from JSON and not touched by any method in this class.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// Hidden from JSON, yet ToJson(StokSayimIsleme) fills it, and both row readers fill it
        /// when the table has a Name entry. ToCom and ToComUpdated never write it back.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// Hidden from JSON and unused by the copy methods here.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// Of the four leading settings (Name, TransactSupport, MuhasebelesmisBelge, UseLog), this
        /// is the only one that ToCom and ToComUpdated write back, and only when it has a value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// Hidden from JSON and unused by the copy methods here.
        /// </summary>
        [JsonIgnore]
        public Company Sirket { get; set; }

        /// <summary>
        /// Read from the object and from rows and emitted in JSON when set, but never written back
        /// by ToCom or ToComUpdated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// Like MuhasebelesmisBelge, it only flows out of the object, but it is never emitted in
        /// JSON.
        /// </summary>
        [JsonIgnore]
        public bool? UseLog { get; set; }

        /// <summary>
        /// From here on, each data property carries a JXCLassProperty column name that the row
        /// readers reach through the table cache. Each also has a null-ignoring JsonProperty, so
        /// unset values are left out of the JSON. On the way back, a string is copied only when its
        /// isAssigned check passes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLEM_NO")]
        public string IslemNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAYIM_KODU")]
        public string SayimKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public string DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HUCRE_KODU")]
        public string HucreKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HUCRE_GRUPKODU")]
        public string HucreGrupKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GRUP_KODU")]
        public string GrupKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URUN_GRUBU")]
        public string UrunGrubu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD1")]
        public string KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD2")]
        public string KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD3")]
        public string Kod3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD4")]
        public string Kod4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD5")]
        public string Kod5 { get; set; }

        /// <summary>
        /// One of four date fields. All four go through try/catch in every copy method, because the
        /// object's date accessors can throw, as the OleAut message check in ToComUpdated shows.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HAREKET_TARIHI")]
        public DateTime? HareketTarihi { get; set; }

        /// <summary>
        /// Value-type settings like this are written back on HasValue alone. A 0 sent in JSON is
        /// written, while a missing value leaves the object's field as it was.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MALIYET_TIPI")]
        public int? MaliyetTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MALIYET_SINIRTARIHI")]
        public DateTime? MaliyetIcinSinirTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAKIYE_SINIRTARIHI")]
        public DateTime? StokBakiyeSinirTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("NEGATIF_STOK")]
        public bool? NegatifStoklarGirisIslensin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAHSUP")]
        public bool? MahsupYapilsin { get; set; }

        /// <summary>
        /// The eight code strings from here to SayimEksigiAlacakMuhKodu follow the string rule:
        /// they are copied out unconditionally and copied back only when isAssigned passes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAH_FAZ_BDET")]
        public string SayimFazBorcDetayKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAH_FAZ_BMUH")]
        public string SayimFazBorcMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAH_FAZ_ADET")]
        public string SayimFazAlacakDetayKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAH_FAZ_AMUH")]
        public string SayimFazAlacakMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAH_EKS_BDET")]
        public string SayimEksigiBorcDetayKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAH_EKS_BMUH")]
        public string SayimEksigiBorcMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAH_EKS_ADET")]
        public string SayimEksigiAlacakDetayKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAH_EKS_AMUH")]
        public string SayimEksigiAlacakMuhKodu { get; set; }

        /// <summary>
        /// Like the other dates, this reads as null when the object's getter throws.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLEME_TARIHI")]
        public DateTime? IslemeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLEYEN_KULLANICI")]
        public string IsleyenKullanici { get; set; }

        /// <summary>
        /// Overwrites this model's data fields, including the JSON-hidden Name and UseLog, with the
        /// object's current values; Meta, Handle, Kernel and Sirket keep their values. Non-date
        /// fields are assigned without a guard, so an exception from one of those getters ends the
        /// copy partway, with the earlier fields already overwritten.
        /// </summary>
        public void ToJson(StokSayimIsleme dal)
        {
            Name = dal.Name;
            // Copied as a plain value, so after this call TransactSupport has a value, and a later
            // ToCom or ToComUpdated will send it back.
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge; 
            UseLog = dal.UseLog;
            // Strings are taken as the object returns them; on the way back, ToCom only rewrites
            // those that pass isAssigned.
            IslemNo = dal.IslemNo;
            SayimKodu = dal.SayimKodu;
            DepoKodu = dal.DepoKodu;
            ProjeKodu = dal.ProjeKodu;
            HucreKodu = dal.HucreKodu;
            HucreGrupKodu = dal.HucreGrupKodu;
            StokKodu = dal.StokKodu;
            GrupKodu = dal.GrupKodu;
            UrunGrubu = dal.UrunGrubu;
            KOD1 = dal.KOD1;
            KOD2 = dal.KOD2;
            Kod3 = dal.Kod3;
            Kod4 = dal.Kod4;
            Kod5 = dal.Kod5;
            // A throwing date getter yields null instead of ending the copy, so the record still
            // reaches JSON without that date.
            try { HareketTarihi = dal.HareketTarihi; } catch { HareketTarihi = null; }
            MaliyetTipi = dal.MaliyetTipi;
            try { MaliyetIcinSinirTarihi = dal.MaliyetIcinSinirTarihi; } catch { MaliyetIcinSinirTarihi = null; }
            try { StokBakiyeSinirTarihi = dal.StokBakiyeSinirTarihi; } catch { StokBakiyeSinirTarihi = null; }
            NegatifStoklarGirisIslensin = dal.NegatifStoklarGirisIslensin;
            Aciklama = dal.Aciklama;
            MahsupYapilsin = dal.MahsupYapilsin;
            SayimFazBorcDetayKodu = dal.SayimFazBorcDetayKodu;
            SayimFazBorcMuhKodu = dal.SayimFazBorcMuhKodu;
            SayimFazAlacakDetayKodu = dal.SayimFazAlacakDetayKodu;
            SayimFazAlacakMuhKodu = dal.SayimFazAlacakMuhKodu;
            SayimEksigiBorcDetayKodu = dal.SayimEksigiBorcDetayKodu;
            SayimEksigiBorcMuhKodu = dal.SayimEksigiBorcMuhKodu;
            SayimEksigiAlacakDetayKodu = dal.SayimEksigiAlacakDetayKodu;
            SayimEksigiAlacakMuhKodu = dal.SayimEksigiAlacakMuhKodu;
            try { IslemeTarihi = dal.IslemeTarihi; } catch { IslemeTarihi = null; }
            IsleyenKullanici = dal.IsleyenKullanici;
        }

        /// <summary>
        /// Pushes the caller's set values into the object passed by ref. Null values and strings
        /// that fail isAssigned leave the object's field unchanged, so a partial JSON body only
        /// changes the fields it names. Name, MuhasebelesmisBelge and UseLog are never written
        /// here.
        /// </summary>
        public void ToCom(ref StokSayimIsleme dal)
        {
            if (TransactSupport.HasValue) { dal.TransactSupport = TransactSupport.Value; }
            if (IslemNo.isAssigned()) { dal.IslemNo = IslemNo; }
            if (SayimKodu.isAssigned()) { dal.SayimKodu = SayimKodu; }
            if (DepoKodu.isAssigned()) { dal.DepoKodu = DepoKodu; }
            if (ProjeKodu.isAssigned()) { dal.ProjeKodu = ProjeKodu; }
            if (HucreKodu.isAssigned()) { dal.HucreKodu = HucreKodu; }
            if (HucreGrupKodu.isAssigned()) { dal.HucreGrupKodu = HucreGrupKodu; }
            if (StokKodu.isAssigned()) { dal.StokKodu = StokKodu; }
            if (GrupKodu.isAssigned()) { dal.GrupKodu = GrupKodu; }
            if (UrunGrubu.isAssigned()) { dal.UrunGrubu = UrunGrubu; }
            if (KOD1.isAssigned()) { dal.KOD1 = KOD1; }
            if (KOD2.isAssigned()) { dal.KOD2 = KOD2; }
            if (Kod3.isAssigned()) { dal.Kod3 = Kod3; }
            if (Kod4.isAssigned()) { dal.Kod4 = Kod4; }
            if (Kod5.isAssigned()) { dal.Kod5 = Kod5; }
            // If the object rejects the date, the exception is swallowed. The object keeps its
            // previous date, and this model's HareketTarihi becomes DateTime.MinValue, which is
            // the only sign of the failure left for the caller.
            if (HareketTarihi.HasValue) { try { dal.HareketTarihi = HareketTarihi.Value; } catch { HareketTarihi = DateTime.MinValue; } }
            if (MaliyetTipi.HasValue) { dal.MaliyetTipi = MaliyetTipi.Value; }
            if (MaliyetIcinSinirTarihi.HasValue) { try { dal.MaliyetIcinSinirTarihi = MaliyetIcinSinirTarihi.Value; } catch { MaliyetIcinSinirTarihi = DateTime.MinValue; } }
            // Same swallow-and-mark pattern as HareketTarihi; the three other dates behave alike.
            if (StokBakiyeSinirTarihi.HasValue) { try { dal.StokBakiyeSinirTarihi = StokBakiyeSinirTarihi.Value; } catch { StokBakiyeSinirTarihi = DateTime.MinValue; } }
            if (NegatifStoklarGirisIslensin.HasValue) { dal.NegatifStoklarGirisIslensin = NegatifStoklarGirisIslensin.Value; }
            if (Aciklama.isAssigned()) { dal.Aciklama = Aciklama; }
            // Bools are written whenever HasValue holds, so an explicit false in JSON is sent to
            // the object rather than skipped.
            if (MahsupYapilsin.HasValue) { dal.MahsupYapilsin = MahsupYapilsin.Value; }
            if (SayimFazBorcDetayKodu.isAssigned()) { dal.SayimFazBorcDetayKodu = SayimFazBorcDetayKodu; }
            if (SayimFazBorcMuhKodu.isAssigned()) { dal.SayimFazBorcMuhKodu = SayimFazBorcMuhKodu; }
            if (SayimFazAlacakDetayKodu.isAssigned()) { dal.SayimFazAlacakDetayKodu = SayimFazAlacakDetayKodu; }
            if (SayimFazAlacakMuhKodu.isAssigned()) { dal.SayimFazAlacakMuhKodu = SayimFazAlacakMuhKodu; }
            if (SayimEksigiBorcDetayKodu.isAssigned()) { dal.SayimEksigiBorcDetayKodu = SayimEksigiBorcDetayKodu; }
            if (SayimEksigiBorcMuhKodu.isAssigned()) { dal.SayimEksigiBorcMuhKodu = SayimEksigiBorcMuhKodu; }
            if (SayimEksigiAlacakDetayKodu.isAssigned()) { dal.SayimEksigiAlacakDetayKodu = SayimEksigiAlacakDetayKodu; }
            if (SayimEksigiAlacakMuhKodu.isAssigned()) { dal.SayimEksigiAlacakMuhKodu = SayimEksigiAlacakMuhKodu; }
            if (IslemeTarihi.HasValue) { try { dal.IslemeTarihi = IslemeTarihi.Value; } catch { IslemeTarihi = DateTime.MinValue; } }
            if (IsleyenKullanici.isAssigned()) { dal.IsleyenKullanici = IsleyenKullanici; }
        }

        /// <summary>
        /// Uses the same selection as ToCom, but first compares each value with the object's
        /// current one and writes only when they differ, so unchanged fields get no setter call.
        /// For example, with MaliyetTipi 3 and dal.MaliyetTipi 3 nothing is written; with
        /// dal.MaliyetTipi 1 the setter receives 3.
        /// </summary>
        public void ToComUpdated(ref StokSayimIsleme dal)
        {
            // Value types check HasValue before comparing, because a null has nothing to compare
            // with.
            if (TransactSupport.HasValue) { if (TransactSupport.Value != dal.TransactSupport) { dal.TransactSupport = TransactSupport.Value; } }
            // Because of the && short-circuit, an unassigned string never causes a read of the
            // object's current value.
            if (IslemNo.isAssigned() && IslemNo != dal.IslemNo) { dal.IslemNo = IslemNo; }
            if (SayimKodu.isAssigned() && SayimKodu != dal.SayimKodu) { dal.SayimKodu = SayimKodu; }
            if (DepoKodu.isAssigned() && DepoKodu != dal.DepoKodu) { dal.DepoKodu = DepoKodu; }
            if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu) { dal.ProjeKodu = ProjeKodu; }
            if (HucreKodu.isAssigned() && HucreKodu != dal.HucreKodu) { dal.HucreKodu = HucreKodu; }
            if (HucreGrupKodu.isAssigned() && HucreGrupKodu != dal.HucreGrupKodu) { dal.HucreGrupKodu = HucreGrupKodu; }
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu) { dal.StokKodu = StokKodu; }
            if (GrupKodu.isAssigned() && GrupKodu != dal.GrupKodu) { dal.GrupKodu = GrupKodu; }
            if (UrunGrubu.isAssigned() && UrunGrubu != dal.UrunGrubu) { dal.UrunGrubu = UrunGrubu; }
            if (KOD1.isAssigned() && KOD1 != dal.KOD1) { dal.KOD1 = KOD1; }
            if (KOD2.isAssigned() && KOD2 != dal.KOD2) { dal.KOD2 = KOD2; }
            if (Kod3.isAssigned() && Kod3 != dal.Kod3) { dal.Kod3 = Kod3; }
            if (Kod4.isAssigned() && Kod4 != dal.Kod4) { dal.Kod4 = Kod4; }
            if (Kod5.isAssigned() && Kod5 != dal.Kod5) { dal.Kod5 = Kod5; }
            // Reading dal.HareketTarihi for the comparison, or the write itself, can throw. When
            // the message is exactly "Not a legal OleAut date.", the new date is assigned again
            // without comparing. If that retry fails, or the exception had any other message, the
            // object keeps its date and this model's HareketTarihi becomes DateTime.MinValue.
            if (HareketTarihi.HasValue) { try { if (HareketTarihi.Value != dal.HareketTarihi) { dal.HareketTarihi = HareketTarihi.Value; } } catch ( Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.HareketTarihi = HareketTarihi.Value; } catch { HareketTarihi = DateTime.MinValue; } } else { HareketTarihi = DateTime.MinValue; } } }
            if (MaliyetTipi.HasValue) { if (MaliyetTipi.Value != dal.MaliyetTipi) { dal.MaliyetTipi = MaliyetTipi.Value; } }
            // Same read-compare-retry pattern as HareketTarihi, with the same exact message match.
            if (MaliyetIcinSinirTarihi.HasValue) { try { if (MaliyetIcinSinirTarihi.Value != dal.MaliyetIcinSinirTarihi) { dal.MaliyetIcinSinirTarihi = MaliyetIcinSinirTarihi.Value; } } catch ( Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.MaliyetIcinSinirTarihi = MaliyetIcinSinirTarihi.Value; } catch { MaliyetIcinSinirTarihi = DateTime.MinValue; } } else { MaliyetIcinSinirTarihi = DateTime.MinValue; } } }
            // Same read-compare-retry pattern as HareketTarihi.
            if (StokBakiyeSinirTarihi.HasValue) { try { if (StokBakiyeSinirTarihi.Value != dal.StokBakiyeSinirTarihi) { dal.StokBakiyeSinirTarihi = StokBakiyeSinirTarihi.Value; } } catch (Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.StokBakiyeSinirTarihi = StokBakiyeSinirTarihi.Value; } catch { StokBakiyeSinirTarihi = DateTime.MinValue; } } else { StokBakiyeSinirTarihi = DateTime.MinValue; } } }
            // A false that differs from the object's true is written, because the comparison uses
            // the value and not its truthiness.
            if (NegatifStoklarGirisIslensin.HasValue) { if (NegatifStoklarGirisIslensin.Value != dal.NegatifStoklarGirisIslensin) { dal.NegatifStoklarGirisIslensin = NegatifStoklarGirisIslensin.Value; } }
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama) { dal.Aciklama = Aciklama; }
            if (MahsupYapilsin.HasValue) { if (MahsupYapilsin.Value != dal.MahsupYapilsin) { dal.MahsupYapilsin = MahsupYapilsin.Value; } }
            if (SayimFazBorcDetayKodu.isAssigned() && SayimFazBorcDetayKodu != dal.SayimFazBorcDetayKodu) { dal.SayimFazBorcDetayKodu = SayimFazBorcDetayKodu; }
            if (SayimFazBorcMuhKodu.isAssigned() && SayimFazBorcMuhKodu != dal.SayimFazBorcMuhKodu) { dal.SayimFazBorcMuhKodu = SayimFazBorcMuhKodu; }
            if (SayimFazAlacakDetayKodu.isAssigned() && SayimFazAlacakDetayKodu != dal.SayimFazAlacakDetayKodu) { dal.SayimFazAlacakDetayKodu = SayimFazAlacakDetayKodu; }
            if (SayimFazAlacakMuhKodu.isAssigned() && SayimFazAlacakMuhKodu != dal.SayimFazAlacakMuhKodu) { dal.SayimFazAlacakMuhKodu = SayimFazAlacakMuhKodu; }
            if (SayimEksigiBorcDetayKodu.isAssigned() && SayimEksigiBorcDetayKodu != dal.SayimEksigiBorcDetayKodu) { dal.SayimEksigiBorcDetayKodu = SayimEksigiBorcDetayKodu; }
            if (SayimEksigiBorcMuhKodu.isAssigned() && SayimEksigiBorcMuhKodu != dal.SayimEksigiBorcMuhKodu) { dal.SayimEksigiBorcMuhKodu = SayimEksigiBorcMuhKodu; }
            if (SayimEksigiAlacakDetayKodu.isAssigned() && SayimEksigiAlacakDetayKodu != dal.SayimEksigiAlacakDetayKodu) { dal.SayimEksigiAlacakDetayKodu = SayimEksigiAlacakDetayKodu; }
            if (SayimEksigiAlacakMuhKodu.isAssigned() && SayimEksigiAlacakMuhKodu != dal.SayimEksigiAlacakMuhKodu) { dal.SayimEksigiAlacakMuhKodu = SayimEksigiAlacakMuhKodu; }
            // Same read-compare-retry pattern as the other dates, applied to the last date field.
            if (IslemeTarihi.HasValue) { try { if (IslemeTarihi.Value != dal.IslemeTarihi) { dal.IslemeTarihi = IslemeTarihi.Value; } } catch (Exception ex ) { if (ex.Message == "Not a legal OleAut date.") { try { dal.IslemeTarihi = IslemeTarihi.Value; } catch { IslemeTarihi = DateTime.MinValue; } } else { IslemeTarihi = DateTime.MinValue; } } }
            if (IsleyenKullanici.isAssigned() && IsleyenKullanici != dal.IsleyenKullanici) { dal.IsleyenKullanici = IsleyenKullanici; }
        }

        /// <summary>
        /// Fills properties from a NetRS recordset. Each property is looked up by name in the
        /// shared table and assigned only if it has an entry and the recordset's ColumnNames
        /// hashtable contains that entry's ColumnName; otherwise it keeps its prior value. For
        /// example, if only the ColumnName of IslemNo's entry is present, IslemNo is set and every
        /// other property keeps what it held.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute classPropery = null;
            // Column names are fetched once and reused for every membership check below.
            Hashtable columnNames = rs.ColumnNames();
            // The first call on any instance builds the shared table by reflection; later calls
            // skip this step.
            if (table.isNotAssigned()) { table = GetType().GetClassAllProperty(); }
            // Name has no JXCLassProperty attribute, so this lookup and the next three find an
            // entry only if GetClassAllProperty includes such properties. A missing entry leaves
            // classPropery null and the property unchanged.
            classPropery = table.ContainsKey("Name") ? table["Name"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { Name = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { TransactSupport = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { MuhasebelesmisBelge = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { UseLog = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("IslemNo") ? table["IslemNo"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { IslemNo = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimKodu") ? table["SayimKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("DepoKodu") ? table["DepoKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { DepoKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { ProjeKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("HucreKodu") ? table["HucreKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { HucreKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("HucreGrupKodu") ? table["HucreGrupKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { HucreGrupKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { StokKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("GrupKodu") ? table["GrupKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { GrupKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("UrunGrubu") ? table["UrunGrubu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { UrunGrubu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("KOD1") ? table["KOD1"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { KOD1 = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("KOD2") ? table["KOD2"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { KOD2 = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("Kod3") ? table["Kod3"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { Kod3 = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("Kod4") ? table["Kod4"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { Kod4 = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("Kod5") ? table["Kod5"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { Kod5 = rs.GetValue(classPropery); }
            // The lookup and the read share one try, so a failure in either sets HareketTarihi to
            // null. For non-date fields, which have no try, a failure ends the method with the
            // later fields unread.
            try { classPropery = table.ContainsKey("HareketTarihi") ? table["HareketTarihi"] : null; if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { HareketTarihi = rs.GetValue(classPropery); } } catch { HareketTarihi = null; }
            classPropery = table.ContainsKey("MaliyetTipi") ? table["MaliyetTipi"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { MaliyetTipi = rs.GetValue(classPropery); }
            // Same guarded lookup and read as HareketTarihi; a failure leaves
            // MaliyetIcinSinirTarihi null.
            try { classPropery = table.ContainsKey("MaliyetIcinSinirTarihi") ? table["MaliyetIcinSinirTarihi"] : null; if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { MaliyetIcinSinirTarihi = rs.GetValue(classPropery); } } catch { MaliyetIcinSinirTarihi = null; }
            try { classPropery = table.ContainsKey("StokBakiyeSinirTarihi") ? table["StokBakiyeSinirTarihi"] : null; if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { StokBakiyeSinirTarihi = rs.GetValue(classPropery); } } catch { StokBakiyeSinirTarihi = null; }
            classPropery = table.ContainsKey("NegatifStoklarGirisIslensin") ? table["NegatifStoklarGirisIslensin"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { NegatifStoklarGirisIslensin = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { Aciklama = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("MahsupYapilsin") ? table["MahsupYapilsin"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { MahsupYapilsin = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimFazBorcDetayKodu") ? table["SayimFazBorcDetayKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimFazBorcDetayKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimFazBorcMuhKodu") ? table["SayimFazBorcMuhKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimFazBorcMuhKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimFazAlacakDetayKodu") ? table["SayimFazAlacakDetayKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimFazAlacakDetayKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimFazAlacakMuhKodu") ? table["SayimFazAlacakMuhKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimFazAlacakMuhKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimEksigiBorcDetayKodu") ? table["SayimEksigiBorcDetayKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimEksigiBorcDetayKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimEksigiBorcMuhKodu") ? table["SayimEksigiBorcMuhKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimEksigiBorcMuhKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimEksigiAlacakDetayKodu") ? table["SayimEksigiAlacakDetayKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimEksigiAlacakDetayKodu = rs.GetValue(classPropery); }
            classPropery = table.ContainsKey("SayimEksigiAlacakMuhKodu") ? table["SayimEksigiAlacakMuhKodu"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { SayimEksigiAlacakMuhKodu = rs.GetValue(classPropery); }
            // Last guarded date read; a failure here still lets IsleyenKullanici be read
            // afterwards.
            try { classPropery = table.ContainsKey("IslemeTarihi") ? table["IslemeTarihi"] : null; if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { IslemeTarihi = rs.GetValue(classPropery); } } catch { IslemeTarihi = null; }
            classPropery = table.ContainsKey("IsleyenKullanici") ? table["IsleyenKullanici"] : null;
            if (classPropery.isAssigned() && columnNames.ContainsKey(classPropery.ColumnName)) { IsleyenKullanici = rs.GetValue(classPropery); }
        }

        /// <summary>
        /// Reads from a DataRow through the same shared table. Unlike the NetRS overload, it does
        /// not check that the row has a matching column before calling GetValue, so every property
        /// with a table entry is read. Properties without an entry keep their prior values.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Same lazy build of the shared table as in ToJson(NetRS); whichever overload runs
            // first fills it for both.
            if (table.isNotAssigned()) { table = GetType().GetClassAllProperty(); }
            // GetValue is called with the table entry itself; how a row without that column is
            // handled rests with the GetValue extension.
            if (table.ContainsKey("Name")) { Name = rs.GetValue(table["Name"]); }
            if (table.ContainsKey("TransactSupport")) { TransactSupport = rs.GetValue(table["TransactSupport"]); }
            if (table.ContainsKey("MuhasebelesmisBelge")) { MuhasebelesmisBelge = rs.GetValue(table["MuhasebelesmisBelge"]); }
            if (table.ContainsKey("UseLog")) { UseLog = rs.GetValue(table["UseLog"]); }
            if (table.ContainsKey("IslemNo")) { IslemNo = rs.GetValue(table["IslemNo"]); }
            if (table.ContainsKey("SayimKodu")) { SayimKodu = rs.GetValue(table["SayimKodu"]); }
            if (table.ContainsKey("DepoKodu")) { DepoKodu = rs.GetValue(table["DepoKodu"]); }
            if (table.ContainsKey("ProjeKodu")) { ProjeKodu = rs.GetValue(table["ProjeKodu"]); }
            if (table.ContainsKey("HucreKodu")) { HucreKodu = rs.GetValue(table["HucreKodu"]); }
            if (table.ContainsKey("HucreGrupKodu")) { HucreGrupKodu = rs.GetValue(table["HucreGrupKodu"]); }
            if (table.ContainsKey("StokKodu")) { StokKodu = rs.GetValue(table["StokKodu"]); }
            if (table.ContainsKey("GrupKodu")) { GrupKodu = rs.GetValue(table["GrupKodu"]); }
            if (table.ContainsKey("UrunGrubu")) { UrunGrubu = rs.GetValue(table["UrunGrubu"]); }
            if (table.ContainsKey("KOD1")) { KOD1 = rs.GetValue(table["KOD1"]); }
            if (table.ContainsKey("KOD2")) { KOD2 = rs.GetValue(table["KOD2"]); }
            if (table.ContainsKey("Kod3")) { Kod3 = rs.GetValue(table["Kod3"]); }
            if (table.ContainsKey("Kod4")) { Kod4 = rs.GetValue(table["Kod4"]); }
            if (table.ContainsKey("Kod5")) { Kod5 = rs.GetValue(table["Kod5"]); }
            // As in the recordset reader, a failing date read becomes null instead of ending the
            // method.
            try { if (table.ContainsKey("HareketTarihi")) { HareketTarihi = rs.GetValue(table["HareketTarihi"]);} } catch { HareketTarihi = null; }
            if (table.ContainsKey("MaliyetTipi")) { MaliyetTipi = rs.GetValue(table["MaliyetTipi"]); }
            try { if (table.ContainsKey("MaliyetIcinSinirTarihi")) { MaliyetIcinSinirTarihi = rs.GetValue(table["MaliyetIcinSinirTarihi"]);} } catch { MaliyetIcinSinirTarihi = null; }
            try { if (table.ContainsKey("StokBakiyeSinirTarihi")) { StokBakiyeSinirTarihi = rs.GetValue(table["StokBakiyeSinirTarihi"]);} } catch { StokBakiyeSinirTarihi = null; }
            if (table.ContainsKey("NegatifStoklarGirisIslensin")) { NegatifStoklarGirisIslensin = rs.GetValue(table["NegatifStoklarGirisIslensin"]); }
            if (table.ContainsKey("Aciklama")) { Aciklama = rs.GetValue(table["Aciklama"]); }
            if (table.ContainsKey("MahsupYapilsin")) { MahsupYapilsin = rs.GetValue(table["MahsupYapilsin"]); }
            if (table.ContainsKey("SayimFazBorcDetayKodu")) { SayimFazBorcDetayKodu = rs.GetValue(table["SayimFazBorcDetayKodu"]); }
            if (table.ContainsKey("SayimFazBorcMuhKodu")) { SayimFazBorcMuhKodu = rs.GetValue(table["SayimFazBorcMuhKodu"]); }
            if (table.ContainsKey("SayimFazAlacakDetayKodu")) { SayimFazAlacakDetayKodu = rs.GetValue(table["SayimFazAlacakDetayKodu"]); }
            if (table.ContainsKey("SayimFazAlacakMuhKodu")) { SayimFazAlacakMuhKodu = rs.GetValue(table["SayimFazAlacakMuhKodu"]); }
            if (table.ContainsKey("SayimEksigiBorcDetayKodu")) { SayimEksigiBorcDetayKodu = rs.GetValue(table["SayimEksigiBorcDetayKodu"]); }
            if (table.ContainsKey("SayimEksigiBorcMuhKodu")) { SayimEksigiBorcMuhKodu = rs.GetValue(table["SayimEksigiBorcMuhKodu"]); }
            if (table.ContainsKey("SayimEksigiAlacakDetayKodu")) { SayimEksigiAlacakDetayKodu = rs.GetValue(table["SayimEksigiAlacakDetayKodu"]); }
            if (table.ContainsKey("SayimEksigiAlacakMuhKodu")) { SayimEksigiAlacakMuhKodu = rs.GetValue(table["SayimEksigiAlacakMuhKodu"]); }
            try { if (table.ContainsKey("IslemeTarihi")) { IslemeTarihi = rs.GetValue(table["IslemeTarihi"]);} } catch { IslemeTarihi = null; }
            // Reached only if no unguarded read above has thrown; otherwise this property keeps
            // its old value.
            if (table.ContainsKey("IsleyenKullanici")) { IsleyenKullanici = rs.GetValue(table["IsleyenKullanici"]); }
        }
    }
}
