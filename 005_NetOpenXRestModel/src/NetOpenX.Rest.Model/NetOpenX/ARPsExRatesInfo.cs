/*
 * Holds nullable, JSON-serializable fields that mirror a CariKurFarkibilgi object from NetOpenX50,
 * and copies values between this model and that object, a NetRS result set or a DataRow.
 * ToJson(CariKurFarkibilgi) reads every field out of the object. ToCom and ToComUpdated write back
 * only the fields this model has set, and ToComUpdated also skips values that already match. The
 * two row readers look each property up in a static attribute table that is built from the class
 * on first use and shared by all instances. Enum fields pass through ToJEnum to move between the
 * J-prefixed model enums and the T-prefixed object enums, and date fields are wrapped in try/catch
 * so a failing date becomes null or DateTime.MinValue without stopping the copy.
 */
using System;
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
using NetOpenX50;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Every property is nullable, so null can stand for "not given". A null value type leaves the
    /// matching field of the target object untouched in ToCom and ToComUpdated, and a string is
    /// written only when isAssigned accepts it.
    /// </summary>
    public class ARPsExRatesInfo : IModel
    {

        /// <summary>
        /// Maps property names to their JXCLassPropertyAttribute, which supplies the ColumnName
        /// used for row lookups. Because it is static, whichever row reader runs first builds it,
        /// and every later call on any instance reuses it. Until then it is unassigned, so each
        /// reader checks isNotAssigned before touching it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// With NullValueHandling.Ignore, Newtonsoft.Json leaves out any property that is null when
        /// it serializes, so the output carries only filled fields. None of the methods here assign
        /// Meta.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu2 { get; set; }
        /// <summary>
        /// Tip and the other J-prefixed enum properties have T-prefixed counterparts on
        /// CariKurFarkibilgi. Every copy in either direction goes through ToJEnum followed by a
        /// cast to the target enum type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKurFarkiTipi? Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod5 { get; set; }
        /// <summary>
        /// BasTarih, BitTarih and KurTarihi are the date fields. Every mapping method wraps them in
        /// try/catch, so a failing date does not stop the rest of the copy.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BasTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHareketTipAraligi? HareketTipbas { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHareketTipAraligi? HareketTipson { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KurTarihi { get; set; }
        /// <summary>
        /// DovTipBas and DovTipSon are plain int? values and are copied without any conversion in
        /// every direction.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovTipBas { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovTipSon { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBorcAlacak? BorcAlacak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDovCevrimTipi? DovizCevrimTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SifirBakiyeDahilMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubeKirilimli { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TLTutarlarBasilmasin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SadeceSifirBakiyeliler { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SadeceDovizliCariler { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DovizBakiyesiSifirOlanlarDahil { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IcindeBulunanSubeHareketleriGoster { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKoduAralik1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKoduAralik2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTarihAraligi? TarihAraligi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKoduKirilimli { get; set; }


        /// <summary>
        /// Fills every property from dal and overwrites whatever this instance held. Strings,
        /// numbers and booleans are copied as they are. Only the enum and date copies are guarded:
        /// if one throws, that property becomes null and the remaining fields are still copied.
        /// </summary>
        public void ToJson(CariKurFarkibilgi dal)
        {
            this.CariKodu1 = dal.CariKodu1;
            this.CariKodu2 = dal.CariKodu2;
            // ToJEnum turns the T-prefixed value into its J-prefixed form, which is then cast to
            // the nullable model enum. Any exception from the read or the conversion leaves Tip as
            // null.
            try { this.Tip = (JTKurFarkiTipi?)dal.Tip.ToJEnum(); } catch { this.Tip = null; }
            this.GrupKodu = dal.GrupKodu;
            this.KOD1 = dal.KOD1;
            this.KOD2 = dal.KOD2;
            this.Kod3 = dal.Kod3;
            this.Kod4 = dal.Kod4;
            this.Kod5 = dal.Kod5;
            // A date that cannot be read from dal is stored as null, and Newtonsoft.Json then
            // omits it from the output.
            try { this.BasTarih = dal.BasTarih; } catch { this.BasTarih = null; }
            try { this.BitTarih = dal.BitTarih; } catch { this.BitTarih = null; }
            try { this.HareketTipbas = (JTHareketTipAraligi?)dal.HareketTipbas.ToJEnum(); } catch { this.HareketTipbas = null; }
            try { this.HareketTipson = (JTHareketTipAraligi?)dal.HareketTipson.ToJEnum(); } catch { this.HareketTipson = null; }
            try { this.KurTarihi = dal.KurTarihi; } catch { this.KurTarihi = null; }
            this.DovTipBas = dal.DovTipBas;
            this.DovTipSon = dal.DovTipSon;
            this.ReferansKodu = dal.ReferansKodu;
            try { this.BorcAlacak = (JTBorcAlacak?)dal.BorcAlacak.ToJEnum(); } catch { this.BorcAlacak = null; }
            try { this.DovizCevrimTipi = (JTDovCevrimTipi?)dal.DovizCevrimTipi.ToJEnum(); } catch { this.DovizCevrimTipi = null; }
            this.SifirBakiyeDahilMi = dal.SifirBakiyeDahilMi;
            this.SubeKirilimli = dal.SubeKirilimli;
            this.TLTutarlarBasilmasin = dal.TLTutarlarBasilmasin;
            this.SadeceSifirBakiyeliler = dal.SadeceSifirBakiyeliler;
            this.SadeceDovizliCariler = dal.SadeceDovizliCariler;
            this.DovizBakiyesiSifirOlanlarDahil = dal.DovizBakiyesiSifirOlanlarDahil;
            this.IcindeBulunanSubeHareketleriGoster = dal.IcindeBulunanSubeHareketleriGoster;
            this.ProjeKoduAralik1 = dal.ProjeKoduAralik1;
            this.ProjeKoduAralik2 = dal.ProjeKoduAralik2;
            try { this.TarihAraligi = (JTTarihAraligi?)dal.TarihAraligi.ToJEnum(); } catch { this.TarihAraligi = null; }
            this.ProjeKoduKirilimli = dal.ProjeKoduKirilimli;
        }
        /// <summary>
        /// Pushes this model onto dal, which is passed by ref. A field is written only when it is
        /// present here (HasValue for value types, isAssigned for strings), so fields left null
        /// keep whatever dal already held. For example, a request carrying only CariKodu1 and Tip
        /// changes just those two fields of dal. When a date setter throws, dal keeps its previous
        /// date and this model's property is reset to DateTime.MinValue.
        /// </summary>
        public void ToCom(ref CariKurFarkibilgi dal)
        {

            if (this.CariKodu1.isAssigned()) { dal.CariKodu1 = this.CariKodu1; }
            if (this.CariKodu2.isAssigned()) { dal.CariKodu2 = this.CariKodu2; }
            // Here ToJEnum maps the J-prefixed value back to the T-prefixed enum that dal expects.
            if (this.Tip.HasValue) { dal.Tip = (TKurFarkiTipi)this.Tip.Value.ToJEnum(); }
            if (this.GrupKodu.isAssigned()) { dal.GrupKodu = this.GrupKodu; }
            if (this.KOD1.isAssigned()) { dal.KOD1 = this.KOD1; }
            if (this.KOD2.isAssigned()) { dal.KOD2 = this.KOD2; }
            if (this.Kod3.isAssigned()) { dal.Kod3 = this.Kod3; }
            if (this.Kod4.isAssigned()) { dal.Kod4 = this.Kod4; }
            if (this.Kod5.isAssigned()) { dal.Kod5 = this.Kod5; }
            // DAL Not a legal OleAut date. BUG
            if (this.BasTarih.HasValue) { try { dal.BasTarih = this.BasTarih.Value; } catch { this.BasTarih = DateTime.MinValue; }; }
            // DAL Not a legal OleAut date. BUG
            if (this.BitTarih.HasValue) { try { dal.BitTarih = this.BitTarih.Value; } catch { this.BitTarih = DateTime.MinValue; }; }
            // The two HareketTip bounds are converted independently. Nothing here checks that the
            // start is not after the end.
            if (this.HareketTipbas.HasValue) { dal.HareketTipbas = (THareketTipAraligi)this.HareketTipbas.Value.ToJEnum(); }
            if (this.HareketTipson.HasValue) { dal.HareketTipson = (THareketTipAraligi)this.HareketTipson.Value.ToJEnum(); }
            // DAL Not a legal OleAut date. BUG
            if (this.KurTarihi.HasValue) { try { dal.KurTarihi = this.KurTarihi.Value; } catch { this.KurTarihi = DateTime.MinValue; }; }
            // Zero counts as present: DovTipBas = 0 is written to dal, and only null skips the
            // field.
            if (this.DovTipBas.HasValue) { dal.DovTipBas = this.DovTipBas.Value; }
            if (this.DovTipSon.HasValue) { dal.DovTipSon = this.DovTipSon.Value; }
            if (this.ReferansKodu.isAssigned()) { dal.ReferansKodu = this.ReferansKodu; }
            if (this.BorcAlacak.HasValue) { dal.BorcAlacak = (TBorcAlacak)this.BorcAlacak.Value.ToJEnum(); }
            if (this.DovizCevrimTipi.HasValue) { dal.DovizCevrimTipi = (TDovCevrimTipi)this.DovizCevrimTipi.Value.ToJEnum(); }
            // Booleans follow the same rule. An explicit false is written, and only null leaves
            // dal unchanged.
            if (this.SifirBakiyeDahilMi.HasValue) { dal.SifirBakiyeDahilMi = this.SifirBakiyeDahilMi.Value; }
            if (this.SubeKirilimli.HasValue) { dal.SubeKirilimli = this.SubeKirilimli.Value; }
            if (this.TLTutarlarBasilmasin.HasValue) { dal.TLTutarlarBasilmasin = this.TLTutarlarBasilmasin.Value; }
            if (this.SadeceSifirBakiyeliler.HasValue) { dal.SadeceSifirBakiyeliler = this.SadeceSifirBakiyeliler.Value; }
            if (this.SadeceDovizliCariler.HasValue) { dal.SadeceDovizliCariler = this.SadeceDovizliCariler.Value; }
            if (this.DovizBakiyesiSifirOlanlarDahil.HasValue) { dal.DovizBakiyesiSifirOlanlarDahil = this.DovizBakiyesiSifirOlanlarDahil.Value; }
            if (this.IcindeBulunanSubeHareketleriGoster.HasValue) { dal.IcindeBulunanSubeHareketleriGoster = this.IcindeBulunanSubeHareketleriGoster.Value; }
            // The project code range ends are copied separately, so giving only ProjeKoduAralik1
            // leaves dal's ProjeKoduAralik2 as it was.
            if (this.ProjeKoduAralik1.isAssigned()) { dal.ProjeKoduAralik1 = this.ProjeKoduAralik1; }
            if (this.ProjeKoduAralik2.isAssigned()) { dal.ProjeKoduAralik2 = this.ProjeKoduAralik2; }
            if (this.TarihAraligi.HasValue) { dal.TarihAraligi = (TTarihAraligi)this.TarihAraligi.Value.ToJEnum(); }
            if (this.ProjeKoduKirilimli.HasValue) { dal.ProjeKoduKirilimli = this.ProjeKoduKirilimli.Value; }
        }

        //Komut Guncellemek icin
        public void ToComUpdated(ref CariKurFarkibilgi dal)
        {
            // This works like ToCom, but each field is also compared with dal's current value and
            // written only when it differs, so unchanged fields on dal are never assigned. For
            // strings, != is ordinal and case-sensitive, so "abc" against "ABC" counts as a change
            // and is written.
            if (this.CariKodu1.isAssigned() && this.CariKodu1 != dal.CariKodu1) { dal.CariKodu1 = this.CariKodu1; }
            if (this.CariKodu2.isAssigned() && this.CariKodu2 != dal.CariKodu2) { dal.CariKodu2 = this.CariKodu2; }
            // The enum is converted with ToJEnum and compared as a T-prefixed value. The
            // conversion runs a second time for the assignment.
            if (this.Tip.HasValue) { if (((TKurFarkiTipi)this.Tip.Value.ToJEnum()) != dal.Tip) { dal.Tip = (TKurFarkiTipi)this.Tip.Value.ToJEnum(); }; }
            if (this.GrupKodu.isAssigned() && this.GrupKodu != dal.GrupKodu) { dal.GrupKodu = this.GrupKodu; }
            if (this.KOD1.isAssigned() && this.KOD1 != dal.KOD1) { dal.KOD1 = this.KOD1; }
            if (this.KOD2.isAssigned() && this.KOD2 != dal.KOD2) { dal.KOD2 = this.KOD2; }
            if (this.Kod3.isAssigned() && this.Kod3 != dal.Kod3) { dal.Kod3 = this.Kod3; }
            if (this.Kod4.isAssigned() && this.Kod4 != dal.Kod4) { dal.Kod4 = this.Kod4; }
            if (this.Kod5.isAssigned() && this.Kod5 != dal.Kod5) { dal.Kod5 = this.Kod5; }
            // Reading dal.BasTarih for the comparison happens inside the try. If the exception
            // carries exactly the message "Not a legal OleAut date.", the comparison is dropped
            // and the value is written straight to dal. If that write also fails, or the exception
            // had any other message, dal keeps its date and BasTarih here becomes
            // DateTime.MinValue.
            if (this.BasTarih.HasValue) { try { if (this.BasTarih.Value != dal.BasTarih) { dal.BasTarih = this.BasTarih.Value; } } catch (Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.BasTarih = this.BasTarih.Value; } catch { this.BasTarih = DateTime.MinValue; } } else { this.BasTarih = DateTime.MinValue; } }; }
            // BitTarih follows the same read, compare and write steps, with the same message check
            // and MinValue fallback as BasTarih.
            if (this.BitTarih.HasValue) { try { if (this.BitTarih.Value != dal.BitTarih) { dal.BitTarih = this.BitTarih.Value; } } catch (Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.BitTarih = this.BitTarih.Value; } catch { this.BitTarih = DateTime.MinValue; } } else { this.BitTarih = DateTime.MinValue; } }; }
            if (this.HareketTipbas.HasValue) { if (((THareketTipAraligi)this.HareketTipbas.Value.ToJEnum()) != dal.HareketTipbas) { dal.HareketTipbas = (THareketTipAraligi)this.HareketTipbas.Value.ToJEnum(); }; }
            if (this.HareketTipson.HasValue) { if (((THareketTipAraligi)this.HareketTipson.Value.ToJEnum()) != dal.HareketTipson) { dal.HareketTipson = (THareketTipAraligi)this.HareketTipson.Value.ToJEnum(); }; }
            // KurTarihi uses the same guarded comparison as the other two dates.
            if (this.KurTarihi.HasValue) { try { if (this.KurTarihi.Value != dal.KurTarihi) { dal.KurTarihi = this.KurTarihi.Value; } } catch (Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.KurTarihi = this.KurTarihi.Value; } catch { this.KurTarihi = DateTime.MinValue; } } else { this.KurTarihi = DateTime.MinValue; } }; }
            // Zero is compared like any other number, so DovTipBas = 0 is written whenever dal
            // holds a different value.
            if (this.DovTipBas.HasValue) { if (this.DovTipBas.Value != dal.DovTipBas) { dal.DovTipBas = this.DovTipBas.Value; } }
            if (this.DovTipSon.HasValue) { if (this.DovTipSon.Value != dal.DovTipSon) { dal.DovTipSon = this.DovTipSon.Value; } }
            if (this.ReferansKodu.isAssigned() && this.ReferansKodu != dal.ReferansKodu) { dal.ReferansKodu = this.ReferansKodu; }
            if (this.BorcAlacak.HasValue) { if (((TBorcAlacak)this.BorcAlacak.Value.ToJEnum()) != dal.BorcAlacak) { dal.BorcAlacak = (TBorcAlacak)this.BorcAlacak.Value.ToJEnum(); }; }
            if (this.DovizCevrimTipi.HasValue) { if (((TDovCevrimTipi)this.DovizCevrimTipi.Value.ToJEnum()) != dal.DovizCevrimTipi) { dal.DovizCevrimTipi = (TDovCevrimTipi)this.DovizCevrimTipi.Value.ToJEnum(); }; }
            // A false value counts as present and is written when dal currently holds true.
            if (this.SifirBakiyeDahilMi.HasValue) { if (this.SifirBakiyeDahilMi.Value != dal.SifirBakiyeDahilMi) { dal.SifirBakiyeDahilMi = this.SifirBakiyeDahilMi.Value; } }
            if (this.SubeKirilimli.HasValue) { if (this.SubeKirilimli.Value != dal.SubeKirilimli) { dal.SubeKirilimli = this.SubeKirilimli.Value; } }
            if (this.TLTutarlarBasilmasin.HasValue) { if (this.TLTutarlarBasilmasin.Value != dal.TLTutarlarBasilmasin) { dal.TLTutarlarBasilmasin = this.TLTutarlarBasilmasin.Value; } }
            if (this.SadeceSifirBakiyeliler.HasValue) { if (this.SadeceSifirBakiyeliler.Value != dal.SadeceSifirBakiyeliler) { dal.SadeceSifirBakiyeliler = this.SadeceSifirBakiyeliler.Value; } }
            if (this.SadeceDovizliCariler.HasValue) { if (this.SadeceDovizliCariler.Value != dal.SadeceDovizliCariler) { dal.SadeceDovizliCariler = this.SadeceDovizliCariler.Value; } }
            if (this.DovizBakiyesiSifirOlanlarDahil.HasValue) { if (this.DovizBakiyesiSifirOlanlarDahil.Value != dal.DovizBakiyesiSifirOlanlarDahil) { dal.DovizBakiyesiSifirOlanlarDahil = this.DovizBakiyesiSifirOlanlarDahil.Value; } }
            if (this.IcindeBulunanSubeHareketleriGoster.HasValue) { if (this.IcindeBulunanSubeHareketleriGoster.Value != dal.IcindeBulunanSubeHareketleriGoster) { dal.IcindeBulunanSubeHareketleriGoster = this.IcindeBulunanSubeHareketleriGoster.Value; } }
            if (this.ProjeKoduAralik1.isAssigned() && this.ProjeKoduAralik1 != dal.ProjeKoduAralik1) { dal.ProjeKoduAralik1 = this.ProjeKoduAralik1; }
            if (this.ProjeKoduAralik2.isAssigned() && this.ProjeKoduAralik2 != dal.ProjeKoduAralik2) { dal.ProjeKoduAralik2 = this.ProjeKoduAralik2; }
            // Like every enum field in this method, TarihAraligi is compared only after ToJEnum
            // maps it to the T-prefixed type.
            if (this.TarihAraligi.HasValue) { if (((TTarihAraligi)this.TarihAraligi.Value.ToJEnum()) != dal.TarihAraligi) { dal.TarihAraligi = (TTarihAraligi)this.TarihAraligi.Value.ToJEnum(); }; }
            if (this.ProjeKoduKirilimli.HasValue) { if (this.ProjeKoduKirilimli.Value != dal.ProjeKoduKirilimli) { dal.ProjeKoduKirilimli = this.ProjeKoduKirilimli.Value; } }
        }

        /// <summary>
        /// Loads this model from the current record of a NetRS result set. ModelCommon.ColumnNames
        /// reports which columns rs offers. A property is filled only when the attribute table has
        /// an entry for it and rs has its ColumnName, so properties without a matching column keep
        /// their earlier values.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            // prop is reused for every field and set to null whenever the table has no entry for
            // the name being read.
            JXCLassPropertyAttribute prop = null;
            // columnList is searched with ContainsKey on each attribute's ColumnName, so it is
            // keyed by column name.
            var columnList = ModelCommon.ColumnNames(rs);
            // The static table is built here on first use from this type's property attributes.
            if (table.isNotAssigned())
            { table = ModelCommon.GetClassAllProperty(GetType()); }

            prop = table.ContainsKey("CariKodu1") ? table["CariKodu1"] : null;
            // The result of GetValue is assigned without a cast, so its runtime value is converted
            // to the property's type at assignment. A failure on a line like this is not caught
            // and ends the whole load.
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.CariKodu1 = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("CariKodu2") ? table["CariKodu2"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.CariKodu2 = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("Tip") ? table["Tip"] : null;
            // Enum columns are read as text through ToString and parsed into the model enum by the
            // JTKurFarkiTipiValue extension.
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.Tip = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTKurFarkiTipiValue(); };
            prop = table.ContainsKey("GrupKodu") ? table["GrupKodu"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.GrupKodu = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("KOD1") ? table["KOD1"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.KOD1 = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("KOD2") ? table["KOD2"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.KOD2 = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("Kod3") ? table["Kod3"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.Kod3 = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("Kod4") ? table["Kod4"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.Kod4 = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("Kod5") ? table["Kod5"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.Kod5 = ModelCommon.GetValue(rs, prop); };
            // The three dates are the only guarded reads in this method. If the lookup or the
            // conversion throws, BasTarih is set to null and loading continues.
            try { prop = table.ContainsKey("BasTarih") ? table["BasTarih"] : null; if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.BasTarih = ModelCommon.GetValue(rs, prop); }; } catch { this.BasTarih = null; };
            try { prop = table.ContainsKey("BitTarih") ? table["BitTarih"] : null; if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.BitTarih = ModelCommon.GetValue(rs, prop); }; } catch { this.BitTarih = null; };
            prop = table.ContainsKey("HareketTipbas") ? table["HareketTipbas"] : null;
            // HareketTipbas and HareketTipson come from separate columns and are parsed
            // independently by the same extension.
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.HareketTipbas = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTHareketTipAraligiValue(); };
            prop = table.ContainsKey("HareketTipson") ? table["HareketTipson"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.HareketTipson = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTHareketTipAraligiValue(); };
            try { prop = table.ContainsKey("KurTarihi") ? table["KurTarihi"] : null; if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.KurTarihi = ModelCommon.GetValue(rs, prop); }; } catch { this.KurTarihi = null; };
            prop = table.ContainsKey("DovTipBas") ? table["DovTipBas"] : null;
            // DovTipBas receives the column value without any parsing step, unlike the enum
            // fields.
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.DovTipBas = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("DovTipSon") ? table["DovTipSon"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.DovTipSon = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("ReferansKodu") ? table["ReferansKodu"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.ReferansKodu = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("BorcAlacak") ? table["BorcAlacak"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.BorcAlacak = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTBorcAlacakValue(); };
            prop = table.ContainsKey("DovizCevrimTipi") ? table["DovizCevrimTipi"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.DovizCevrimTipi = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTDovCevrimTipiValue(); };
            prop = table.ContainsKey("SifirBakiyeDahilMi") ? table["SifirBakiyeDahilMi"] : null;
            // Boolean flags are assigned straight from the column value, the same way as the
            // string and int fields.
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.SifirBakiyeDahilMi = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("SubeKirilimli") ? table["SubeKirilimli"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.SubeKirilimli = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("TLTutarlarBasilmasin") ? table["TLTutarlarBasilmasin"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.TLTutarlarBasilmasin = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("SadeceSifirBakiyeliler") ? table["SadeceSifirBakiyeliler"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.SadeceSifirBakiyeliler = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("SadeceDovizliCariler") ? table["SadeceDovizliCariler"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.SadeceDovizliCariler = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("DovizBakiyesiSifirOlanlarDahil") ? table["DovizBakiyesiSifirOlanlarDahil"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.DovizBakiyesiSifirOlanlarDahil = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("IcindeBulunanSubeHareketleriGoster") ? table["IcindeBulunanSubeHareketleriGoster"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.IcindeBulunanSubeHareketleriGoster = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("ProjeKoduAralik1") ? table["ProjeKoduAralik1"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.ProjeKoduAralik1 = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("ProjeKoduAralik2") ? table["ProjeKoduAralik2"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.ProjeKoduAralik2 = ModelCommon.GetValue(rs, prop); };
            prop = table.ContainsKey("TarihAraligi") ? table["TarihAraligi"] : null;
            // TarihAraligi is parsed from its text form with the JTTarihAraligiValue extension,
            // the same way as the other enums.
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.TarihAraligi = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTTarihAraligiValue(); };
            prop = table.ContainsKey("ProjeKoduKirilimli") ? table["ProjeKoduKirilimli"] : null;
            if (prop.isAssigned() && columnList.ContainsKey(prop.ColumnName)) { this.ProjeKoduKirilimli = ModelCommon.GetValue(rs, prop); };
        }

        /// <summary>
        /// Loads this model from a DataRow. Unlike the NetRS reader, it does not check which
        /// columns the row has: every name found in the attribute table is requested from the row
        /// by its ColumnName.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // This reader shares the same static table as the NetRS reader, and whichever of the
            // two runs first builds it.
            if (table.isNotAssigned())
            { table = ModelCommon.GetClassAllProperty(GetType()); }
            // Properties whose names are missing from the table keep their earlier values, because
            // the method never clears the instance first.
            if (table.ContainsKey("CariKodu1")) { this.CariKodu1 = ModelCommon.GetValue(rs, table["CariKodu1"]); };
            if (table.ContainsKey("CariKodu2")) { this.CariKodu2 = ModelCommon.GetValue(rs, table["CariKodu2"]); };
            // Here the value is cast straight to string, rather than passed through ToString as in
            // the NetRS reader, before JTKurFarkiTipiValue parses it.
            if (table.ContainsKey("Tip")) { this.Tip = ((string)ModelCommon.GetValue(rs, table["Tip"])).JTKurFarkiTipiValue(); };
            if (table.ContainsKey("GrupKodu")) { this.GrupKodu = ModelCommon.GetValue(rs, table["GrupKodu"]); };
            if (table.ContainsKey("KOD1")) { this.KOD1 = ModelCommon.GetValue(rs, table["KOD1"]); };
            if (table.ContainsKey("KOD2")) { this.KOD2 = ModelCommon.GetValue(rs, table["KOD2"]); };
            if (table.ContainsKey("Kod3")) { this.Kod3 = ModelCommon.GetValue(rs, table["Kod3"]); };
            if (table.ContainsKey("Kod4")) { this.Kod4 = ModelCommon.GetValue(rs, table["Kod4"]); };
            if (table.ContainsKey("Kod5")) { this.Kod5 = ModelCommon.GetValue(rs, table["Kod5"]); };
            // As in the other readers, only the dates are wrapped in try/catch. A failed read sets
            // the property to null instead of ending the load.
            try { if (table.ContainsKey("BasTarih")) { this.BasTarih = ModelCommon.GetValue(rs, table["BasTarih"]); }; } catch { this.BasTarih = null; };
            try { if (table.ContainsKey("BitTarih")) { this.BitTarih = ModelCommon.GetValue(rs, table["BitTarih"]); }; } catch { this.BitTarih = null; };
            if (table.ContainsKey("HareketTipbas")) { this.HareketTipbas = ((string)ModelCommon.GetValue(rs, table["HareketTipbas"])).JTHareketTipAraligiValue(); };
            if (table.ContainsKey("HareketTipson")) { this.HareketTipson = ((string)ModelCommon.GetValue(rs, table["HareketTipson"])).JTHareketTipAraligiValue(); };
            try { if (table.ContainsKey("KurTarihi")) { this.KurTarihi = ModelCommon.GetValue(rs, table["KurTarihi"]); }; } catch { this.KurTarihi = null; };
            // DovTipBas and DovTipSon take the row value as it is, with no parsing.
            if (table.ContainsKey("DovTipBas")) { this.DovTipBas = ModelCommon.GetValue(rs, table["DovTipBas"]); };
            if (table.ContainsKey("DovTipSon")) { this.DovTipSon = ModelCommon.GetValue(rs, table["DovTipSon"]); };
            if (table.ContainsKey("ReferansKodu")) { this.ReferansKodu = ModelCommon.GetValue(rs, table["ReferansKodu"]); };
            if (table.ContainsKey("BorcAlacak")) { this.BorcAlacak = ((string)ModelCommon.GetValue(rs, table["BorcAlacak"])).JTBorcAlacakValue(); };
            if (table.ContainsKey("DovizCevrimTipi")) { this.DovizCevrimTipi = ((string)ModelCommon.GetValue(rs, table["DovizCevrimTipi"])).JTDovCevrimTipiValue(); };
            if (table.ContainsKey("SifirBakiyeDahilMi")) { this.SifirBakiyeDahilMi = ModelCommon.GetValue(rs, table["SifirBakiyeDahilMi"]); };
            if (table.ContainsKey("SubeKirilimli")) { this.SubeKirilimli = ModelCommon.GetValue(rs, table["SubeKirilimli"]); };
            if (table.ContainsKey("TLTutarlarBasilmasin")) { this.TLTutarlarBasilmasin = ModelCommon.GetValue(rs, table["TLTutarlarBasilmasin"]); };
            if (table.ContainsKey("SadeceSifirBakiyeliler")) { this.SadeceSifirBakiyeliler = ModelCommon.GetValue(rs, table["SadeceSifirBakiyeliler"]); };
            if (table.ContainsKey("SadeceDovizliCariler")) { this.SadeceDovizliCariler = ModelCommon.GetValue(rs, table["SadeceDovizliCariler"]); };
            if (table.ContainsKey("DovizBakiyesiSifirOlanlarDahil")) { this.DovizBakiyesiSifirOlanlarDahil = ModelCommon.GetValue(rs, table["DovizBakiyesiSifirOlanlarDahil"]); };
            if (table.ContainsKey("IcindeBulunanSubeHareketleriGoster")) { this.IcindeBulunanSubeHareketleriGoster = ModelCommon.GetValue(rs, table["IcindeBulunanSubeHareketleriGoster"]); };
            if (table.ContainsKey("ProjeKoduAralik1")) { this.ProjeKoduAralik1 = ModelCommon.GetValue(rs, table["ProjeKoduAralik1"]); };
            if (table.ContainsKey("ProjeKoduAralik2")) { this.ProjeKoduAralik2 = ModelCommon.GetValue(rs, table["ProjeKoduAralik2"]); };
            // TarihAraligi is cast to string and parsed like the other enum columns of this
            // reader.
            if (table.ContainsKey("TarihAraligi")) { this.TarihAraligi = ((string)ModelCommon.GetValue(rs, table["TarihAraligi"])).JTTarihAraligiValue(); };
            if (table.ContainsKey("ProjeKoduKirilimli")) { this.ProjeKoduKirilimli = ModelCommon.GetValue(rs, table["ProjeKoduKirilimli"]); };
        }
    }
}
