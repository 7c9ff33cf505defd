/*
 * Converts one process control record between three shapes: the NetOpenX50 ProsesKontrol COM
 * object, a NetRS recordset row or DataRow, and this JSON-serializable model. ToJson(dal) copies
 * the COM object's fields into the model. ToCom and ToComUpdated write back only the fields the
 * model has set, and ToComUpdated also skips values that already match. The two row readers find
 * each property's column through a static attribute table that is built once from this type and
 * shared by all instances. Some date and enum conversions are wrapped in try blocks, so a bad
 * value becomes null or DateTime.MinValue instead of stopping the copy.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using NetOpenX;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using Newtonsoft.Json.Converters;

using NetOpenX.Rest.Core.Extention;

using NetOpenX50;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The attribute pairs the class with TBLKKPROCESSMAS and names ProsesKontrolNo. Each mapped
    /// property below carries its own JXCLassProperty column name, and the row readers look these
    /// up by property name.
    /// </summary>
    [JXCLass("TBLKKPROCESSMAS", "ProsesKontrolNo")]

    public class ProcessControl : Core.Interface.IModel
    {
        /// <summary>
        /// Cache keyed by property name whose values supply the ColumnName that the row readers
        /// match against. Whichever row-reading ToJson runs first fills it, and every instance
        /// reuses it after that. The COM-object methods never use it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// 'ProsesKontrolMasraflari'
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProcessControlMeasurement> ProcessControlMeasurementList
        {
            // None of the convert methods in this class read or fill this list, so it stays null
            // unless set elsewhere. While null, it is left out of the serialized JSON.
            get; set;
        }

        /// <summary>
        /// 'Meta'
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }

        /// <summary>
        /// Type: <see cref="string"/>
        /// <br>Belge No</br>
        /// <br>Field: BELGENO</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BELGENO")]
        public string ProsesKontrolNo { get; set; } = null;
        /// <summary>
        /// Type: <see cref="string"/>
        /// <br>Grup Kodu</br>
        /// <br>Field: GRUPKODU</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GRUPKODU")]
        public string GrupKodu { get; set; } = null;
        /// <summary>
        /// Type: <see cref="short"/>
        /// <br>Revizyon №</br>
        /// <br>Field: REVNO</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REVNO")]
        public short? RevizyonNo { get; set; } = null;
        /// <summary>
        /// Type: <see cref="int"/>
        /// <br>Personel Id</br>
        /// <br>Field: PERSONEL_ID</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PERSONEL_ID")]
        public int? PersonelId { get; set; } = null;
        /// <summary>
        /// Type: <see cref="string"/>
        /// <br>Açıklama</br>
        /// <br>Field: ACIKLAMA</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; } = null;
        /// <summary>
        /// Type: <see cref="DateTime"/>
        /// <br>Tarih</br>
        /// <br>Field: OLCUM_TARIHI</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCUM_TARIHI")]
        public DateTime? Tarih { get; set; } = null;
        /// <summary>
        /// Type: <see cref="JTProsesKontrolTanimTipi"/>
        /// <br>Tanım Tipi</br>
        /// <br>Field: TIP</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TIP")]
        public JTProsesKontrolTanimTipi? TanimTipi { get; set; } = null;
        /// <summary>
        /// Type: <see cref="string"/>
        /// <br>Tanım Kodu</br>
        /// <br>Field: KOD</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD")]
        public string TanimKodu { get; set; } = null;
        /// <summary>
        /// Type: <see cref="int"/>
        /// <br>Ölçüm Miktarı</br>
        /// <br>Field: </br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? OlcumCount { get; set; } = null;
        /// <summary>
        /// Type: <see cref="string"/>
        /// <br>Yedek 1</br>
        /// <br>Field: C_YEDEK1</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; } = null;
        /// <summary>
        /// Type: <see cref="string"/>
        /// <br>Yedek 2</br>
        /// <br>Field: C_YEDEK2</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; } = null;
        /// <summary>
        /// Type: <see cref="int"/>
        /// <br>I_YEDEK3</br>
        /// <br>Field: I_YEDEK3</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK3")]
        public int? I_YEDEK3 { get; set; } = null;
        /// <summary>
        /// Type: <see cref="int"/>
        /// <br>I_YEDEK4</br>
        /// <br>Field: I_YEDEK4</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK4")]
        public int? I_YEDEK4 { get; set; } = null;
        /// <summary>
        /// Type: <see cref="double"/>
        /// <br>F_YEDEK5</br>
        /// <br>Field: F_YEDEK5</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK5")]
        public double? F_Yedek5 { get; set; } = null;
        /// <summary>
        /// Type: <see cref="double"/>
        /// <br>F_YEDEK6</br>
        /// <br>Field: F_YEDEK6</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK6")]
        public double? F_YEDEK6 { get; set; } = null;
        /// <summary>
        /// Type: <see cref="DateTime"/>
        /// <br>D_YEDEK7</br>
        /// <br>Field: D_YEDEK7</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK7")]
        public DateTime? D_YEDEK7
        {
            get; set;
        }

        /// <summary>
        /// Type: <see cref="DateTime"/>
        /// <br>D_YEDEK8</br>
        /// <br>Field: D_YEDEK8</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK8")]
        public DateTime? D_YEDEK8
        {
            get; set;
        }

        /// <summary>
        /// Type: <see cref="string"/>
        /// <br>V_YEDEK9</br>
        /// <br>Field: V_YEDEK9</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("V_YEDEK9")]
        public string V_YEDEK9
        {
            get; set;
        }

        /// <summary>
        /// Type: <see cref="string"/>
        /// <br>V_YEDEK10</br>
        /// <br>Field: V_YEDEK10</br>
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("V_YEDEK10")]
        public string V_YEDEK10
        {
            get; set;
        }

        #region Convert Methods
        /// <summary>
        /// Copies the COM object into the model. Most fields are copied unconditionally, so after
        /// this call they mirror dal, even where dal holds an empty string or zero. Only the date
        /// and enum reads are guarded.
        /// </summary>
        public void ToJson(global::NetOpenX50.ProsesKontrol dal)
        {
            ProsesKontrolNo = dal.ProsesKontrolNo; //Type:string
            GrupKodu = dal.GrupKodu; //Type:string
            // The short and int COM values convert implicitly into the nullable properties, so
            // after this copy these fields are never null.
            RevizyonNo = dal.RevizyonNo; //Type:short
            PersonelId = dal.PersonelId; //Type:int
            Aciklama = dal.Aciklama; //Type:string
            // Reading the COM date can throw. The catch leaves Tarih null, so the fields after it
            // are still copied.
            try { Tarih = dal.Tarih; } catch { Tarih = null; } //Type:DateTime
            // The COM enum goes through ToJEnum and is cast to the model enum. Any exception
            // leaves TanimTipi null rather than stopping the copy.
            try { TanimTipi = (JTProsesKontrolTanimTipi)EnumExtensions.ToJEnum(dal.TanimTipi); } catch { TanimTipi = null; } //Type:TProsesKontrolTanimTipi
            TanimKodu = dal.TanimKodu; //Type:string
            // OlcumCount only flows in this direction: neither ToCom nor ToComUpdated writes it
            // back to dal.
            OlcumCount = dal.OlcumCount; //Type:int
            C_Yedek1 = dal.C_Yedek1; //Type:string
            C_Yedek2 = dal.C_Yedek2; //Type:string
            I_YEDEK3 = dal.I_YEDEK3; //Type:int
            I_YEDEK4 = dal.I_YEDEK4; //Type:int
            F_Yedek5 = dal.F_Yedek5; //Type:double
            F_YEDEK6 = dal.F_YEDEK6; //Type:double
            // Both spare dates use the same guard as Tarih, so each one fails on its own without
            // affecting the other.
            try { D_YEDEK7 = dal.D_YEDEK7; } catch { D_YEDEK7 = null; } //Type:DateTime
            try { D_YEDEK8 = dal.D_YEDEK8; } catch { D_YEDEK8 = null; } //Type:DateTime
            V_YEDEK9 = dal.V_YEDEK9; //Type:string
            V_YEDEK10 = dal.V_YEDEK10; //Type:string
        }
        /// <summary>
        /// Writes the model into an existing COM object, skipping strings that fail isAssigned and
        /// nullables that are null. A partial request therefore changes only what it carries. For
        /// example, with only GrupKodu set, every other dal field keeps its current value. Every
        /// field that is set is written, even when it equals dal's current value.
        /// </summary>
        public void ToCom(ref global::NetOpenX50.ProsesKontrol dal)
        {
            if (ProsesKontrolNo.isAssigned()) { dal.ProsesKontrolNo = ProsesKontrolNo; } //Type:string
            if (GrupKodu.isAssigned()) { dal.GrupKodu = GrupKodu; } //Type:string
            // .Value is safe only because of the null check just before it. The same pattern
            // repeats for every nullable numeric field.
            if (RevizyonNo != null) { dal.RevizyonNo = RevizyonNo.Value; } //Type:short
            if (PersonelId != null) { dal.PersonelId = PersonelId.Value; } //Type:int
            if (Aciklama.isAssigned()) { dal.Aciklama = Aciklama; } //Type:string
            // If the COM setter rejects the date, the catch stores DateTime.MinValue in the
            // model's Tarih, not in dal. dal keeps its earlier date and the remaining fields are
            // still written.
            if (Tarih != null) { try { dal.Tarih = Tarih.Value; } catch { Tarih = DateTime.MinValue; } } //Type:DateTime
            // Reverse of the read in ToJson(dal): the model enum goes through ToJEnum and is cast
            // to the COM enum type. This step has no try, so an exception here leaves the later
            // fields unwritten.
            if (TanimTipi != null) { dal.TanimTipi = (global::NetOpenX50.TProsesKontrolTanimTipi)EnumExtensions.ToJEnum(TanimTipi.Value); } //Type:TProsesKontrolTanimTipi
            if (TanimKodu.isAssigned()) { dal.TanimKodu = TanimKodu; } //Type:string
            if (C_Yedek1.isAssigned()) { dal.C_Yedek1 = C_Yedek1; } //Type:string
            if (C_Yedek2.isAssigned()) { dal.C_Yedek2 = C_Yedek2; } //Type:string
            if (I_YEDEK3 != null) { dal.I_YEDEK3 = I_YEDEK3.Value; } //Type:int
            if (I_YEDEK4 != null) { dal.I_YEDEK4 = I_YEDEK4.Value; } //Type:int
            if (F_Yedek5 != null) { dal.F_Yedek5 = F_Yedek5.Value; } //Type:double
            if (F_YEDEK6 != null) { dal.F_YEDEK6 = F_YEDEK6.Value; } //Type:double
            if (D_YEDEK7 != null) { try { dal.D_YEDEK7 = D_YEDEK7.Value; } catch { D_YEDEK7 = DateTime.MinValue; } } //Type:DateTime
            if (D_YEDEK8 != null) { try { dal.D_YEDEK8 = D_YEDEK8.Value; } catch { D_YEDEK8 = DateTime.MinValue; } } //Type:DateTime
            if (V_YEDEK9.isAssigned()) { dal.V_YEDEK9 = V_YEDEK9; } //Type:string
            if (V_YEDEK10.isAssigned()) { dal.V_YEDEK10 = V_YEDEK10; } //Type:string
        }
        /// <summary>
        /// Follows the same rules as ToCom, but first compares each set field with dal's current
        /// value and assigns only when they differ. Example: with RevizyonNo 3 and dal.RevizyonNo
        /// 3, nothing is written; with dal.RevizyonNo 2, it writes 3. The comparisons use lifted
        /// nullable operators, so a set model value is compared directly with the plain COM value.
        /// </summary>
        public void ToComUpdated(ref global::NetOpenX50.ProsesKontrol dal)
        {
            if (ProsesKontrolNo.isAssigned()) { if (ProsesKontrolNo != dal.ProsesKontrolNo) { dal.ProsesKontrolNo = ProsesKontrolNo; } } //Type:string
            if (GrupKodu.isAssigned()) { if (GrupKodu != dal.GrupKodu) { dal.GrupKodu = GrupKodu; } } //Type:string
            if (RevizyonNo != null) { if (RevizyonNo != dal.RevizyonNo) { dal.RevizyonNo = RevizyonNo.Value; } } //Type:short
            if (PersonelId != null) { if (PersonelId != dal.PersonelId) { dal.PersonelId = PersonelId.Value; } } //Type:int
            if (Aciklama.isAssigned()) { if (Aciklama != dal.Aciklama) { dal.Aciklama = Aciklama; } } //Type:string
            // Either reading dal.Tarih for the comparison or the assignment can throw. If the
            // message is exactly "Not a legal OleAut date.", the comparison is skipped and the
            // value is written directly. If that retry fails, or any other exception occurred, the
            // model's Tarih becomes DateTime.MinValue and dal keeps its old date.
            if (Tarih != null) { try { if (Tarih != dal.Tarih) { dal.Tarih = Tarih.Value; } } catch (Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.Tarih = Tarih.Value; } catch { Tarih = DateTime.MinValue; } } else { Tarih = DateTime.MinValue; } } } //Type:DateTime
            // ToJEnum is called as an extension method here, once for the comparison and again for
            // the write. Neither call is inside a try.
            if (TanimTipi != null) { if ((global::NetOpenX50.TProsesKontrolTanimTipi)TanimTipi.Value.ToJEnum() != dal.TanimTipi) { dal.TanimTipi = (global::NetOpenX50.TProsesKontrolTanimTipi)TanimTipi.Value.ToJEnum(); } } //Type:TProsesKontrolTanimTipi
            if (TanimKodu.isAssigned()) { if (TanimKodu != dal.TanimKodu) { dal.TanimKodu = TanimKodu; } } //Type:string
            if (C_Yedek1.isAssigned()) { if (C_Yedek1 != dal.C_Yedek1) { dal.C_Yedek1 = C_Yedek1; } } //Type:string
            if (C_Yedek2.isAssigned()) { if (C_Yedek2 != dal.C_Yedek2) { dal.C_Yedek2 = C_Yedek2; } } //Type:string
            if (I_YEDEK3 != null) { if (I_YEDEK3 != dal.I_YEDEK3) { dal.I_YEDEK3 = I_YEDEK3.Value; } } //Type:int
            if (I_YEDEK4 != null) { if (I_YEDEK4 != dal.I_YEDEK4) { dal.I_YEDEK4 = I_YEDEK4.Value; } } //Type:int
            if (F_Yedek5 != null) { if (F_Yedek5 != dal.F_Yedek5) { dal.F_Yedek5 = F_Yedek5.Value; } } //Type:double
            if (F_YEDEK6 != null) { if (F_YEDEK6 != dal.F_YEDEK6) { dal.F_YEDEK6 = F_YEDEK6.Value; } } //Type:double
            // D_YEDEK7 and, on the next line, D_YEDEK8 use the same compare, retry and fallback
            // steps as Tarih, each independently of the other.
            if (D_YEDEK7 != null) { try { if (D_YEDEK7 != dal.D_YEDEK7) { dal.D_YEDEK7 = D_YEDEK7.Value; } } catch (Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.D_YEDEK7 = D_YEDEK7.Value; } catch { D_YEDEK7 = DateTime.MinValue; } } else { D_YEDEK7 = DateTime.MinValue; } } } //Type:DateTime
            if (D_YEDEK8 != null) { try { if (D_YEDEK8 != dal.D_YEDEK8) { dal.D_YEDEK8 = D_YEDEK8.Value; } } catch (Exception ex) { if (ex.Message == "Not a legal OleAut date.") { try { dal.D_YEDEK8 = D_YEDEK8.Value; } catch { D_YEDEK8 = DateTime.MinValue; } } else { D_YEDEK8 = DateTime.MinValue; } } } //Type:DateTime
            if (V_YEDEK9.isAssigned()) { if (V_YEDEK9 != dal.V_YEDEK9) { dal.V_YEDEK9 = V_YEDEK9; } } //Type:string
            if (V_YEDEK10.isAssigned()) { if (V_YEDEK10 != dal.V_YEDEK10) { dal.V_YEDEK10 = V_YEDEK10; } } //Type:string
        }
        /// <summary>
        /// Fills properties from the recordset's current row. ColumnNames gives the columns the row
        /// actually has. A property is assigned only when its attribute is in the table and its
        /// ColumnName is one of those columns. Properties whose columns the query did not select
        /// keep whatever value they had before.
        /// </summary>
        public void ToJson(global::NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute colname = null;
            var ah = ModelCommon.ColumnNames(rs);
            // The shared table is built here from this runtime type only if it is not yet
            // assigned. Later calls from either row reader reuse it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());
            // colname is reassigned before every property, so a lookup miss yields null and the
            // isAssigned test on the next code line skips that property.
            colname = table.ContainsKey("ProsesKontrolNo") ? table["ProsesKontrolNo"] : null;
            //Type:string
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { ProsesKontrolNo = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("GrupKodu") ? table["GrupKodu"] : null;
            //Type:string
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { GrupKodu = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("RevizyonNo") ? table["RevizyonNo"] : null;
            //Type:short
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { RevizyonNo = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("PersonelId") ? table["PersonelId"] : null;
            //Type:int
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { PersonelId = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            //Type:string
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { Aciklama = ModelCommon.GetValue(rs, colname); }
            // The try wraps both the lookup and the read, so a date that cannot be converted
            // leaves Tarih null and the rest of the row is still read.
            try
            {
                colname = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                //Type:DateTime
                if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { Tarih = ModelCommon.GetValue(rs, colname); }
            }
            catch { Tarih = null; }
            // The raw value is turned into text and parsed by JTProsesKontrolTanimTipiValue.
            // Unlike the dates, this step is not wrapped in a try, so an exception here leaves
            // every later property unread.
            colname = table.ContainsKey("TanimTipi") ? table["TanimTipi"] : null;
            //Type:TProsesKontrolTanimTipi
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { TanimTipi = ((string)ModelCommon.GetValue(rs, colname).ToString()).JTProsesKontrolTanimTipiValue(); }
            colname = table.ContainsKey("TanimKodu") ? table["TanimKodu"] : null;
            //Type:string
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { TanimKodu = ModelCommon.GetValue(rs, colname); }
            // OlcumCount is read only if the row has a column matching the ColumnName its
            // attribute was declared with.
            colname = table.ContainsKey("OlcumCount") ? table["OlcumCount"] : null;
            //Type:int
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { OlcumCount = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            //Type:string
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { C_Yedek1 = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            //Type:string
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { C_Yedek2 = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("I_YEDEK3") ? table["I_YEDEK3"] : null;
            //Type:int
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { I_YEDEK3 = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("I_YEDEK4") ? table["I_YEDEK4"] : null;
            //Type:int
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { I_YEDEK4 = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("F_Yedek5") ? table["F_Yedek5"] : null;
            //Type:double
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { F_Yedek5 = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("F_YEDEK6") ? table["F_YEDEK6"] : null;
            //Type:double
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { F_YEDEK6 = ModelCommon.GetValue(rs, colname); }
            // D_YEDEK7 and D_YEDEK8 each get their own try, so a bad value in one becomes null
            // without affecting the other.
            try
            {
                colname = table.ContainsKey("D_YEDEK7") ? table["D_YEDEK7"] : null;
                //Type:DateTime
                if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { D_YEDEK7 = ModelCommon.GetValue(rs, colname); }
            }
            catch { D_YEDEK7 = null; }
            try
            {
                colname = table.ContainsKey("D_YEDEK8") ? table["D_YEDEK8"] : null;
                //Type:DateTime
                if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { D_YEDEK8 = ModelCommon.GetValue(rs, colname); }
            }
            catch { D_YEDEK8 = null; }
            // The string spare fields are read unguarded, like the other plain columns above.
            colname = table.ContainsKey("V_YEDEK9") ? table["V_YEDEK9"] : null;
            //Type:string
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { V_YEDEK9 = ModelCommon.GetValue(rs, colname); }
            colname = table.ContainsKey("V_YEDEK10") ? table["V_YEDEK10"] : null;
            //Type:string
            if (colname.isAssigned() && ah.ContainsKey(colname.ColumnName)) { V_YEDEK10 = ModelCommon.GetValue(rs, colname); }
        }
        /// <summary>
        /// Same mapping from a DataRow. Here only the presence of the attribute in table is
        /// checked, not whether the row has that column. Behaviour for a column missing from the
        /// row therefore depends on ModelCommon.GetValue.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // Shares the lazily built table with the recordset overload, so whichever reader runs
            // first fills it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(GetType());
            if (table.ContainsKey("ProsesKontrolNo"))
            {
                ProsesKontrolNo = ModelCommon.GetValue(rs, table["ProsesKontrolNo"]);
            } //Type:string
            if (table.ContainsKey("GrupKodu"))
            {
                GrupKodu = ModelCommon.GetValue(rs, table["GrupKodu"]);
            } //Type:string
            if (table.ContainsKey("RevizyonNo"))
            {
                RevizyonNo = ModelCommon.GetValue(rs, table["RevizyonNo"]);
            } //Type:short
            if (table.ContainsKey("PersonelId"))
            {
                PersonelId = ModelCommon.GetValue(rs, table["PersonelId"]);
            } //Type:int
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            } //Type:string
            // Only the date reads are guarded. A conversion failure sets Tarih to null and reading
            // continues.
            try
            {
                if (table.ContainsKey("Tarih"))
                {
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
                }
            }
            catch { Tarih = null; } //Type:DateTime
            if (table.ContainsKey("TanimTipi"))
            {
                // The explicit string cast requires the row value to be a string or null before
                // parsing. This read is outside any try, so a failure here leaves the later
                // properties unread.
                TanimTipi = ((string)ModelCommon.GetValue(rs, table["TanimTipi"])).JTProsesKontrolTanimTipiValue();
            } //Type:TProsesKontrolTanimTipi
            if (table.ContainsKey("TanimKodu"))
            {
                TanimKodu = ModelCommon.GetValue(rs, table["TanimKodu"]);
            } //Type:string
            if (table.ContainsKey("OlcumCount"))
            {
                OlcumCount = ModelCommon.GetValue(rs, table["OlcumCount"]);
            } //Type:int
            if (table.ContainsKey("C_Yedek1"))
            {
                C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            } //Type:string
            if (table.ContainsKey("C_Yedek2"))
            {
                C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            } //Type:string
            if (table.ContainsKey("I_YEDEK3"))
            {
                I_YEDEK3 = ModelCommon.GetValue(rs, table["I_YEDEK3"]);
            } //Type:int
            if (table.ContainsKey("I_YEDEK4"))
            {
                I_YEDEK4 = ModelCommon.GetValue(rs, table["I_YEDEK4"]);
            } //Type:int
            if (table.ContainsKey("F_Yedek5"))
            {
                F_Yedek5 = ModelCommon.GetValue(rs, table["F_Yedek5"]);
            } //Type:double
            if (table.ContainsKey("F_YEDEK6"))
            {
                F_YEDEK6 = ModelCommon.GetValue(rs, table["F_YEDEK6"]);
            } //Type:double
            // Both spare dates fall back to null independently, matching the recordset overload.
            try
            {
                if (table.ContainsKey("D_YEDEK7"))
                {
                    D_YEDEK7 = ModelCommon.GetValue(rs, table["D_YEDEK7"]);
                }
            }
            catch { D_YEDEK7 = null; } //Type:DateTime
            try
            {
                if (table.ContainsKey("D_YEDEK8"))
                {
                    D_YEDEK8 = ModelCommon.GetValue(rs, table["D_YEDEK8"]);
                }
            }
            catch { D_YEDEK8 = null; } //Type:DateTime
            // The remaining string columns are read without guards, as in the recordset overload.
            if (table.ContainsKey("V_YEDEK9"))
            {
                V_YEDEK9 = ModelCommon.GetValue(rs, table["V_YEDEK9"]);
            } //Type:string
            if (table.ContainsKey("V_YEDEK10"))
            {
                V_YEDEK10 = ModelCommon.GetValue(rs, table["V_YEDEK10"]);
            } //Type:string
        }
        #endregion
    }
}
