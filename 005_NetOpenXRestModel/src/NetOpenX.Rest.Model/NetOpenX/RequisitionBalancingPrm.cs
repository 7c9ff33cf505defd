/*
 * Holds the parameters of one requisition-balancing run as nullable properties and moves them
 * between a JSON-facing model, a NetOpenX50.TalepDengelemePrm object, and rows from a NetRS record
 * set or a DataRow. The ToJson(dal) overload copies every field out of the TalepDengelemePrm
 * object. ToCom and ToComUpdated copy back only the properties that are set, and ToComUpdated also
 * skips values that already match. The two row-based ToJson overloads fill properties through a
 * static property-to-column map, which the first of them to run builds by reflection and which
 * every instance then reuses. Each property is marked to be left out of the JSON when null, so an
 * unset property stays out of the payload and also leaves the target object untouched on the way
 * back.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Each scalar or enum field has a matching property on TalepDengelemePrm. The nullable types
    /// let "not supplied" be told apart from a real false, zero or default enum value.
    /// </summary>
    public class RequisitionBalancingPrm:IModel
    {
        #region Prop
        /// <summary>
        /// Map from property name to its column attribute, shared by all instances. It is null
        /// until the first row-based ToJson call fills it from GetClassAllProperty(GetType()).
        /// After that it is never rebuilt, so later changes to the attributes are not picked up.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// Meta is not read or written by any conversion method here, so it only carries whatever
        /// the caller assigns.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Oturum kodu
        /// </summary>
		public string Oturum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Fabrika Kodu
        /// </summary>
		public string FabrikaKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Stok Kodu
        /// </summary>
		public string StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Yapýlacak Iþ Kodu
        /// </summary>
		public string YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Talep Baslangýc No
        /// </summary>
		public string TalepBaslangicNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Talep Kayýt Tarihi
        /// </summary>
		public DateTime? TalepKayitTarihi { get; set; }
        /// <summary>
        /// Nullable so that ToCom can leave the target's flag alone when the request does not
        /// mention it, instead of forcing false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? TalepleriBildirimTarihineAc { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Satýcý Kodu
        /// </summary>
		public string SaticiKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? StokDepoKullan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Mal Kabul Ambarý
        /// </summary>
		public int? MalKabulDepoKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Satýcý Kodu Kýsýt
        /// </summary>
		public string SaticiKoduKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Satýcý Ýleri Kýsýt
        /// </summary>
		public string SaticiIleriKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Ýhtiyaclarin Tum Saticilari Getirilsin
        /// </summary>
		public bool? IhtiyaclarinTumSaticilariGetirilsin { get; set; }
        /// <summary>
        /// JSON-side enum that mirrors NetOpenX50.TSaticiKoduBosIhtiyaclar; conversions go through
        /// ToJEnum in both directions.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTSaticiKoduBosIhtiyaclar? SaticiKoduBosIhtiyaclar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Mrp Ýleri Kýsýt
        /// </summary>
		public string MrpIleriKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Stok Ýleri Kýsýt
        /// </summary>
		public string StokIleriKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Gruplama Seçeneði
        /// </summary>
		public JTGruplamaSecenekTipi? GruplamaSecenegi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Grup Detay Süresi
        /// </summary>
		public int? GrupDetaySure { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Grup Detay Süre Tipi
        /// </summary>
		public JTGrupDetaySureTipi? GrupDetaySureTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Mevcut Mrp Yedeklensin
        /// </summary>
		public bool? MevcutMrpYedeklensin { get; set; }
        #endregion
        #region Ctor
        #endregion
        #region Methods
        /// <summary>
        /// Copies every field from the TalepDengelemePrm object, overwriting whatever the model
        /// held. Strings, booleans and integers are assigned directly. The date and the three enum
        /// fields are wrapped in try blocks so that one unreadable value becomes null instead of
        /// aborting the whole copy.
        /// </summary>
        public void ToJson(NetOpenX50.TalepDengelemePrm dal)
        {
            Oturum = dal.Oturum; 
			FabrikaKodu = dal.FabrikaKodu; 
			StokKodu = dal.StokKodu; 
			YapKod = dal.YapKod; 
			TalepBaslangicNo = dal.TalepBaslangicNo; 
			try
        {
                // Reading the date from the object can throw. In that case the property stays null
                // and is then left out of the JSON.
                TalepKayitTarihi = dal.TalepKayitTarihi; 
			} catch 
            { 
                TalepKayitTarihi = null; 
            }            
            TalepleriBildirimTarihineAc = dal.TalepleriBildirimTarihineAc; 
			SaticiKodu = dal.SaticiKodu; 
			StokDepoKullan = dal.StokDepoKullan; 
			MalKabulDepoKodu = dal.MalKabulDepoKodu; 
			SaticiKoduKisit = dal.SaticiKoduKisit; 
			SaticiIleriKisit = dal.SaticiIleriKisit; 
			IhtiyaclarinTumSaticilariGetirilsin = dal.IhtiyaclarinTumSaticilariGetirilsin; 
			try
        {
            // ToJEnum<T> maps the object's enum onto the JSON enum. If the mapping throws, the
            // property is set to null rather than to some default member.
            SaticiKoduBosIhtiyaclar = dal.SaticiKoduBosIhtiyaclar.ToJEnum<JTSaticiKoduBosIhtiyaclar>(); 
			} catch 
            { 
                SaticiKoduBosIhtiyaclar = null; 
            }            
            MrpIleriKisit = dal.MrpIleriKisit; 
			StokIleriKisit = dal.StokIleriKisit; 
			try
        {
            // Same guarded conversion as above, here for the grouping option.
            GruplamaSecenegi = dal.GruplamaSecenegi.ToJEnum<JTGruplamaSecenekTipi>(); 
			} catch 
            { 
                GruplamaSecenegi = null; 
            }            
            GrupDetaySure = dal.GrupDetaySure; 
			try
        {
            // Same guarded conversion as above, here for the group detail duration type.
            GrupDetaySureTipi = dal.GrupDetaySureTipi.ToJEnum<JTGrupDetaySureTipi>(); 
			} catch 
            { 
                GrupDetaySureTipi = null; 
            }            
            MevcutMrpYedeklensin = dal.MevcutMrpYedeklensin; 
			
        }
		/// <summary>
		/// Writes the model into the caller's object, field by field. Strings are written only when
		/// isAssigned is true for them, and nullable values only when HasValue is true. Every field
		/// left out keeps the value the object already had, so a partial request changes only what
		/// it names.
		/// </summary>
		public void ToCom(ref NetOpenX50.TalepDengelemePrm dal)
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
		    if (TalepBaslangicNo.isAssigned())
            {
                dal.TalepBaslangicNo = TalepBaslangicNo; 
            }
		    // A set date is written inside a try block.
		    if (TalepKayitTarihi.HasValue)
            {
                try
                {
                    // If the object rejects the date, the catch does not touch dal. Instead it
                    // replaces the model's own TalepKayitTarihi with DateTime.MinValue, so after
                    // the call the model and the object disagree on the date.
                    dal.TalepKayitTarihi = TalepKayitTarihi.Value;
                }
                catch
                {
                    TalepKayitTarihi = DateTime.MinValue;
                }
            }
            if (TalepleriBildirimTarihineAc.HasValue)
            {
                dal.TalepleriBildirimTarihineAc = TalepleriBildirimTarihineAc.Value;
            }
            if (SaticiKodu.isAssigned())
            {
                dal.SaticiKodu = SaticiKodu; 
            }
		    if (StokDepoKullan.HasValue)
            {
                dal.StokDepoKullan = StokDepoKullan.Value;
            }
            if (MalKabulDepoKodu.HasValue)
            {
                dal.MalKabulDepoKodu = MalKabulDepoKodu.Value;
            }
            if (SaticiKoduKisit.isAssigned())
            {
                dal.SaticiKoduKisit = SaticiKoduKisit; 
            }
		    if (SaticiIleriKisit.isAssigned())
            {
                dal.SaticiIleriKisit = SaticiIleriKisit; 
            }
		    if (IhtiyaclarinTumSaticilariGetirilsin.HasValue)
            {
                dal.IhtiyaclarinTumSaticilariGetirilsin = IhtiyaclarinTumSaticilariGetirilsin.Value;
            }
            // The parameterless ToJEnum on the JSON enum yields a value that is cast straight to
            // the NetOpenX50 enum type. The two enums therefore have to agree for the cast to land
            // on the intended member.
            if (SaticiKoduBosIhtiyaclar.HasValue) {
                dal.SaticiKoduBosIhtiyaclar = (NetOpenX50.TSaticiKoduBosIhtiyaclar)SaticiKoduBosIhtiyaclar.Value.ToJEnum();
            }
		    if (MrpIleriKisit.isAssigned())
            {
                dal.MrpIleriKisit = MrpIleriKisit; 
            }
		    if (StokIleriKisit.isAssigned())
            {
                dal.StokIleriKisit = StokIleriKisit; 
            }
		    if (GruplamaSecenegi.HasValue) {
                // Same cast-based conversion, here for the grouping option.
                dal.GruplamaSecenegi = (NetOpenX50.TGruplamaSecenekTipi)GruplamaSecenegi.Value.ToJEnum();
            }
		    if (GrupDetaySure.HasValue)
            {
                dal.GrupDetaySure = GrupDetaySure.Value;
            }
            if (GrupDetaySureTipi.HasValue) {
                // Same cast-based conversion, here for the duration type.
                dal.GrupDetaySureTipi = (NetOpenX50.TGrupDetaySureTipi)GrupDetaySureTipi.Value.ToJEnum();
            }
		    if (MevcutMrpYedeklensin.HasValue)
            {
                dal.MevcutMrpYedeklensin = MevcutMrpYedeklensin.Value;
            }
		}
        /// <summary>
        /// Same rules as ToCom, but each field is written only when the model value differs from
        /// the object's current value. For example, StokKodu "A" against an existing "A" skips the
        /// assignment. Every comparison reads the object first, so this method makes more property
        /// reads than ToCom does.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.TalepDengelemePrm dal)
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
		    if (TalepBaslangicNo.isAssigned() && TalepBaslangicNo != dal.TalepBaslangicNo)
            {
                dal.TalepBaslangicNo = TalepBaslangicNo; 
            }
		    // Only the date path has its own error handling, because reading the object's current
		    // date for the comparison can itself throw.
		    if (TalepKayitTarihi.HasValue)
            {
                try
            {
                    // The comparison reads dal.TalepKayitTarihi. If that read or the following
                    // write throws, control goes to the catch with neither having taken effect.
                    if (TalepKayitTarihi.Value !=dal.TalepKayitTarihi )
                    {
                        dal.TalepKayitTarihi = TalepKayitTarihi.Value;
                    }
                }
                catch(Exception ex)
                {
                    // Only an exception whose Message is exactly this text leads to a second
                    // attempt that writes the date without comparing. Any other message, including
                    // the same error reported in different wording, goes to the else branch.
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            // This direct write skips the read that may have failed. If the write
                            // also throws, the model's date becomes DateTime.MinValue and dal
                            // keeps its old value.
                            dal.TalepKayitTarihi = TalepKayitTarihi.Value;
                        }
                        catch
                        {
                            TalepKayitTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        // A failure with any other message also sets the model's date to
                        // DateTime.MinValue and leaves dal unchanged.
                        TalepKayitTarihi = DateTime.MinValue;
                    }
                }
            }
            if (TalepleriBildirimTarihineAc.HasValue)
            {
                if (TalepleriBildirimTarihineAc.Value !=dal.TalepleriBildirimTarihineAc )
                {
                    dal.TalepleriBildirimTarihineAc = TalepleriBildirimTarihineAc.Value;
                }
            }
            if (SaticiKodu.isAssigned() && SaticiKodu != dal.SaticiKodu)
            {
                dal.SaticiKodu = SaticiKodu; 
            }
		    if (StokDepoKullan.HasValue)
            {
                if (StokDepoKullan.Value !=dal.StokDepoKullan )
                {
                    dal.StokDepoKullan = StokDepoKullan.Value;
                }
            }
            if (MalKabulDepoKodu.HasValue)
            {
                if (MalKabulDepoKodu.Value !=dal.MalKabulDepoKodu )
                {
                    dal.MalKabulDepoKodu = MalKabulDepoKodu.Value;
                }
            }
            if (SaticiKoduKisit.isAssigned() && SaticiKoduKisit != dal.SaticiKoduKisit)
            {
                dal.SaticiKoduKisit = SaticiKoduKisit; 
            }
		    if (SaticiIleriKisit.isAssigned() && SaticiIleriKisit != dal.SaticiIleriKisit)
            {
                dal.SaticiIleriKisit = SaticiIleriKisit; 
            }
		    if (IhtiyaclarinTumSaticilariGetirilsin.HasValue)
            {
                if (IhtiyaclarinTumSaticilariGetirilsin.Value !=dal.IhtiyaclarinTumSaticilariGetirilsin )
                {
                    dal.IhtiyaclarinTumSaticilariGetirilsin = IhtiyaclarinTumSaticilariGetirilsin.Value;
                }
            }
            if (SaticiKoduBosIhtiyaclar.HasValue)
            {
                // Converts the JSON enum to the object's enum type, compares it, and on a
                // difference converts it again to assign it.
                if (((NetOpenX50.TSaticiKoduBosIhtiyaclar)SaticiKoduBosIhtiyaclar.Value.ToJEnum()) != dal.SaticiKoduBosIhtiyaclar) {
                    dal.SaticiKoduBosIhtiyaclar = (NetOpenX50.TSaticiKoduBosIhtiyaclar)SaticiKoduBosIhtiyaclar.Value.ToJEnum();
                }
            }
		    if (MrpIleriKisit.isAssigned() && MrpIleriKisit != dal.MrpIleriKisit)
            {
                dal.MrpIleriKisit = MrpIleriKisit; 
            }
		    if (StokIleriKisit.isAssigned() && StokIleriKisit != dal.StokIleriKisit)
            {
                dal.StokIleriKisit = StokIleriKisit; 
            }
		    if (GruplamaSecenegi.HasValue)
            {
                // Same compare-then-assign pattern for the grouping option.
                if ((NetOpenX50.TGruplamaSecenekTipi)GruplamaSecenegi.Value.ToJEnum() != dal.GruplamaSecenegi) {
                    dal.GruplamaSecenegi = (NetOpenX50.TGruplamaSecenekTipi)GruplamaSecenegi.Value.ToJEnum();
                }
            }
		    if (GrupDetaySure.HasValue)
            {
                if (GrupDetaySure.Value !=dal.GrupDetaySure )
                {
                    dal.GrupDetaySure = GrupDetaySure.Value;
                }
            }
            if (GrupDetaySureTipi.HasValue)
            {
                // Same compare-then-assign pattern for the duration type.
                if (((NetOpenX50.TGrupDetaySureTipi)GrupDetaySureTipi.Value.ToJEnum()) != dal.GrupDetaySureTipi) {
                    dal.GrupDetaySureTipi = (NetOpenX50.TGrupDetaySureTipi)GrupDetaySureTipi.Value.ToJEnum();
                }
            }
		    if (MevcutMrpYedeklensin.HasValue)
            {
                if (MevcutMrpYedeklensin.Value !=dal.MevcutMrpYedeklensin )
                {
                    dal.MevcutMrpYedeklensin = MevcutMrpYedeklensin.Value;
                }
            }
		}
        /// <summary>
        /// Fills the model from the current record of a NetRS. The column names are collected
        /// first, and the shared map is built if this is the first row-based call. A property is
        /// read only when it has an attribute in the map and the record set has that attribute's
        /// ColumnName, so the column name can differ from the property name. Properties whose
        /// column is missing keep their earlier values instead of being cleared.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute col = null;
            // Looked up once per call, so each property check below is a dictionary lookup rather
            // than a record-set query.
            var names = ModelCommon.ColumnNames(rs);
            // Lazy initialisation of the shared map; the DataRow overload uses the same guard.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            col = table.ContainsKey("Oturum") ? table["Oturum"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                // GetValue's result is assigned with no cast, so any conversion to the property's
                // type happens at the assignment.
                Oturum = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("FabrikaKodu") ? table["FabrikaKodu"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                FabrikaKodu = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                StokKodu = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                YapKod = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("TalepBaslangicNo") ? table["TalepBaslangicNo"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                TalepBaslangicNo = ModelCommon.GetValue(rs, col);
            }
            // The date read sits inside a try block, so a value that cannot become a DateTime?
            // leaves the property null. The other fields have no such guard.
            try
            {
                col = table.ContainsKey("TalepKayitTarihi") ? table["TalepKayitTarihi"] : null;
                if (col.isAssigned() && names.ContainsKey(col.ColumnName))
                {
                    TalepKayitTarihi = ModelCommon.GetValue(rs, col);
                }
            }
            catch
            {
                TalepKayitTarihi = null;
            }
            col = table.ContainsKey("TalepleriBildirimTarihineAc") ? table["TalepleriBildirimTarihineAc"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                TalepleriBildirimTarihineAc = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("SaticiKodu") ? table["SaticiKodu"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                SaticiKodu = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("StokDepoKullan") ? table["StokDepoKullan"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                StokDepoKullan = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("MalKabulDepoKodu") ? table["MalKabulDepoKodu"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                MalKabulDepoKodu = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("SaticiKoduKisit") ? table["SaticiKoduKisit"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                SaticiKoduKisit = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("SaticiIleriKisit") ? table["SaticiIleriKisit"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                SaticiIleriKisit = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("IhtiyaclarinTumSaticilariGetirilsin") ? table["IhtiyaclarinTumSaticilariGetirilsin"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                IhtiyaclarinTumSaticilariGetirilsin = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("SaticiKoduBosIhtiyaclar") ? table["SaticiKoduBosIhtiyaclar"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                    // Enum columns are turned into text with ToString and parsed by the enum's own
                    // extension, such as JTSaticiKoduBosIhtiyaclarValue. The result is not checked
                    // against a set of valid values here.
                    SaticiKoduBosIhtiyaclar = ((string)ModelCommon.GetValue(rs, col).ToString()).JTSaticiKoduBosIhtiyaclarValue();
            }
            col = table.ContainsKey("MrpIleriKisit") ? table["MrpIleriKisit"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                MrpIleriKisit = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("StokIleriKisit") ? table["StokIleriKisit"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                StokIleriKisit = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("GruplamaSecenegi") ? table["GruplamaSecenegi"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                    // Same text-then-parse path for the grouping option.
                    GruplamaSecenegi = ((string)ModelCommon.GetValue(rs, col).ToString()).JTGruplamaSecenekTipiValue();
            }
            col = table.ContainsKey("GrupDetaySure") ? table["GrupDetaySure"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                GrupDetaySure = ModelCommon.GetValue(rs, col);
            }
            col = table.ContainsKey("GrupDetaySureTipi") ? table["GrupDetaySureTipi"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                    // Same text-then-parse path for the duration type.
                    GrupDetaySureTipi = ((string)ModelCommon.GetValue(rs, col).ToString()).JTGrupDetaySureTipiValue();
            }
            col = table.ContainsKey("MevcutMrpYedeklensin") ? table["MevcutMrpYedeklensin"] : null;
            if (col.isAssigned() && names.ContainsKey(col.ColumnName))
            {
                MevcutMrpYedeklensin = ModelCommon.GetValue(rs, col);
            }
        }
        /// <summary>
        /// Fills the model from a DataRow through the same shared map. Unlike the NetRS overload,
        /// it checks only that the map has the property. The attribute is passed to GetValue
        /// without first checking whether the row has that column.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("Oturum"))
            {
                // The map entry is passed straight to GetValue, so a property listed in the map is
                // read even if its column name is absent from the row.
                Oturum = ModelCommon.GetValue(rs, table["Oturum"]);
            }
            if (table.ContainsKey("FabrikaKodu"))
            {
                FabrikaKodu = ModelCommon.GetValue(rs, table["FabrikaKodu"]);
            }
            if (table.ContainsKey("StokKodu"))
            {
                StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            }
            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }
            if (table.ContainsKey("TalepBaslangicNo"))
            {
                TalepBaslangicNo = ModelCommon.GetValue(rs, table["TalepBaslangicNo"]);
            }
            // The date is again read inside a try block, so a failed read or conversion leaves
            // null instead of ending the fill.
            try
            {
                if (table.ContainsKey("TalepKayitTarihi"))
                {
                    TalepKayitTarihi = ModelCommon.GetValue(rs, table["TalepKayitTarihi"]);
                }
            }
            catch
            {
                TalepKayitTarihi = null;
            }
            if (table.ContainsKey("TalepleriBildirimTarihineAc"))
            {
                TalepleriBildirimTarihineAc = ModelCommon.GetValue(rs, table["TalepleriBildirimTarihineAc"]);
            }
            if (table.ContainsKey("SaticiKodu"))
            {
                SaticiKodu = ModelCommon.GetValue(rs, table["SaticiKodu"]);
            }
            if (table.ContainsKey("StokDepoKullan"))
            {
                StokDepoKullan = ModelCommon.GetValue(rs, table["StokDepoKullan"]);
            }
            if (table.ContainsKey("MalKabulDepoKodu"))
            {
                MalKabulDepoKodu = ModelCommon.GetValue(rs, table["MalKabulDepoKodu"]);
            }
            if (table.ContainsKey("SaticiKoduKisit"))
            {
                SaticiKoduKisit = ModelCommon.GetValue(rs, table["SaticiKoduKisit"]);
            }
            if (table.ContainsKey("SaticiIleriKisit"))
            {
                SaticiIleriKisit = ModelCommon.GetValue(rs, table["SaticiIleriKisit"]);
            }
            if (table.ContainsKey("IhtiyaclarinTumSaticilariGetirilsin"))
            {
                IhtiyaclarinTumSaticilariGetirilsin = ModelCommon.GetValue(rs, table["IhtiyaclarinTumSaticilariGetirilsin"]);
            }
            if (table.ContainsKey("SaticiKoduBosIhtiyaclar"))
            {
				// Here the value is cast to string, whereas the NetRS overload calls ToString,
				// before the enum-parsing extension runs.
				SaticiKoduBosIhtiyaclar = ((string)ModelCommon.GetValue(rs, table["SaticiKoduBosIhtiyaclar"])).JTSaticiKoduBosIhtiyaclarValue();
            }
            if (table.ContainsKey("MrpIleriKisit"))
            {
                MrpIleriKisit = ModelCommon.GetValue(rs, table["MrpIleriKisit"]);
            }
            if (table.ContainsKey("StokIleriKisit"))
            {
                StokIleriKisit = ModelCommon.GetValue(rs, table["StokIleriKisit"]);
            }
            if (table.ContainsKey("GruplamaSecenegi"))
            {
				// Same string-cast-then-parse path for the grouping option.
				GruplamaSecenegi = ((string)ModelCommon.GetValue(rs, table["GruplamaSecenegi"])).JTGruplamaSecenekTipiValue();
            }
            if (table.ContainsKey("GrupDetaySure"))
            {
                GrupDetaySure = ModelCommon.GetValue(rs, table["GrupDetaySure"]);
            }
            if (table.ContainsKey("GrupDetaySureTipi"))
            {
				// Same string-cast-then-parse path for the duration type.
				GrupDetaySureTipi = ((string)ModelCommon.GetValue(rs, table["GrupDetaySureTipi"])).JTGrupDetaySureTipiValue();
            }
            if (table.ContainsKey("MevcutMrpYedeklensin"))
            {
                // Last mapped field; the fields after the date still run whether or not the date
                // read failed.
                MevcutMrpYedeklensin = ModelCommon.GetValue(rs, table["MevcutMrpYedeklensin"]);
            }

        }
        #endregion
    }
}
