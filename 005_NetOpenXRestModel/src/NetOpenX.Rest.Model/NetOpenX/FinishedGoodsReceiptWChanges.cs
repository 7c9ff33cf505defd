/*
 * Mirrors the header of a NetOpenX50.SerbestUSK object as a JSON model and moves its values in
 * both directions. It also has helpers that sort the Kalem lines into existing and new ones.
 * ToJson(SerbestUSK) reads the COM object's properties into the model, and ToJson(NetRS) fills
 * them from the current record set row using a column map cached in a static field. ToCom and
 * ToComUpdated write the model back, skipping values that are null or not assigned. LoadDic must
 * run before ItemExists, GetItem, ItemExistsInNewItems or GetNewItems can find anything, because
 * it builds the two collections they read.
 */
using NetOpenX50;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using static NetOpenX.Rest.Utils.UtiliyExtentions;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    ///  Mamul Giriş Sarf Fişleri
    /// </summary>
    [JXCLassAttribute("TBLSTOKURS", "IncKeyNo")]
    public partial class FinishedGoodsReceiptWChanges : IModel
    {
        #region item kontrol

        /// <summary>
        /// Holds the Kalem lines that carry an IncKeyNo, keyed by IncKeyNo or by Index depending on
        /// LoadDic's argument. It is null until LoadDic runs, and JsonIgnore keeps it out of the
        /// payload.
        /// </summary>
        [JsonIgnore]
        Dictionary<int, FinishedGoodsReceiptWChangesLines> _updatedItems;

        /// <summary>
        /// Holds the Kalem lines with no IncKeyNo, in their Kalem order. It is null until LoadDic
        /// runs.
        /// </summary>
        [JsonIgnore]
        List<FinishedGoodsReceiptWChangesLines> _newItems;

        /// <summary>
        /// Maps property names to attributes and is shared by every instance of this class.
        /// ToJson(NetRS) builds it through GetClassAllProperty on its first call and reuses it on
        /// all later calls.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Searches only the existing lines, so a line held in _newItems is never found here.
        /// Returns false while LoadDic has not run and the dictionary is still null.
        /// </summary>
        public bool ItemExists(int inckeyNo)
        {
            if (isAssigned(_updatedItems) && _updatedItems.ContainsKey(inckeyNo))
                return true;

            return false;
        }

        /// <summary>
        /// Returns true when a new line matches both the stock code and YapKod. The line's StokKodu
        /// is upper-cased before the comparison but pStokKodu is not, so callers must pass the code
        /// already upper-cased: a line "ab1" matches "AB1" but not "ab1". YapKod matches only when
        /// both sides are unassigned, or both are assigned and equal under ordinal string equality.
        /// </summary>
        public bool ItemExistsInNewItems(string pStokKodu, string pYapKodu)
        {
            if (isAssigned(_newItems) && _newItems.Any(x => x.StokKodu.ToUpperInvariant() == pStokKodu && ((!isAssigned(x.YapKod) && !isAssigned(pYapKodu)) || (isAssigned(x.YapKod) && isAssigned(pYapKodu) && x.YapKod == pYapKodu))))
                return true;

            return false;
        }

        /// <summary>
        /// Returns the list field itself rather than a copy, so changes a caller makes to it are
        /// seen by this object. Returns null before LoadDic has run.
        /// </summary>
        public List<FinishedGoodsReceiptWChangesLines> GetNewItems()
        {
            return _newItems;
        }

        /// <summary>
        /// Returns the existing line stored under the key, or null when the key is absent or
        /// LoadDic has not run. The key is an IncKeyNo or an Index, matching whichever kind LoadDic
        /// used when it filled the dictionary.
        /// </summary>
        public FinishedGoodsReceiptWChangesLines GetItem(int inckeyNo)
        {
            if (isAssigned(_updatedItems) && _updatedItems.ContainsKey(inckeyNo))
                return _updatedItems[inckeyNo];

            return null;
        }

        /// <summary>
        /// Rebuilds both collections from Kalem and discards their earlier contents, so it must run
        /// again after Kalem changes. With isReceiptExist true, a line with IncKeyNo 42 is stored
        /// under 42. With false it is stored under its Index, and a null Index becomes 0 through
        /// GetValueOrDefault. Dictionary.Add throws ArgumentException on a repeated key, so two
        /// lines sharing a key stop the load partway. An example is two null Index values with
        /// isReceiptExist false.
        /// </summary>
        public void LoadDic(bool isReceiptExist = true)
        {
            // Update edilen ve yeni eklenen satırları kutucuklara bölüyoruz
            _updatedItems = new Dictionary<int, FinishedGoodsReceiptWChangesLines>();
            _newItems = new List<FinishedGoodsReceiptWChangesLines>();

            // When Kalem is unassigned, both collections stay empty rather than null. The lookups
            // then return false or null, and GetNewItems returns an empty list.
            if (isAssigned(Kalem))
            {
                foreach (var detay in Kalem)
                {
                    // A line counts as existing whenever its IncKeyNo is assigned. When
                    // isReceiptExist is false, the test still uses IncKeyNo, but the stored key is
                    // the line's Index.
                    if (isAssigned(detay.IncKeyNo))
                        _updatedItems.Add(isReceiptExist ? detay.IncKeyNo.GetValueOrDefault() : detay.Index.GetValueOrDefault(), detay);
                    else
                        _newItems.Add(detay);
                }
            }
        }
        #endregion

        #region Mamül
        /// <summary>
        /// Line items that LoadDic splits. Like every property marked NullValueHandling.Ignore, it
        /// is left out of the JSON when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FinishedGoodsReceiptWChangesLines> Kalem { get; set; }
        /// <summary>
        /// Neither ToJson overload nor ToCom reads or fills Seri, ShrinkageDetailList,
        /// MamulFireSeri, Kalem or KaynakLists. Only the matching counts, such as SeriSayisi, are
        /// copied from the COM object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> Seri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisSeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> MamulFireSeri { get; set; }
        #endregion Mamül


        #region Sistem
        /// <summary>
        /// Meta is serialized when set, but none of the conversion methods fill or read it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog are JsonIgnore, so they never appear in the JSON
        /// even when set. ToJson still fills Name and UseLog.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }
        [JsonIgnore]
        public string Name { get; set; }
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// Copied both ways: ToJson reads it and ToCom writes it when it is non-null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }
        [JsonIgnore]
        public Company Sirket { get; set; }
        /// <summary>
        /// Filled by both ToJson overloads but never written back by ToCom or ToComUpdated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]
        public bool? UseLog { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_FISNO")]
        public string UretSon_FisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_TARIH")]
        public DateTime? UretSon_Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_SIPNO")]
        public string UretSon_SipNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_DEPO")]
        public int? UretSon_Depo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_MAMUL")]
        public string UretSon_Mamul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_MIKTAR")]
        public double? UretSon_Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_MALY1")]
        public double? UretSon_MalY1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_MALY2")]
        public double? UretSon_Maly2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }
        /// <summary>
        /// Read from the COM object and from the record set, but never written back by ToCom or
        /// ToComUpdated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("D_YEDEK1")]
        public DateTime? D_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("D_YEDEK2")]
        public DateTime? D_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("S_YEDEK3")]
        public string S_Yedek3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("S_YEDEK4")]
        public string S_Yedek4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("I_YEDEK2")]
        public int? I_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("B_YEDEK1")]
        public sbyte? B_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("B_YEDEK2")]
        public sbyte? B_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("RECETE_TARIHI")]
        public DateTime? Recete_Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SETNO")]
        public string SetNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ONCELIK")]
        public int? Oncelik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("MAMUL_OLCU_BIRIMI")]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? StokDepoKullan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("BAKIYE_DEPO")]
        public sbyte? BAKIYE_DEPO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? OTO_YMAM_STOK_KULLAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? OTO_YMAM_GIRDI_CIKTI { get; set; }
        /// <summary>
        /// SeriSayisi, KaynakListCount and MamulFireSeriSayisi are filled by the ToJson overloads
        /// only; neither ToCom method writes them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public JTBelgeTipi? BelgeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public JTDepoOnceligi? DepoOnceligi { get; set; }
        /// <summary>
        /// HataKodu and HataMesaji come from the COM object or the record set and are never sent
        /// back to the COM object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HataKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HataMesaji { get; set; }
        /// <summary>
        /// SeriVarMi is filled by both ToJson overloads and skipped by both ToCom methods.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? SeriVarMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public int? AltRecNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? AltRecKullan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("HAT_KODU")]
        public string HatKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitlaraGecilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KaynakListCount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FireDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MamulFireSeriSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReceteGetir { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionResource> KaynakLists { get; set; }
        #endregion
        /// <summary>
        /// Copies the COM object's header into the model and overwrites each listed property with
        /// the COM value, even where the model already had one. Date and enum reads sit in try
        /// blocks, so a value that cannot be read or converted becomes null and the copy goes on.
        /// The other reads are unguarded, so a failure there ends the method with the earlier
        /// properties already set. Meta, Handle, Kernel, Sirket and the line lists are not touched.
        /// </summary>
        public void ToJson(NetOpenX50.SerbestUSK dal)
        {
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            UretSon_FisNo = dal.UretSon_FisNo;
            // If reading the COM date throws, the property is set to null instead, and the copy
            // continues with the next field.
            try { UretSon_Tarih = dal.UretSon_Tarih; } catch { UretSon_Tarih = null; };
            UretSon_SipNo = dal.UretSon_SipNo;
            UretSon_Depo = dal.UretSon_Depo;
            UretSon_Mamul = dal.UretSon_Mamul;
            UretSon_Miktar = dal.UretSon_Miktar;
            UretSon_MalY1 = dal.UretSon_MalY1;
            UretSon_Maly2 = dal.UretSon_Maly2;
            Sube_Kodu = dal.Sube_Kodu;
            // IncKeyNo is read here but is not among the values ToCom sends back.
            IncKeyNo = dal.IncKeyNo;
            try { D_Yedek1 = dal.D_Yedek1; } catch { D_Yedek1 = null; };
            try { D_Yedek2 = dal.D_Yedek2; } catch { D_Yedek2 = null; };
            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;
            S_Yedek3 = dal.S_Yedek3;
            S_Yedek4 = dal.S_Yedek4;
            F_Yedek1 = dal.F_Yedek1;
            F_Yedek2 = dal.F_Yedek2;
            I_Yedek1 = dal.I_Yedek1;
            I_Yedek2 = dal.I_Yedek2;
            // The COM value is cast to sbyte? to fit this property; ToCom widens it back to int
            // when writing.
            B_Yedek1 = (sbyte?)dal.B_Yedek1;
            B_Yedek2 = (sbyte?)dal.B_Yedek2;
            C_Yedek1 = dal.C_Yedek1;
            C_Yedek2 = dal.C_Yedek2;
            Proje_Kodu = dal.Proje_Kodu;
            Aciklama = dal.Aciklama;
            try { Recete_Tarih = dal.Recete_Tarih; } catch { Recete_Tarih = null; };
            SetNo = dal.SetNo;
            Oncelik = dal.Oncelik;
            KayitYapanKul = dal.KayitYapanKul;
            try { KayitTarihi = dal.KayitTarihi; } catch { KayitTarihi = null; };
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            try { DuzeltmeTarihi = dal.DuzeltmeTarihi; } catch { DuzeltmeTarihi = null; };
            YapKod = dal.YapKod;
            // ToJEnum converts the COM enum, and its result is boxed to object and unboxed as
            // JTOlcuBr?. Unboxing throws InvalidCastException when the boxed value does not fit
            // JTOlcuBr?, and the catch then leaves the property null.
            try { Mamul_Olcu_Birimi = (JTOlcuBr?)(object)dal.Mamul_Olcu_Birimi.ToJEnum(); } catch { Mamul_Olcu_Birimi = null; };
            StokDepoKullan = dal.StokDepoKullan;
            BAKIYE_DEPO = (sbyte?)dal.BAKIYE_DEPO;
            OTO_YMAM_STOK_KULLAN = dal.OTO_YMAM_STOK_KULLAN;
            OTO_YMAM_GIRDI_CIKTI = dal.OTO_YMAM_GIRDI_CIKTI;
            SeriSayisi = dal.SeriSayisi;
            // Same box-and-unbox conversion as Mamul_Olcu_Birimi, this time to JTBelgeTipi?, with
            // null on failure.
            try { BelgeTipi = (JTBelgeTipi?)(object)dal.BelgeTipi.ToJEnum(); } catch { BelgeTipi = null; };
            // Same pattern for JTDepoOnceligi?: a conversion that throws leaves DepoOnceligi null.
            try { DepoOnceligi = (JTDepoOnceligi?)(object)dal.DepoOnceligi.ToJEnum(); } catch { DepoOnceligi = null; };
            HataKodu = dal.HataKodu;
            HataMesaji = dal.HataMesaji;
            SeriVarMi = dal.SeriVarMi;
            AltRecNo = dal.AltRecNo;
            AltRecKullan = dal.AltRecKullan;
            HatKodu = dal.HatKodu;
            KayitlaraGecilsin = dal.KayitlaraGecilsin;
            KaynakListCount = dal.KaynakListCount;
            FireDepo = dal.FireDepo;
            MamulFireSeriSayisi = dal.MamulFireSeriSayisi;
            ReceteGetir = dal.ReceteGetir;
        }

    /// <summary>
    /// Writes the model onto the COM object without comparing against its current values. A
    /// property that is null, or a string that isAssigned rejects, leaves the COM value as it was,
    /// so a partial JSON body changes only the fields it carries. Name, MuhasebelesmisBelge,
    /// UseLog, IncKeyNo, SeriSayisi, HataKodu, HataMesaji, SeriVarMi, KaynakListCount and
    /// MamulFireSeriSayisi are never written here.
    /// </summary>
    public void ToCom(ref NetOpenX50.SerbestUSK dal)
    {
      // The explicit cast unwraps the nullable; the null check before it keeps the cast from
      // throwing.
      if (this.TransactSupport != null)
        dal.TransactSupport = (bool)this.TransactSupport;
      // Strings are filtered with isAssigned rather than a null test, so whatever isAssigned
      // rejects is also left off the COM object.
      if (this.UretSon_FisNo.isAssigned())
        dal.UretSon_FisNo = this.UretSon_FisNo;
      if (this.UretSon_Tarih != null)
      {
        // If the COM object rejects the date, the COM value stays unchanged. The model's own
        // property becomes DateTime.MinValue, so after the call the model no longer holds the date
        // the caller sent.
        try
        {
          dal.UretSon_Tarih = (DateTime)this.UretSon_Tarih;
        }
        catch
        {
          this.UretSon_Tarih = DateTime.MinValue;
        }
      }
      if (this.UretSon_SipNo.isAssigned())
        dal.UretSon_SipNo = this.UretSon_SipNo;
      // Numeric values are unwrapped with explicit casts after the null check; the COM property
      // then takes the plain int.
      if (this.UretSon_Depo != null)
        dal.UretSon_Depo = (int)this.UretSon_Depo;
      if (this.UretSon_Mamul.isAssigned())
        dal.UretSon_Mamul = this.UretSon_Mamul;
      if (this.UretSon_Miktar != null)
        dal.UretSon_Miktar = (double)this.UretSon_Miktar;
      if (this.UretSon_MalY1 != null)
        dal.UretSon_MalY1 = (double)this.UretSon_MalY1;
      if (this.UretSon_Maly2 != null)
        dal.UretSon_Maly2 = (double)this.UretSon_Maly2;
      if (this.Sube_Kodu != null)
        dal.Sube_Kodu = (int)this.Sube_Kodu;
      // D_Yedek1 uses the same guarded write as UretSon_Tarih: a rejected date is replaced by
      // DateTime.MinValue in the model only.
      if (this.D_Yedek1 != null)
      {
        try
        {
          dal.D_Yedek1 = (DateTime)this.D_Yedek1;
        }
        catch
        {
          this.D_Yedek1 = DateTime.MinValue;
        }
      }
      // Same guarded date write for D_Yedek2.
      if (this.D_Yedek2 != null)
      {
        try
        {
          dal.D_Yedek2 = (DateTime)this.D_Yedek2;
        }
        catch
        {
          this.D_Yedek2 = DateTime.MinValue;
        }
      }
      if (this.S_Yedek1.isAssigned())
        dal.S_Yedek1 = this.S_Yedek1;
      if (this.S_Yedek2.isAssigned())
        dal.S_Yedek2 = this.S_Yedek2;
      if (this.S_Yedek3.isAssigned())
        dal.S_Yedek3 = this.S_Yedek3;
      if (this.S_Yedek4.isAssigned())
        dal.S_Yedek4 = this.S_Yedek4;
      if (this.F_Yedek1 != null)
        dal.F_Yedek1 = (double)this.F_Yedek1;
      if (this.F_Yedek2 != null)
        dal.F_Yedek2 = (double)this.F_Yedek2;
      if (this.I_Yedek1 != null)
        dal.I_Yedek1 = (int)this.I_Yedek1;
      if (this.I_Yedek2 != null)
        dal.I_Yedek2 = (int)this.I_Yedek2;
      // The sbyte is widened to int for the COM property, which keeps its value: -3 stays -3.
      if (this.B_Yedek1 != null)
        dal.B_Yedek1 = (int)this.B_Yedek1;
      if (this.B_Yedek2 != null)
        dal.B_Yedek2 = (int)this.B_Yedek2;
      if (this.C_Yedek1.isAssigned())
        dal.C_Yedek1 = this.C_Yedek1;
      if (this.C_Yedek2.isAssigned())
        dal.C_Yedek2 = this.C_Yedek2;
      if (this.Proje_Kodu.isAssigned())
        dal.Proje_Kodu = this.Proje_Kodu;
      if (this.Aciklama.isAssigned())
        dal.Aciklama = this.Aciklama;
      // Same guarded date write for Recete_Tarih.
      if (this.Recete_Tarih != null)
      {
        try
        {
          dal.Recete_Tarih = (DateTime)this.Recete_Tarih;
        }
        catch
        {
          this.Recete_Tarih = DateTime.MinValue;
        }
      }
      if (this.SetNo.isAssigned())
        dal.SetNo = this.SetNo;
      if (this.Oncelik != null)
        dal.Oncelik = (int)this.Oncelik;
      if (this.KayitYapanKul.isAssigned())
        dal.KayitYapanKul = this.KayitYapanKul;
      // Same guarded date write for KayitTarihi.
      if (this.KayitTarihi != null)
      {
        try
        {
          dal.KayitTarihi = (DateTime)this.KayitTarihi;
        }
        catch
        {
          this.KayitTarihi = DateTime.MinValue;
        }
      }
      if (this.DuzeltmeYapanKul.isAssigned())
        dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;
      // Same guarded date write for DuzeltmeTarihi.
      if (this.DuzeltmeTarihi != null)
      {
        try
        {
          dal.DuzeltmeTarihi = (DateTime)this.DuzeltmeTarihi;
        }
        catch
        {
          this.DuzeltmeTarihi = DateTime.MinValue;
        }
      }
      if (this.YapKod.isAssigned())
        dal.YapKod = this.YapKod;
      // ToJEnum maps the model enum, and the result is cast to the COM enum TOlcuBr. A null
      // property leaves the COM unit unchanged.
      if (this.Mamul_Olcu_Birimi != null)
        dal.Mamul_Olcu_Birimi = (TOlcuBr)this.Mamul_Olcu_Birimi.ToJEnum();
      if (this.StokDepoKullan != null)
        dal.StokDepoKullan = (bool)this.StokDepoKullan;
      if (this.BAKIYE_DEPO != null)
        dal.BAKIYE_DEPO = (int)this.BAKIYE_DEPO;
      if (this.OTO_YMAM_STOK_KULLAN != null)
        dal.OTO_YMAM_STOK_KULLAN = (bool)this.OTO_YMAM_STOK_KULLAN;
      if (this.OTO_YMAM_GIRDI_CIKTI != null)
        dal.OTO_YMAM_GIRDI_CIKTI = (bool)this.OTO_YMAM_GIRDI_CIKTI;
      // Same mapping for the document type: the ToJEnum result is cast to TBelgeTipi.
      if (this.BelgeTipi != null)
        dal.BelgeTipi = (TBelgeTipi)this.BelgeTipi.ToJEnum();
      // Same mapping for the warehouse priority: the ToJEnum result is cast to TDepoOnceligi.
      if (this.DepoOnceligi != null)
        dal.DepoOnceligi = (TDepoOnceligi)this.DepoOnceligi.ToJEnum();
      if (this.AltRecNo != null)
        dal.AltRecNo = (int)this.AltRecNo;
      if (this.AltRecKullan != null)
        dal.AltRecKullan = (bool)this.AltRecKullan;
      if (this.HatKodu.isAssigned())
        dal.HatKodu = this.HatKodu;
      if (this.KayitlaraGecilsin != null)
        dal.KayitlaraGecilsin = (bool)this.KayitlaraGecilsin;
      if (this.FireDepo != null)
        dal.FireDepo = (int)this.FireDepo;
      // ReceteGetir is the last value written; the order of these assignments matches the property
      // list, not any dependency shown here.
      if (this.ReceteGetir != null)
        dal.ReceteGetir = (bool)this.ReceteGetir;

    }



    /// <summary>
    /// A variant of ToCom that first compares each non-null or assigned value with the COM object's
    /// current value and assigns it only when the two differ. Unchanged COM properties therefore
    /// get no setter call. It skips the same fields as ToCom. Strings use ordinal equality, so
    /// "abc" against "ABC" counts as a change and is written.
    /// </summary>
    public void ToComUpdated(ref NetOpenX50.SerbestUSK dal)
    {
      if (this.TransactSupport != null)
      {
        // The lifted comparison treats model true against COM false as a difference, so the value
        // is assigned. Equal values are left alone.
        if (this.TransactSupport != dal.TransactSupport)
          dal.TransactSupport = (bool)this.TransactSupport;
      }
      // Both conditions must hold: an unassigned model string is never compared, and an assigned
      // one is written only when it differs.
      if (this.UretSon_FisNo.isAssigned() && this.UretSon_FisNo != dal.UretSon_FisNo)
        dal.UretSon_FisNo = this.UretSon_FisNo;
      if (this.UretSon_Tarih != null)
      {
        try
        {
          // The COM date is read for the comparison inside the try block. An exception from either
          // the read or the write therefore ends up in the catch below.
          if (this.UretSon_Tarih != dal.UretSon_Tarih)
            dal.UretSon_Tarih = (DateTime)this.UretSon_Tarih;
        }
        catch (Exception ex)
        {
          // Only an exception whose Message is exactly the text .NET gives for an invalid OLE
          // Automation date gets a second attempt. That attempt writes the model date without
          // comparing. If the retry also throws, or the message is different, the COM date stays
          // as it was and the model's date becomes DateTime.MinValue.
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.UretSon_Tarih = (DateTime)this.UretSon_Tarih;
            }
            catch
            {
              this.UretSon_Tarih = DateTime.MinValue;
            }
          }
          else
          {
            this.UretSon_Tarih = DateTime.MinValue;
          }
        }
      }
      // Same compare-then-assign rule for UretSon_SipNo.
      if (this.UretSon_SipNo.isAssigned() && this.UretSon_SipNo != dal.UretSon_SipNo)
        dal.UretSon_SipNo = this.UretSon_SipNo;
      if (this.UretSon_Depo != null)
      {
        // With a model value of 3 and a COM value of 3, nothing is assigned. With a model value of
        // 4, the COM property is set to 4.
        if (this.UretSon_Depo != dal.UretSon_Depo)
          dal.UretSon_Depo = (int)this.UretSon_Depo;
      }
      if (this.UretSon_Mamul.isAssigned() && this.UretSon_Mamul != dal.UretSon_Mamul)
        dal.UretSon_Mamul = this.UretSon_Mamul;
      if (this.UretSon_Miktar != null)
      {
        if (this.UretSon_Miktar != dal.UretSon_Miktar)
          dal.UretSon_Miktar = (double)this.UretSon_Miktar;
      }
      if (this.UretSon_MalY1 != null)
      {
        if (this.UretSon_MalY1 != dal.UretSon_MalY1)
          dal.UretSon_MalY1 = (double)this.UretSon_MalY1;
      }
      if (this.UretSon_Maly2 != null)
      {
        if (this.UretSon_Maly2 != dal.UretSon_Maly2)
          dal.UretSon_Maly2 = (double)this.UretSon_Maly2;
      }
      if (this.Sube_Kodu != null)
      {
        if (this.Sube_Kodu != dal.Sube_Kodu)
          dal.Sube_Kodu = (int)this.Sube_Kodu;
      }
      // D_Yedek1 follows the same compare, retry and MinValue handling as UretSon_Tarih.
      if (this.D_Yedek1 != null)
      {
        try
        {
          if (this.D_Yedek1 != dal.D_Yedek1)
            dal.D_Yedek1 = (DateTime)this.D_Yedek1;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.D_Yedek1 = (DateTime)this.D_Yedek1;
            }
            catch
            {
              this.D_Yedek1 = DateTime.MinValue;
            }
          }
          else
          {
            this.D_Yedek1 = DateTime.MinValue;
          }
        }
      }
      // Same compare, retry and MinValue handling for D_Yedek2.
      if (this.D_Yedek2 != null)
      {
        try
        {
          if (this.D_Yedek2 != dal.D_Yedek2)
            dal.D_Yedek2 = (DateTime)this.D_Yedek2;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.D_Yedek2 = (DateTime)this.D_Yedek2;
            }
            catch
            {
              this.D_Yedek2 = DateTime.MinValue;
            }
          }
          else
          {
            this.D_Yedek2 = DateTime.MinValue;
          }
        }
      }
      // The four S_Yedek strings each follow the isAssigned-then-differs rule independently of one
      // another.
      if (this.S_Yedek1.isAssigned() && this.S_Yedek1 != dal.S_Yedek1)
        dal.S_Yedek1 = this.S_Yedek1;
      if (this.S_Yedek2.isAssigned() && this.S_Yedek2 != dal.S_Yedek2)
        dal.S_Yedek2 = this.S_Yedek2;
      if (this.S_Yedek3.isAssigned() && this.S_Yedek3 != dal.S_Yedek3)
        dal.S_Yedek3 = this.S_Yedek3;
      if (this.S_Yedek4.isAssigned() && this.S_Yedek4 != dal.S_Yedek4)
        dal.S_Yedek4 = this.S_Yedek4;
      if (this.F_Yedek1 != null)
      {
        if (this.F_Yedek1 != dal.F_Yedek1)
          dal.F_Yedek1 = (double)this.F_Yedek1;
      }
      if (this.F_Yedek2 != null)
      {
        if (this.F_Yedek2 != dal.F_Yedek2)
          dal.F_Yedek2 = (double)this.F_Yedek2;
      }
      if (this.I_Yedek1 != null)
      {
        if (this.I_Yedek1 != dal.I_Yedek1)
          dal.I_Yedek1 = (int)this.I_Yedek1;
      }
      if (this.I_Yedek2 != null)
      {
        if (this.I_Yedek2 != dal.I_Yedek2)
          dal.I_Yedek2 = (int)this.I_Yedek2;
      }
      if (this.B_Yedek1 != null)
      {
        // The sbyte? is compared with the COM value after numeric promotion. For example, 2
        // against 2 skips the write, and 2 against 5 writes 2.
        if (this.B_Yedek1 != dal.B_Yedek1)
          dal.B_Yedek1 = (int)this.B_Yedek1;
      }
      if (this.B_Yedek2 != null)
      {
        if (this.B_Yedek2 != dal.B_Yedek2)
          dal.B_Yedek2 = (int)this.B_Yedek2;
      }
      if (this.C_Yedek1.isAssigned() && this.C_Yedek1 != dal.C_Yedek1)
        dal.C_Yedek1 = this.C_Yedek1;
      if (this.C_Yedek2.isAssigned() && this.C_Yedek2 != dal.C_Yedek2)
        dal.C_Yedek2 = this.C_Yedek2;
      if (this.Proje_Kodu.isAssigned() && this.Proje_Kodu != dal.Proje_Kodu)
        dal.Proje_Kodu = this.Proje_Kodu;
      if (this.Aciklama.isAssigned() && this.Aciklama != dal.Aciklama)
        dal.Aciklama = this.Aciklama;
      // Same compare, retry and MinValue handling for Recete_Tarih.
      if (this.Recete_Tarih != null)
      {
        try
        {
          if (this.Recete_Tarih != dal.Recete_Tarih)
            dal.Recete_Tarih = (DateTime)this.Recete_Tarih;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.Recete_Tarih = (DateTime)this.Recete_Tarih;
            }
            catch
            {
              this.Recete_Tarih = DateTime.MinValue;
            }
          }
          else
          {
            this.Recete_Tarih = DateTime.MinValue;
          }
        }
      }
      if (this.SetNo.isAssigned() && this.SetNo != dal.SetNo)
        dal.SetNo = this.SetNo;
      if (this.Oncelik != null)
      {
        if (this.Oncelik != dal.Oncelik)
          dal.Oncelik = (int)this.Oncelik;
      }
      if (this.KayitYapanKul.isAssigned() && this.KayitYapanKul != dal.KayitYapanKul)
        dal.KayitYapanKul = this.KayitYapanKul;
      // Same compare, retry and MinValue handling for KayitTarihi.
      if (this.KayitTarihi != null)
      {
        try
        {
          if (this.KayitTarihi != dal.KayitTarihi)
            dal.KayitTarihi = (DateTime)this.KayitTarihi;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.KayitTarihi = (DateTime)this.KayitTarihi;
            }
            catch
            {
              this.KayitTarihi = DateTime.MinValue;
            }
          }
          else
          {
            this.KayitTarihi = DateTime.MinValue;
          }
        }
      }
      if (this.DuzeltmeYapanKul.isAssigned() && this.DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
        dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;
      // Same compare, retry and MinValue handling for DuzeltmeTarihi.
      if (this.DuzeltmeTarihi != null)
      {
        try
        {
          if (this.DuzeltmeTarihi != dal.DuzeltmeTarihi)
            dal.DuzeltmeTarihi = (DateTime)this.DuzeltmeTarihi;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.DuzeltmeTarihi = (DateTime)this.DuzeltmeTarihi;
            }
            catch
            {
              this.DuzeltmeTarihi = DateTime.MinValue;
            }
          }
          else
          {
            this.DuzeltmeTarihi = DateTime.MinValue;
          }
        }
      }
      if (this.YapKod.isAssigned() && this.YapKod != dal.YapKod)
        dal.YapKod = this.YapKod;
      if (this.Mamul_Olcu_Birimi != null)
      {
        // The model enum is converted and cast to TOlcuBr before the comparison, so COM enum
        // values are compared with each other. When they differ, ToJEnum runs a second time for
        // the assignment.
        if ((TOlcuBr)this.Mamul_Olcu_Birimi.ToJEnum() != dal.Mamul_Olcu_Birimi)
          dal.Mamul_Olcu_Birimi = (TOlcuBr)this.Mamul_Olcu_Birimi.ToJEnum();
      }
      if (this.StokDepoKullan != null)
      {
        if (this.StokDepoKullan != dal.StokDepoKullan)
          dal.StokDepoKullan = (bool)this.StokDepoKullan;
      }
      if (this.BAKIYE_DEPO != null)
      {
        if (this.BAKIYE_DEPO != dal.BAKIYE_DEPO)
          dal.BAKIYE_DEPO = (int)this.BAKIYE_DEPO;
      }
      if (this.OTO_YMAM_STOK_KULLAN != null)
      {
        if (this.OTO_YMAM_STOK_KULLAN != dal.OTO_YMAM_STOK_KULLAN)
          dal.OTO_YMAM_STOK_KULLAN = (bool)this.OTO_YMAM_STOK_KULLAN;
      }
      if (this.OTO_YMAM_GIRDI_CIKTI != null)
      {
        if (this.OTO_YMAM_GIRDI_CIKTI != dal.OTO_YMAM_GIRDI_CIKTI)
          dal.OTO_YMAM_GIRDI_CIKTI = (bool)this.OTO_YMAM_GIRDI_CIKTI;
      }
      if (this.BelgeTipi != null)
      {
        // Same convert, compare and assign sequence for the document type, using TBelgeTipi.
        if ((TBelgeTipi)this.BelgeTipi.ToJEnum() != dal.BelgeTipi)
          dal.BelgeTipi = (TBelgeTipi)this.BelgeTipi.ToJEnum();
      }
      if (this.DepoOnceligi != null)
      {
        // Same sequence for the warehouse priority, using TDepoOnceligi.
        if ((TDepoOnceligi)this.DepoOnceligi.ToJEnum() != dal.DepoOnceligi)
          dal.DepoOnceligi = (TDepoOnceligi)this.DepoOnceligi.ToJEnum();
      }
      if (this.AltRecNo != null)
      {
        if (this.AltRecNo != dal.AltRecNo)
          dal.AltRecNo = (int)this.AltRecNo;
      }
      if (this.AltRecKullan != null)
      {
        if (this.AltRecKullan != dal.AltRecKullan)
          dal.AltRecKullan = (bool)this.AltRecKullan;
      }
      if (this.HatKodu.isAssigned() && this.HatKodu != dal.HatKodu)
        dal.HatKodu = this.HatKodu;
      // Booleans use lifted equality, so a model value of false is still written when the COM
      // value is true.
      if (this.KayitlaraGecilsin != null)
      {
        if (this.KayitlaraGecilsin != dal.KayitlaraGecilsin)
          dal.KayitlaraGecilsin = (bool)this.KayitlaraGecilsin;
      }
      if (this.FireDepo != null)
      {
        if (this.FireDepo != dal.FireDepo)
          dal.FireDepo = (int)this.FireDepo;
      }
      // ReceteGetir is compared and written last, like the other booleans.
      if (this.ReceteGetir != null)
      {
        if (this.ReceteGetir != dal.ReceteGetir)
          dal.ReceteGetir = (bool)this.ReceteGetir;
      }

    }

        /// <summary>
        /// Fills the model from the current row of a NetRS record set. ColumnNames supplies the
        /// row's column names, and the static table maps property names to their attributes. A
        /// property is set only when the table has an entry for it and the record set has that
        /// entry's ColumnName; otherwise it keeps its current value. GetValue's result is converted
        /// to each property's type on assignment.
        /// </summary>
        public void ToJson(global::NetOpenX50.NetRS rs)
        {
            Core.Models.Attributes.JXCLassPropertyAttribute pa = null;
            System.Collections.Hashtable columnCollection = Core.Models.ModelCommon.ColumnNames(rs);
            // The map is built through reflection once for this class and then reused by every
            // later call on any instance.
            if (table.isNotAssigned()) { table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType()); }
            // Name carries no JXCLassProperty attribute here, so whether table holds it depends on
            // GetClassAllProperty. A missing entry leaves pa null, and the property is skipped.
            pa = table.ContainsKey("Name") ? table["Name"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Name = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){TransactSupport = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){MuhasebelesmisBelge = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UseLog = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_FisNo") ? table["UretSon_FisNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_FisNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            // Date reads are wrapped so a value that fails to convert leaves the property null. A
            // failure in any other read is not caught and stops the method, with the earlier
            // properties already set.
            try
            {
                pa = table.ContainsKey("UretSon_Tarih") ? table["UretSon_Tarih"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Tarih = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                // A new Nullable<DateTime> has no value, so this line sets the property to null.
                UretSon_Tarih = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("UretSon_SipNo") ? table["UretSon_SipNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_SipNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_Depo") ? table["UretSon_Depo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Depo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_Mamul") ? table["UretSon_Mamul"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Mamul = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_Miktar") ? table["UretSon_Miktar"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Miktar = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_MalY1") ? table["UretSon_MalY1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_MalY1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_Maly2") ? table["UretSon_Maly2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Maly2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Sube_Kodu = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            // IncKeyNo is filled from the row when its column exists. This is the value LoadDic
            // later uses as the line key for existing receipts.
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){IncKeyNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("D_Yedek1") ? table["D_Yedek1"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){D_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                D_Yedek1 = new System.Nullable<System.DateTime>();
            }
            try
            {
                pa = table.ContainsKey("D_Yedek2") ? table["D_Yedek2"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){D_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                D_Yedek2 = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){S_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){S_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("S_Yedek3") ? table["S_Yedek3"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){S_Yedek3 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("S_Yedek4") ? table["S_Yedek4"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){S_Yedek4 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){F_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){F_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){I_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("I_Yedek2") ? table["I_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){I_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){B_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("B_Yedek2") ? table["B_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){B_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){C_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){C_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Proje_Kodu = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Aciklama = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("Recete_Tarih") ? table["Recete_Tarih"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Recete_Tarih = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                Recete_Tarih = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("SetNo") ? table["SetNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){SetNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Oncelik") ? table["Oncelik"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Oncelik = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){KayitYapanKul = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){KayitTarihi = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                KayitTarihi = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){DuzeltmeYapanKul = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){DuzeltmeTarihi = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                DuzeltmeTarihi = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){YapKod = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Mamul_Olcu_Birimi") ? table["Mamul_Olcu_Birimi"] : null;
            // The column value is converted to a string and mapped through JTOlcuBrValue. The COM
            // path, by contrast, converts the unit with ToJEnum.
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Mamul_Olcu_Birimi = ModelExtentions.JTOlcuBrValue((string)(Core.Models.ModelCommon.GetValue(rs, pa).ToString())); }
            pa = table.ContainsKey("StokDepoKullan") ? table["StokDepoKullan"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){StokDepoKullan = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("BAKIYE_DEPO") ? table["BAKIYE_DEPO"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){BAKIYE_DEPO = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("OTO_YMAM_STOK_KULLAN") ? table["OTO_YMAM_STOK_KULLAN"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){OTO_YMAM_STOK_KULLAN = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("OTO_YMAM_GIRDI_CIKTI") ? table["OTO_YMAM_GIRDI_CIKTI"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){OTO_YMAM_GIRDI_CIKTI = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("SeriSayisi") ? table["SeriSayisi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){SeriSayisi = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("BelgeTipi") ? table["BelgeTipi"] : null;
            // Same string-based mapping for the document type, through JTBelgeTipiValue.
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){BelgeTipi = ModelExtentions.JTBelgeTipiValue((string)(Core.Models.ModelCommon.GetValue(rs, pa).ToString())); }
            pa = table.ContainsKey("DepoOnceligi") ? table["DepoOnceligi"] : null;
            // Same string-based mapping for the warehouse priority, through JTDepoOnceligiValue.
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){DepoOnceligi = ModelExtentions.JTDepoOnceligiValue((string)(Core.Models.ModelCommon.GetValue(rs, pa).ToString())); }
            pa = table.ContainsKey("HataKodu") ? table["HataKodu"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){HataKodu = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("HataMesaji") ? table["HataMesaji"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){HataMesaji = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("SeriVarMi") ? table["SeriVarMi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){SeriVarMi = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("AltRecNo") ? table["AltRecNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){AltRecNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("AltRecKullan") ? table["AltRecKullan"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){AltRecKullan = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("HatKodu") ? table["HatKodu"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){HatKodu = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("KayitlaraGecilsin") ? table["KayitlaraGecilsin"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){KayitlaraGecilsin = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("KaynakListCount") ? table["KaynakListCount"] : null;
            // Only the count of production resources is read; the KaynakLists list itself stays as
            // it was.
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){KaynakListCount = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("FireDepo") ? table["FireDepo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){FireDepo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("MamulFireSeriSayisi") ? table["MamulFireSeriSayisi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){MamulFireSeriSayisi = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("ReceteGetir") ? table["ReceteGetir"] : null;
            // ReceteGetir is the last property read; any column in the record set that maps to no
            // property in table is ignored.
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){ReceteGetir = Core.Models.ModelCommon.GetValue(rs, pa); }
        }
    }
}
