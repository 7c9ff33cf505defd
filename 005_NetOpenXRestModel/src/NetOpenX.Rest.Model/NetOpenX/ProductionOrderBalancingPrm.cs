/*
 * Maps the parameters of an ERP production-order balancing call between a JSON-serializable REST
 * model and the NetOpenX50 IsEmriDengelemePrm object, and can also fill the model from query
 * results. ToJson(IsEmriDengelemePrm) copies each parameter from the COM object into the model.
 * ToCom and ToComUpdated push back only the fields the client supplied and leave the rest of the
 * COM object as it was; ToComUpdated also skips values that already match. The other two ToJson
 * overloads read a NetRS result set or a DataRow through a static property-to-column map that the
 * first such call builds and all instances then share. Fields whose conversion can throw, the
 * registration date and the grouping option, are guarded so that a bad value becomes null or a
 * fallback instead of stopping the mapping.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX50;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using static NetOpenX.Rest.Utils.UtiliyExtentions;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Implements Core.Interface.IModel. Meta is never set or read by any of the mapping methods
    /// below.
    /// </summary>
    public class ProductionOrderBalancingPrm : Core.Interface.IModel
    {
        /// <summary>
        /// Caches this class's property metadata, keyed by property name, with each entry giving
        /// the column name used when reading rows. It is static, so whichever ToJson(NetRS) or
        /// ToJson(DataRow) call comes first builds it, and every instance reuses it afterwards.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// NullValueHandling.Ignore, repeated on every property, drops null properties from the
        /// JSON output. A response therefore shows only fields that hold a value, and a request may
        /// leave out any field, which then stays null and counts as not supplied.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Dorlevel ERP programı ile bağlantı kurabilmek için gerekli olan oturum parametresinin verildiği bölüm.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Oturum { get; set; }
        /// <summary>
        /// Fabrika kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
        /// <summary>
        /// Yapı Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
        /// <summary>
        /// Mamüle ait oluşturulacak İş Emri seri numarasının verildiği özelliktir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriSeriKodu { get; set; }
        /// <summary>
        /// Mamüle ait oluşturulacak Fason Emri seri numarasının verildiği özelliktir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FasonSeriKodu { get; set; }
        /// <summary>
        /// Kayıt Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }
        /// <summary>
        /// Siparişleri Bildirim Tarihine Aç
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparisleriBildirimTarihineAc { get; set; }
        /// <summary>
        /// Reçeteyi / Operasyonları Sakla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReceteSaklansin { get; set; }
        /// <summary>
        /// Girişler İçin Stok Kartındaki Deposunu Kullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? GirisIcinStokDepoKullan { get; set; }
        /// <summary>
        /// Üretilen Ürünlerin Giriş Yapılacağı Depo Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirisDepoKodu { get; set; }
        /// <summary>
        /// Çıkışlar İçin Stok Kartındaki Deposunu Kullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CikisIcinStokDepoKullan { get; set; }
        /// <summary>
        /// Tüketilen Malzemelerin Çıkış Yapılacağı Depo Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepoKodu { get; set; }
        /// <summary>
        /// Stok İleri Tarihli Kontroller
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIleriKisit { get; set; }
        /// <summary>
        /// MRP İleri Tarihli İşlem Sınırı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MrpIleriKisit { get; set; }
        /// <summary>
        /// Mevcut Mrp'yi Yedekle
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MevcutMrpYedeklensin { get; set; }
        /// <summary>
        /// İş Emri Gruplama Seçeneği
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTIsEmriGruplamaSecenegi? IsEmriGruplamaSecenegi { get; set; }
        /// <summary>
        /// Çıkış Belgeleri Kapalı Çek
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IhtCikBelKapatilsin { get; set; }

        /// <summary>
        /// Copies each parameter from the COM object into this model without any presence check,
        /// overwriting whatever the model held; Meta is left alone. The date read and the
        /// grouping-option read are wrapped because they can throw, and when they do the property
        /// ends up null instead of the exception escaping.
        /// </summary>
        public void ToJson(IsEmriDengelemePrm dal)
        {
            Oturum = dal.Oturum;
            FabrikaKodu = dal.FabrikaKodu;
            StokKodu = dal.StokKodu;
            YapKod = dal.YapKod;
            IsEmriSeriKodu = dal.IsEmriSeriKodu;
            FasonSeriKodu = dal.FasonSeriKodu;
            // Reading KayitTarihi from the COM object can throw for a stored date it cannot
            // convert. The catch turns that into a null date, which the JSON output then omits.
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = null;
            }
            SiparisleriBildirimTarihineAc = dal.SiparisleriBildirimTarihineAc;
            ReceteSaklansin = dal.ReceteSaklansin;
            GirisIcinStokDepoKullan = dal.GirisIcinStokDepoKullan;
            GirisDepoKodu = dal.GirisDepoKodu;
            CikisIcinStokDepoKullan = dal.CikisIcinStokDepoKullan;
            CikisDepoKodu = dal.CikisDepoKodu;
            StokIleriKisit = dal.StokIleriKisit;
            MrpIleriKisit = dal.MrpIleriKisit;
            MevcutMrpYedeklensin = dal.MevcutMrpYedeklensin;
            try
            {
                // The COM enum is converted with ToJEnum and then unboxed through object into the
                // nullable model enum. If the converted value is not boxed as
                // JTIsEmriGruplamaSecenegi, the unboxing throws InvalidCastException and the catch
                // leaves the option null.
                IsEmriGruplamaSecenegi = (JTIsEmriGruplamaSecenegi?)(object)dal.IsEmriGruplamaSecenegi.ToJEnum();
            }
            catch
            {
                IsEmriGruplamaSecenegi = null;
            }
            IhtCikBelKapatilsin = dal.IhtCikBelKapatilsin;
        }
        /// <summary>
        /// Writes the model into the COM object as a partial update. A string goes across only when
        /// it passes isAssigned, and a nullable only when it has a value, so omitted fields keep
        /// whatever the COM object already held. For example, a request carrying just StokKodu and
        /// GirisDepoKodu = 5 changes exactly those two COM properties. The COM object itself is
        /// never replaced; only its properties are set.
        /// </summary>
        public void ToCom(ref IsEmriDengelemePrm dal)
        {
            if (Oturum.isAssigned())
            {
                dal.Oturum = Oturum;
            }
            if (FabrikaKodu.isAssigned())
            {
                dal.FabrikaKodu = FabrikaKodu;
            }
            if (StokKodu.isAssigned())
            {
                dal.StokKodu = StokKodu;
            }
            if (YapKod.isAssigned())
            {
                dal.YapKod = YapKod;
            }
            if (IsEmriSeriKodu.isAssigned())
            {
                dal.IsEmriSeriKodu = IsEmriSeriKodu;
            }
            if (FasonSeriKodu.isAssigned())
            {
                dal.FasonSeriKodu = FasonSeriKodu;
            }
            if (KayitTarihi is not null)
            {
                // If the COM object rejects the date, the exception is swallowed. The COM date
                // stays unchanged, and this model's own KayitTarihi is reset to DateTime.MinValue.
                try
                {
                    dal.KayitTarihi = KayitTarihi.Value;
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }
            }
            if (SiparisleriBildirimTarihineAc is not null)
            {
                dal.SiparisleriBildirimTarihineAc = SiparisleriBildirimTarihineAc.Value;
            }
            if (ReceteSaklansin is not null)
            {
                dal.ReceteSaklansin = ReceteSaklansin.Value;
            }
            if (GirisIcinStokDepoKullan is not null)
            {
                dal.GirisIcinStokDepoKullan = GirisIcinStokDepoKullan.Value;
            }
            if (GirisDepoKodu is not null)
            {
                dal.GirisDepoKodu = GirisDepoKodu.Value;
            }
            if (CikisIcinStokDepoKullan is not null)
            {
                dal.CikisIcinStokDepoKullan = CikisIcinStokDepoKullan.Value;
            }
            if (CikisDepoKodu is not null)
            {
                dal.CikisDepoKodu = CikisDepoKodu.Value;
            }
            if (StokIleriKisit.isAssigned())
            {
                dal.StokIleriKisit = StokIleriKisit;
            }
            if (MrpIleriKisit.isAssigned())
            {
                dal.MrpIleriKisit = MrpIleriKisit;
            }
            if (MevcutMrpYedeklensin is not null)
            {
                dal.MevcutMrpYedeklensin = MevcutMrpYedeklensin.Value;
            }
            // The model enum goes through ToJEnum and a direct cast to the COM enum type
            // TIsEmriGruplamaSecenegi. Unlike the read side in ToJson, this conversion is not
            // wrapped in a try.
            if (IsEmriGruplamaSecenegi is not null)
            {
                dal.IsEmriGruplamaSecenegi = (TIsEmriGruplamaSecenegi)IsEmriGruplamaSecenegi.Value.ToJEnum();
            }
            if (IhtCikBelKapatilsin is not null)
            {
                dal.IhtCikBelKapatilsin = IhtCikBelKapatilsin.Value;
            }
        }
        /// <summary>
        /// Performs the same partial update as ToCom, but each supplied value is first compared
        /// with the COM object's current value and written only when it differs. For example, if
        /// the model has GirisDepoKodu = 5 and the COM object already holds 5, nothing is written;
        /// if it holds 7, it is set to 5. Because the comparison reads each COM property before
        /// writing, a read that throws now matters, which is why the date needs extra handling.
        /// </summary>
        public void ToComUpdated(ref IsEmriDengelemePrm dal)
        {
            if (Oturum.isAssigned() && Oturum != dal.Oturum)
            {
                dal.Oturum = Oturum;
            }
            if (FabrikaKodu.isAssigned() && FabrikaKodu != dal.FabrikaKodu)
            {
                dal.FabrikaKodu = FabrikaKodu;
            }
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu)
            {
                dal.StokKodu = StokKodu;
            }
            if (YapKod.isAssigned() && YapKod != dal.YapKod)
            {
                dal.YapKod = YapKod;
            }
            if (IsEmriSeriKodu.isAssigned() && IsEmriSeriKodu != dal.IsEmriSeriKodu)
            {
                dal.IsEmriSeriKodu = IsEmriSeriKodu;
            }
            if (FasonSeriKodu.isAssigned() && FasonSeriKodu != dal.FasonSeriKodu)
            {
                dal.FasonSeriKodu = FasonSeriKodu;
            }
            // The read of dal.KayitTarihi for comparison and the write both sit inside the try, so
            // a failure in either one lands in the catch.
            if (KayitTarihi is not null)
            {
                try
                {
                    if (KayitTarihi.Value != dal.KayitTarihi)
                    {
                        dal.KayitTarihi = KayitTarihi.Value;
                    }
                }
                catch (Exception ew)
                {
                    // When the message is exactly "Not a legal OleAut date.", the value is written
                    // again without comparing, which bypasses the comparison read of the stored
                    // COM date. If that retry fails, or the message is anything else, the COM date
                    // is left alone and this model's KayitTarihi is reset to DateTime.MinValue.
                    if (ew.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.KayitTarihi = KayitTarihi.Value;
                        }
                        catch
                        {
                            KayitTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        KayitTarihi = DateTime.MinValue;
                    }
                }
            }
            if (SiparisleriBildirimTarihineAc is not null && SiparisleriBildirimTarihineAc.Value != dal.SiparisleriBildirimTarihineAc)
            {
                dal.SiparisleriBildirimTarihineAc = SiparisleriBildirimTarihineAc.Value;
            }
            if (ReceteSaklansin is not null && ReceteSaklansin.Value != dal.ReceteSaklansin)
            {
                dal.ReceteSaklansin = ReceteSaklansin.Value;
            }
            if (GirisIcinStokDepoKullan is not null && GirisIcinStokDepoKullan.Value != dal.GirisIcinStokDepoKullan)
            {
                dal.GirisIcinStokDepoKullan = GirisIcinStokDepoKullan.Value;
            }
            if (GirisDepoKodu is not null && GirisDepoKodu.Value != dal.GirisDepoKodu)
            {
                dal.GirisDepoKodu = GirisDepoKodu.Value;
            }
            if (CikisIcinStokDepoKullan is not null && CikisIcinStokDepoKullan.Value != dal.CikisIcinStokDepoKullan)
            {
                dal.CikisIcinStokDepoKullan = CikisIcinStokDepoKullan.Value;
            }
            if (CikisDepoKodu is not null && CikisDepoKodu.Value != dal.CikisDepoKodu)
            {
                dal.CikisDepoKodu = CikisDepoKodu.Value;
            }
            if (StokIleriKisit.isAssigned() && StokIleriKisit != dal.StokIleriKisit)
            {
                dal.StokIleriKisit = StokIleriKisit;
            }
            if (MrpIleriKisit.isAssigned() && MrpIleriKisit != dal.MrpIleriKisit)
            {
                dal.MrpIleriKisit = MrpIleriKisit;
            }
            if (MevcutMrpYedeklensin is not null && MevcutMrpYedeklensin.Value != dal.MevcutMrpYedeklensin)
            {
                dal.MevcutMrpYedeklensin = MevcutMrpYedeklensin.Value;
            }
            // Both sides are compared as TIsEmriGruplamaSecenegi after the ToJEnum conversion, and
            // the conversion is then repeated for the assignment.
            if (IsEmriGruplamaSecenegi is not null && ((TIsEmriGruplamaSecenegi)IsEmriGruplamaSecenegi.Value.ToJEnum()) != dal.IsEmriGruplamaSecenegi)
            {
                dal.IsEmriGruplamaSecenegi = (TIsEmriGruplamaSecenegi)IsEmriGruplamaSecenegi.Value.ToJEnum();
            }
            if (IhtCikBelKapatilsin is not null && IhtCikBelKapatilsin.Value != dal.IhtCikBelKapatilsin)
            {
                dal.IhtCikBelKapatilsin = IhtCikBelKapatilsin.Value;
            }
        }
        /// <summary>
        /// Fills the model from the current record of a NetRS result set. A property is read only
        /// when the metadata map has an entry for it and the result set has a column of that name,
        /// so properties with no matching column keep their existing values. Column names come from
        /// ModelCommon.ColumnNames as a Hashtable and are looked up by the metadata's ColumnName,
        /// not by the property name.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            // Holds each property's metadata in turn and is reset to null when the map has no
            // entry, so the isAssigned check never sees the previous property's metadata.
            Core.Models.Attributes.JXCLassPropertyAttribute x = default;

            Hashtable columns = Core.Models.ModelCommon.ColumnNames(rs);

            // Builds the shared static map lazily on first use; later calls on any instance reuse
            // it.
            if (table.isNotAssigned()) table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());


            x = table.ContainsKey("Oturum") ? table["Oturum"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                Oturum = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("FabrikaKodu") ? table["FabrikaKodu"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                FabrikaKodu = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                StokKodu = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                YapKod = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("IsEmriSeriKodu") ? table["IsEmriSeriKodu"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                IsEmriSeriKodu = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("FasonSeriKodu") ? table["FasonSeriKodu"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                FasonSeriKodu = Core.Models.ModelCommon.GetValue(rs, x);

            // A date that fails to read or convert leaves KayitTarihi null instead of stopping the
            // rest of the fill.
            try
            {
                x = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                    KayitTarihi = Core.Models.ModelCommon.GetValue(rs, x);
            }
            catch
            {
                KayitTarihi = null;
            }

            // The remaining properties follow the same two-step check, and each result of GetValue
            // is assigned directly to its typed property.
            x = table.ContainsKey("SiparisleriBildirimTarihineAc") ? table["SiparisleriBildirimTarihineAc"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                SiparisleriBildirimTarihineAc = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("ReceteSaklansin") ? table["ReceteSaklansin"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                ReceteSaklansin = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("GirisIcinStokDepoKullan") ? table["GirisIcinStokDepoKullan"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                GirisIcinStokDepoKullan = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("GirisDepoKodu") ? table["GirisDepoKodu"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                GirisDepoKodu = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("CikisIcinStokDepoKullan") ? table["CikisIcinStokDepoKullan"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                CikisIcinStokDepoKullan = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("CikisDepoKodu") ? table["CikisDepoKodu"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                CikisDepoKodu = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("StokIleriKisit") ? table["StokIleriKisit"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                StokIleriKisit = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("MrpIleriKisit") ? table["MrpIleriKisit"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                MrpIleriKisit = Core.Models.ModelCommon.GetValue(rs, x);

            x = table.ContainsKey("MevcutMrpYedeklensin") ? table["MevcutMrpYedeklensin"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                MevcutMrpYedeklensin = Core.Models.ModelCommon.GetValue(rs, x);

            // The grouping option arrives as a raw value. It is turned into text with ToString and
            // then mapped to the model enum by JTIsEmriGruplamaSecenegiValue.
            x = table.ContainsKey("IsEmriGruplamaSecenegi") ? table["IsEmriGruplamaSecenegi"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                IsEmriGruplamaSecenegi = ModelExtentions.JTIsEmriGruplamaSecenegiValue((string)Core.Models.ModelCommon.GetValue(rs, x).ToString());

            x = table.ContainsKey("IhtCikBelKapatilsin") ? table["IhtCikBelKapatilsin"] : null;
            if (x.isAssigned() && columns.ContainsKey(x.ColumnName))
                IhtCikBelKapatilsin = Core.Models.ModelCommon.GetValue(rs, x);

        }
        /// <summary>
        /// Performs the same fill from a DataRow, but the only check is that the metadata map has
        /// the property. There is no column-existence test here, so every property in the map is
        /// read from the row.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned()) table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());


            if (table.ContainsKey("Oturum"))
                Oturum = Core.Models.ModelCommon.GetValue(rs, table["Oturum"]);

            if (table.ContainsKey("FabrikaKodu"))
                FabrikaKodu = Core.Models.ModelCommon.GetValue(rs, table["FabrikaKodu"]);

            if (table.ContainsKey("StokKodu"))
                StokKodu = Core.Models.ModelCommon.GetValue(rs, table["StokKodu"]);

            if (table.ContainsKey("YapKod"))
                YapKod = Core.Models.ModelCommon.GetValue(rs, table["YapKod"]);

            if (table.ContainsKey("IsEmriSeriKodu"))
                IsEmriSeriKodu = Core.Models.ModelCommon.GetValue(rs, table["IsEmriSeriKodu"]);

            if (table.ContainsKey("FasonSeriKodu"))
                FasonSeriKodu = Core.Models.ModelCommon.GetValue(rs, table["FasonSeriKodu"]);

            // As in the NetRS overload, a failing date read leaves KayitTarihi null and lets the
            // remaining fields load.
            try
            {
                if (table.ContainsKey("KayitTarihi"))
                    KayitTarihi = Core.Models.ModelCommon.GetValue(rs, table["KayitTarihi"]);
            }
            catch
            {
                KayitTarihi = null;
            }

            if (table.ContainsKey("SiparisleriBildirimTarihineAc"))
                SiparisleriBildirimTarihineAc = Core.Models.ModelCommon.GetValue(rs, table["SiparisleriBildirimTarihineAc"]);

            if (table.ContainsKey("ReceteSaklansin"))
                ReceteSaklansin = Core.Models.ModelCommon.GetValue(rs, table["ReceteSaklansin"]);

            if (table.ContainsKey("GirisIcinStokDepoKullan"))
                GirisIcinStokDepoKullan = Core.Models.ModelCommon.GetValue(rs, table["GirisIcinStokDepoKullan"]);

            if (table.ContainsKey("GirisDepoKodu"))
                GirisDepoKodu = Core.Models.ModelCommon.GetValue(rs, table["GirisDepoKodu"]);

            if (table.ContainsKey("CikisIcinStokDepoKullan"))
                CikisIcinStokDepoKullan = Core.Models.ModelCommon.GetValue(rs, table["CikisIcinStokDepoKullan"]);

            if (table.ContainsKey("CikisDepoKodu"))
                CikisDepoKodu = Core.Models.ModelCommon.GetValue(rs, table["CikisDepoKodu"]);

            if (table.ContainsKey("StokIleriKisit"))
                StokIleriKisit = Core.Models.ModelCommon.GetValue(rs, table["StokIleriKisit"]);

            if (table.ContainsKey("MrpIleriKisit"))
                MrpIleriKisit = Core.Models.ModelCommon.GetValue(rs, table["MrpIleriKisit"]);

            if (table.ContainsKey("MevcutMrpYedeklensin"))
                MevcutMrpYedeklensin = Core.Models.ModelCommon.GetValue(rs, table["MevcutMrpYedeklensin"]);

            // Here the value returned by GetValue is cast straight to string, not converted with
            // ToString as in the NetRS overload, before JTIsEmriGruplamaSecenegiValue maps it to
            // the enum.
            if (table.ContainsKey("IsEmriGruplamaSecenegi"))
                IsEmriGruplamaSecenegi = ModelExtentions.JTIsEmriGruplamaSecenegiValue((string)Core.Models.ModelCommon.GetValue(rs, table["IsEmriGruplamaSecenegi"]));

            if (table.ContainsKey("IhtCikBelKapatilsin"))
                IhtCikBelKapatilsin = Core.Models.ModelCommon.GetValue(rs, table["IhtCikBelKapatilsin"]);

        }
    }
}
