/*
 * Converts settlement data between a JSON model and the NetOpenX50 OzelHesKapat COM object, and
 * fills the model from NetRS record sets or DataRow rows. ToJson(OzelHesKapat) reads COM state
 * into the model, while ToCom and ToComUpdated push model values back and treat a null or
 * unassigned value as "leave unchanged". The two row readers share one static property-to-column
 * table, built on first use from this class's own property attributes. The three list properties
 * and the three count properties never reach the COM object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX;

/// <summary>
/// The three lists are never filled or read by any method here; they travel only through JSON
/// serialisation.
/// </summary>
public class ManualSettlement : IModel
{
    /// <summary>
    /// Keyed by property name; each attribute carries the ColumnName used to find that property's
    /// value in a row. Being static, it is built once, on the first call of either row-reading
    /// ToJson overload, and then reused by every instance.
    /// </summary>
    private static Dictionary<string, JXCLassPropertyAttribute> table;

    /// <summary>
    /// With NullValueHandling.Ignore a null property is left out of the output, so callers can send
    /// only the fields they mean to change.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public List<ManualSettlementARPsTra> BorcListesi { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public List<ManualSettlementARPsTra> AlacakListesi { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public List<ManualSettlementItem> KapananListesi { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Meta Meta { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string CariKod { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string CariKod2 { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public JTTarihAraligi? TarihAralikTip { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public DateTime? Tarih1 { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public DateTime? Tarih2 { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public JTBakiyeDurumu? BakiyeDurumu { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string RaporKodu2 { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public JTPariteTarihiTipi? PariteTarihiTipi { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public bool? CokluKapatmaYapilsin { get; set; }

    /// <summary>
    /// The counts are filled from the COM object or a row but are never written back by ToCom or
    /// ToComUpdated.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public int? AlacakListCount { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public int? BorcListCount { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public int? KapananListCount { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string IleriKisit { get; set; }

    /// <summary>
    /// Copies every scalar field from the COM object. Enum values go through ToJEnum and a cast to
    /// the matching JT enum.
    /// </summary>
    public void ToJson(OzelHesKapat dal)
    {
        CariKod = dal.CariKod;
        CariKod2 = dal.CariKod2;
        // Each risky read sits in its own try, so one bad value nulls only its own property
        // (default of a nullable is null) and the remaining fields are still copied.
        try { TarihAralikTip = (JTTarihAraligi)dal.TarihAralikTip.ToJEnum(); } catch { TarihAralikTip = default; }
        try { Tarih1 = dal.Tarih1; } catch { Tarih1 = default; }
        try { Tarih2 = dal.Tarih2; } catch { Tarih2 = default; }
        try { BakiyeDurumu = (JTBakiyeDurumu)dal.BakiyeDurumu.ToJEnum(); } catch { BakiyeDurumu = default; }
        RaporKodu2 = dal.RaporKodu2;
        try { PariteTarihiTipi = (JTPariteTarihiTipi)dal.PariteTarihiTipi.ToJEnum(); } catch { PariteTarihiTipi = default; }
        CokluKapatmaYapilsin = dal.CokluKapatmaYapilsin;
        AlacakListCount = dal.AlacakListCount;
        BorcListCount = dal.BorcListCount;
        KapananListCount = dal.KapananListCount;
        IleriKisit = dal.IleriKisit;
    }

    /// <summary>
    /// Writes only the fields that hold a value, so a null or unassigned property keeps whatever
    /// the COM object already has.
    /// </summary>
    public void ToCom(ref OzelHesKapat dal)
    {
        if (CariKod.isAssigned()) dal.CariKod = CariKod;
        if (CariKod2.isAssigned()) dal.CariKod2 = CariKod2;
        // The reverse conversion: the JT value goes through ToJEnum and is cast to the COM-side
        // enum.
        if (TarihAralikTip.HasValue) dal.TarihAralikTip = (TTarihAraligi)TarihAralikTip.Value.ToJEnum();
        // If the COM setter throws, the exception is swallowed and the model's own Tarih1 becomes
        // DateTime.MinValue, so a later serialisation shows MinValue instead of the rejected date.
        if (Tarih1.HasValue) { try { dal.Tarih1 = Tarih1.Value; } catch { Tarih1 = DateTime.MinValue; } }
        if (Tarih2.HasValue) { try { dal.Tarih2 = Tarih2.Value; } catch { Tarih2 = DateTime.MinValue; } }
        if (BakiyeDurumu.HasValue) dal.BakiyeDurumu = (TBakiyeDurumu)BakiyeDurumu.Value.ToJEnum();
        if (RaporKodu2.isAssigned()) dal.RaporKodu2 = RaporKodu2;
        if (PariteTarihiTipi.HasValue) dal.PariteTarihiTipi = (TPariteTarihiTipi)PariteTarihiTipi.Value.ToJEnum();
        if (CokluKapatmaYapilsin.HasValue) dal.CokluKapatmaYapilsin = CokluKapatmaYapilsin.Value;
        if (IleriKisit.isAssigned()) dal.IleriKisit = IleriKisit;
    }

    /// <summary>
    /// Like ToCom, but each field is first compared with the COM object's current value and is set
    /// only when it differs. Fields that are equal are not assigned again.
    /// </summary>
    public void ToComUpdated(ref OzelHesKapat dal)
    {
        if (CariKod.isAssigned() && CariKod != dal.CariKod) dal.CariKod = CariKod;
        if (CariKod2.isAssigned() && CariKod2 != dal.CariKod2) dal.CariKod2 = CariKod2;
        if (TarihAralikTip.HasValue && (TTarihAraligi)TarihAralikTip.Value.ToJEnum() != dal.TarihAralikTip) dal.TarihAralikTip = (TTarihAraligi)TarihAralikTip.Value.ToJEnum();
        // Reading dal.Tarih1 for the comparison can throw "Not a legal OleAut date." when the
        // stored date cannot be converted. In that case the comparison is skipped and the setter
        // is tried directly. Any other exception, or a failed retry, sets the model's Tarih1 to
        // DateTime.MinValue.
        if (Tarih1.HasValue) { try { if (Tarih1.Value != dal.Tarih1) dal.Tarih1 = Tarih1.Value; } catch (Exception ex) {
            if (ex.Message == "Not a legal OleAut date.") { try { dal.Tarih1 = Tarih1.Value; } catch { Tarih1 = DateTime.MinValue; } }
            else Tarih1 = DateTime.MinValue;
        }}
        // Same read-compare-retry handling as Tarih1, applied to Tarih2.
        if (Tarih2.HasValue) { try { if (Tarih2.Value != dal.Tarih2) dal.Tarih2 = Tarih2.Value; } catch (Exception ex) {
            if (ex.Message == "Not a legal OleAut date.") { try { dal.Tarih2 = Tarih2.Value; } catch { Tarih2 = DateTime.MinValue; } }
            else Tarih2 = DateTime.MinValue;
        }}
        if (BakiyeDurumu.HasValue && (TBakiyeDurumu)BakiyeDurumu.Value.ToJEnum() != dal.BakiyeDurumu) dal.BakiyeDurumu = (TBakiyeDurumu)BakiyeDurumu.Value.ToJEnum();
        if (RaporKodu2.isAssigned() && RaporKodu2 != dal.RaporKodu2) dal.RaporKodu2 = RaporKodu2;
        if (PariteTarihiTipi.HasValue && (TPariteTarihiTipi)PariteTarihiTipi.Value.ToJEnum() != dal.PariteTarihiTipi) dal.PariteTarihiTipi = (TPariteTarihiTipi)PariteTarihiTipi.Value.ToJEnum();
        if (CokluKapatmaYapilsin.HasValue && CokluKapatmaYapilsin.Value != dal.CokluKapatmaYapilsin) dal.CokluKapatmaYapilsin = CokluKapatmaYapilsin.Value;
        if (IleriKisit.isAssigned() && IleriKisit != dal.IleriKisit) dal.IleriKisit = IleriKisit;
    }

    /// <summary>
    /// Fills properties from a NetRS record set. A property is set only when the shared table maps
    /// it and the record set has that column. For example, if CariKod maps to a column the record
    /// set lacks, CariKod keeps its previous value.
    /// </summary>
    public void ToJson(NetRS rs)
    {
        JXCLassPropertyAttribute jpro = null;
        var columns = ModelCommon.ColumnNames(rs);
        // Builds the shared table lazily on first use; the DataRow overload does the same.
        if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(GetType());
        jpro = table.ContainsKey("CariKod") ? table["CariKod"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) CariKod = ModelCommon.GetValue(rs, jpro);
        jpro = table.ContainsKey("CariKod2") ? table["CariKod2"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) CariKod2 = ModelCommon.GetValue(rs, jpro);
        jpro = table.ContainsKey("TarihAralikTip") ? table["TarihAralikTip"] : null;
        // Enum columns are read as text and turned into the enum through
        // ModelExtentions.JTTarihAraligiValue rather than a numeric cast.
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) TarihAralikTip = ModelExtentions.JTTarihAraligiValue((string)ModelCommon.GetValue(rs, jpro).ToString());
        // A failed date read or conversion leaves Tarih1 null instead of aborting the remaining
        // columns.
        try { jpro = table.ContainsKey("Tarih1") ? table["Tarih1"] : null; if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) Tarih1 = ModelCommon.GetValue(rs, jpro); } catch { Tarih1 = default; }
        try { jpro = table.ContainsKey("Tarih2") ? table["Tarih2"] : null; if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) Tarih2 = ModelCommon.GetValue(rs, jpro); } catch { Tarih2 = default; }
        jpro = table.ContainsKey("BakiyeDurumu") ? table["BakiyeDurumu"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) BakiyeDurumu = ModelExtentions.JTBakiyeDurumuValue((string)ModelCommon.GetValue(rs, jpro).ToString());
        jpro = table.ContainsKey("RaporKodu2") ? table["RaporKodu2"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) RaporKodu2 = ModelCommon.GetValue(rs, jpro);
        jpro = table.ContainsKey("PariteTarihiTipi") ? table["PariteTarihiTipi"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) PariteTarihiTipi = ModelExtentions.JTPariteTarihiTipiValue((string)ModelCommon.GetValue(rs, jpro).ToString());
        jpro = table.ContainsKey("CokluKapatmaYapilsin") ? table["CokluKapatmaYapilsin"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) CokluKapatmaYapilsin = ModelCommon.GetValue(rs, jpro);
        jpro = table.ContainsKey("AlacakListCount") ? table["AlacakListCount"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) AlacakListCount = ModelCommon.GetValue(rs, jpro);
        jpro = table.ContainsKey("BorcListCount") ? table["BorcListCount"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) BorcListCount = ModelCommon.GetValue(rs, jpro);
        jpro = table.ContainsKey("KapananListCount") ? table["KapananListCount"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) KapananListCount = ModelCommon.GetValue(rs, jpro);
        jpro = table.ContainsKey("IleriKisit") ? table["IleriKisit"] : null;
        if (jpro.isAssigned() && columns.ContainsKey(jpro.ColumnName)) IleriKisit = ModelCommon.GetValue(rs, jpro);
    }

    /// <summary>
    /// Unlike the NetRS overload, there is no column-presence check here. Every property that has a
    /// table entry is read from the row, and the enum values are cast straight to string instead of
    /// calling ToString.
    /// </summary>
    public void ToJson(DataRow rs)
    {
        if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(GetType());
        if (table.ContainsKey("CariKod")) CariKod = ModelCommon.GetValue(rs, table["CariKod"]);
        if (table.ContainsKey("CariKod2")) CariKod2 = ModelCommon.GetValue(rs, table["CariKod2"]);
        if (table.ContainsKey("TarihAralikTip")) TarihAralikTip = ModelExtentions.JTTarihAraligiValue((string)ModelCommon.GetValue(rs, table["TarihAralikTip"]));
        // Date reads are guarded the same way as in the NetRS overload, so a failure yields null.
        try { if (table.ContainsKey("Tarih1")) Tarih1 = ModelCommon.GetValue(rs, table["Tarih1"]); } catch { Tarih1 = default; }
        try { if (table.ContainsKey("Tarih2")) Tarih2 = ModelCommon.GetValue(rs, table["Tarih2"]); } catch { Tarih2 = default; }
        if (table.ContainsKey("BakiyeDurumu")) BakiyeDurumu = ModelExtentions.JTBakiyeDurumuValue((string)ModelCommon.GetValue(rs, table["BakiyeDurumu"]));
        if (table.ContainsKey("RaporKodu2")) RaporKodu2 = ModelCommon.GetValue(rs, table["RaporKodu2"]);
        if (table.ContainsKey("PariteTarihiTipi")) PariteTarihiTipi = ModelExtentions.JTPariteTarihiTipiValue((string)ModelCommon.GetValue(rs, table["PariteTarihiTipi"]));
        // The count fields below are read here too, even though the write-back methods never use
        // them.
        if (table.ContainsKey("CokluKapatmaYapilsin")) CokluKapatmaYapilsin = ModelCommon.GetValue(rs, table["CokluKapatmaYapilsin"]);
        if (table.ContainsKey("AlacakListCount")) AlacakListCount = ModelCommon.GetValue(rs, table["AlacakListCount"]);
        if (table.ContainsKey("BorcListCount")) BorcListCount = ModelCommon.GetValue(rs, table["BorcListCount"]);
        if (table.ContainsKey("KapananListCount")) KapananListCount = ModelCommon.GetValue(rs, table["KapananListCount"]);
        if (table.ContainsKey("IleriKisit")) IleriKisit = ModelCommon.GetValue(rs, table["IleriKisit"]);
    }
}
