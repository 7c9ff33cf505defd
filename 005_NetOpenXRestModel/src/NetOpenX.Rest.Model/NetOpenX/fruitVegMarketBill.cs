/*
 * Moves forty nullable double values between a NetOpenX50.HalFaturasiEkBilgiler object, JSON, and
 * two row sources: a NetRS recordset and a System.Data.DataRow. The three ToJson overloads fill
 * the properties from a HalFaturasiEkBilgiler, a NetRS or a DataRow. ToCom and ToComUpdated push
 * the non-null properties back into a HalFaturasiEkBilgiler. Every property is nullable and
 * ignores nulls in JSON, so a value missing from incoming JSON stays null and both write methods
 * skip it; only the values a caller supplies reach the target. The two row-reading overloads share
 * one static property-to-attribute dictionary, built by reflection on the first call to either and
 * then reused by every instance. Meta is never read or written by any of the mapping methods.
 */
using NetOpenX50;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Data;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Each of the forty numeric properties appears by name in the declarations, in ToJson(dal),
    /// ToCom, ToComUpdated, and as string keys in both row-reading ToJson overloads. Adding or
    /// renaming one means editing all of those places together. The compiler checks the string keys
    /// only as strings, so a misspelled key fails ContainsKey and leaves that property unread
    /// without any error.
    /// </summary>
    [JXCLassAttribute("TBLHALMASRAFEK", "FATIRSNO")]
    public class FruitVegMarketBillInfo : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// One dictionary for the whole class, shared by every instance. It starts null, is filled
        /// the first time either row-reading ToJson overload runs, using
        /// ModelCommon.GetClassAllProperty over this type, and is never rebuilt after that. Lookups
        /// use the property names as string keys. Each JXCLassPropertyAttribute value supplies the
        /// ColumnName that the NetRS overload checks against the recordset.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Dropped from serialized JSON when null. None of the mapping methods below assign it, so
        /// it keeps whatever the caller or the deserializer put there.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public global::NetOpenX.Rest.Core.Models.DTO.Meta Meta { get; set; }

        /// <summary>
        /// Starts the first of ten groups of four related values; ten groups of four make the forty
        /// numeric properties. Each property maps one-to-one to the dal member with the same name
        /// in every method below. Because the type is double?, null means not supplied, and both
        /// ToCom methods leave the target untouched for it. A 0.0, by contrast, is a real value and
        /// does get written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNKDVORAN { get; set; }

        /// <summary>
        /// Example of the null rule: deserializing {"HKSNAVLUNTUTAR": 12.5} sets only this
        /// property, and the other three NAVLUN members stay null. A later ToCom then writes 12.5
        /// into dal.HKSNAVLUNTUTAR and leaves dal's other NAVLUN members as they were.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNKDVTUTAR { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, a null property is left out of the output entirely
        /// instead of being written as null. A JSON reader therefore sees a missing key, not a
        /// null, for any value that was never filled.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYETUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEKDVTUTAR { get; set; }

        /// <summary>
        /// This stem, and BAGTEV below, end their first member in GORAN rather than ORAN. The
        /// row-reading overloads use exactly this spelling as their dictionary key, so a rename has
        /// to be repeated in both overloads' string literals.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERGORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERKDVTUTAR { get; set; }

        /// <summary>
        /// ToJson(dal), ToCom and ToComUpdated read and write dal members spelled exactly like
        /// these properties. The names in this class must therefore match the HalFaturasiEkBilgiler
        /// member names character for character.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVGORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMKDVTUTAR { get; set; }

        /// <summary>
        /// From this group on, the first member has no ORAN suffix: HKSTICBORSASI,
        /// HKSMILLISAVUNMAFON, HKSNAKLIYE and HKSDIGERFON. It is still the first of its four and is
        /// mapped exactly like the others.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASIKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASITUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASIKDVTUTAR { get; set; }

        /// <summary>
        /// All four members of this group keep the full stem, including FON, in their KDVORAN,
        /// TUTAR and KDVTUTAR names.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFON { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYEKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYETUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYEKDVTUTAR { get; set; }

        /// <summary>
        /// The other three DIGER members drop the FON part of this stem: HKSDIGERKDVORAN, not
        /// HKSDIGERFONKDVORAN. This differs from the MILLISAVUNMAFON group above, whose members
        /// keep it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERFON { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERKDVTUTAR { get; set; }


        /// <summary>
        /// Copies all forty values from a HalFaturasiEkBilgiler into this model, with no null
        /// checks and no comparisons. Whatever was held here is overwritten, so after it returns
        /// every numeric property reflects dal. Meta is left as it was.
        /// </summary>
        public void ToJson(NetOpenX50.HalFaturasiEkBilgiler dal)
        {
            // There is no guard, unlike ToCom. A value read from dal replaces the model's value
            // even when the model already held one, so calling this after JSON deserialization
            // discards the deserialized numbers.
            HKSKOMISYONORAN = dal.HKSKOMISYONORAN;
            HKSKOMISYONKDVORAN = dal.HKSKOMISYONKDVORAN;
            HKSKOMISYONTUTAR = dal.HKSKOMISYONTUTAR;
            HKSKOMISYONKDVTUTAR = dal.HKSKOMISYONKDVTUTAR;
            HKSNAVLUNORAN = dal.HKSNAVLUNORAN;
            HKSNAVLUNKDVORAN = dal.HKSNAVLUNKDVORAN;
            HKSNAVLUNTUTAR = dal.HKSNAVLUNTUTAR;
            HKSNAVLUNKDVTUTAR = dal.HKSNAVLUNKDVTUTAR;
            HKSHAMMALIYEORAN = dal.HKSHAMMALIYEORAN;
            HKSHAMMALIYEKDVORAN = dal.HKSHAMMALIYEKDVORAN;
            HKSHAMMALIYETUTAR = dal.HKSHAMMALIYETUTAR;
            HKSHAMMALIYEKDVTUTAR = dal.HKSHAMMALIYEKDVTUTAR;
            HKSGELIRVERGORAN = dal.HKSGELIRVERGORAN;
            HKSGELIRVERKDVORAN = dal.HKSGELIRVERKDVORAN;
            HKSGELIRVERTUTAR = dal.HKSGELIRVERTUTAR;
            HKSGELIRVERKDVTUTAR = dal.HKSGELIRVERKDVTUTAR;
            HKSBAGTEVGORAN = dal.HKSBAGTEVGORAN;
            HKSBAGTEVKDVORAN = dal.HKSBAGTEVKDVORAN;
            HKSBAGTEVTUTAR = dal.HKSBAGTEVTUTAR;
            HKSBAGTEVKDVTUTAR = dal.HKSBAGTEVKDVTUTAR;
            HKSRUSUMORAN = dal.HKSRUSUMORAN;
            HKSRUSUMKDVORAN = dal.HKSRUSUMKDVORAN;
            HKSRUSUMTUTAR = dal.HKSRUSUMTUTAR;
            HKSRUSUMKDVTUTAR = dal.HKSRUSUMKDVTUTAR;
            HKSTICBORSASI = dal.HKSTICBORSASI;
            HKSTICBORSASIKDVORAN = dal.HKSTICBORSASIKDVORAN;
            HKSTICBORSASITUTAR = dal.HKSTICBORSASITUTAR;
            HKSTICBORSASIKDVTUTAR = dal.HKSTICBORSASIKDVTUTAR;
            HKSMILLISAVUNMAFON = dal.HKSMILLISAVUNMAFON;
            HKSMILLISAVUNMAFONKDVORAN = dal.HKSMILLISAVUNMAFONKDVORAN;
            HKSMILLISAVUNMAFONTUTAR = dal.HKSMILLISAVUNMAFONTUTAR;
            HKSMILLISAVUNMAFONKDVTUTAR = dal.HKSMILLISAVUNMAFONKDVTUTAR;
            HKSNAKLIYE = dal.HKSNAKLIYE;
            HKSNAKLIYEKDVORAN = dal.HKSNAKLIYEKDVORAN;
            HKSNAKLIYETUTAR = dal.HKSNAKLIYETUTAR;
            HKSNAKLIYEKDVTUTAR = dal.HKSNAKLIYEKDVTUTAR;
            // These are the final copies. A property added to the class without a matching line
            // here keeps its previous value after this call.
            HKSDIGERFON = dal.HKSDIGERFON;
            HKSDIGERKDVORAN = dal.HKSDIGERKDVORAN;
            HKSDIGERTUTAR = dal.HKSDIGERTUTAR;
            HKSDIGERKDVTUTAR = dal.HKSDIGERKDVTUTAR;
        }

        /// <summary>
        /// Writes the model into dal one member at a time, but only for properties that hold a
        /// value. A null property leaves the matching dal member untouched, so the call acts as a
        /// partial update shaped by which values the caller supplied. It assigns through dal's
        /// members and never replaces dal itself, even though dal is passed by ref.
        /// </summary>
        public void ToCom(ref NetOpenX50.HalFaturasiEkBilgiler dal)
        {
            // Example: with HKSKOMISYONORAN = 18.0 and HKSKOMISYONKDVORAN = null,
            // dal.HKSKOMISYONORAN becomes 18.0 and dal.HKSKOMISYONKDVORAN keeps its earlier value.
            // .Value is read only after the null test, so it cannot throw
            // InvalidOperationException here.
            if (HKSKOMISYONORAN != null) { dal.HKSKOMISYONORAN = HKSKOMISYONORAN.Value; }
            if (HKSKOMISYONKDVORAN != null) { dal.HKSKOMISYONKDVORAN = HKSKOMISYONKDVORAN.Value; }
            if (HKSKOMISYONTUTAR != null) { dal.HKSKOMISYONTUTAR = HKSKOMISYONTUTAR.Value; }
            if (HKSKOMISYONKDVTUTAR != null) { dal.HKSKOMISYONKDVTUTAR = HKSKOMISYONKDVTUTAR.Value; }
            if (HKSNAVLUNORAN != null) { dal.HKSNAVLUNORAN = HKSNAVLUNORAN.Value; }
            if (HKSNAVLUNKDVORAN != null) { dal.HKSNAVLUNKDVORAN = HKSNAVLUNKDVORAN.Value; }
            if (HKSNAVLUNTUTAR != null) { dal.HKSNAVLUNTUTAR = HKSNAVLUNTUTAR.Value; }
            if (HKSNAVLUNKDVTUTAR != null) { dal.HKSNAVLUNKDVTUTAR = HKSNAVLUNKDVTUTAR.Value; }
            if (HKSHAMMALIYEORAN != null) { dal.HKSHAMMALIYEORAN = HKSHAMMALIYEORAN.Value; }
            if (HKSHAMMALIYEKDVORAN != null) { dal.HKSHAMMALIYEKDVORAN = HKSHAMMALIYEKDVORAN.Value; }
            if (HKSHAMMALIYETUTAR != null) { dal.HKSHAMMALIYETUTAR = HKSHAMMALIYETUTAR.Value; }
            if (HKSHAMMALIYEKDVTUTAR != null) { dal.HKSHAMMALIYEKDVTUTAR = HKSHAMMALIYEKDVTUTAR.Value; }
            // Each line runs on its own. If assigning one dal member throws, the method stops
            // partway: members handled above are already written, and the ones below stay
            // unchanged.
            if (HKSGELIRVERGORAN != null) { dal.HKSGELIRVERGORAN = HKSGELIRVERGORAN.Value; }
            if (HKSGELIRVERKDVORAN != null) { dal.HKSGELIRVERKDVORAN = HKSGELIRVERKDVORAN.Value; }
            if (HKSGELIRVERTUTAR != null) { dal.HKSGELIRVERTUTAR = HKSGELIRVERTUTAR.Value; }
            if (HKSGELIRVERKDVTUTAR != null) { dal.HKSGELIRVERKDVTUTAR = HKSGELIRVERKDVTUTAR.Value; }
            if (HKSBAGTEVGORAN != null) { dal.HKSBAGTEVGORAN = HKSBAGTEVGORAN.Value; }
            if (HKSBAGTEVKDVORAN != null) { dal.HKSBAGTEVKDVORAN = HKSBAGTEVKDVORAN.Value; }
            if (HKSBAGTEVTUTAR != null) { dal.HKSBAGTEVTUTAR = HKSBAGTEVTUTAR.Value; }
            if (HKSBAGTEVKDVTUTAR != null) { dal.HKSBAGTEVKDVTUTAR = HKSBAGTEVKDVTUTAR.Value; }
            if (HKSRUSUMORAN != null) { dal.HKSRUSUMORAN = HKSRUSUMORAN.Value; }
            if (HKSRUSUMKDVORAN != null) { dal.HKSRUSUMKDVORAN = HKSRUSUMKDVORAN.Value; }
            if (HKSRUSUMTUTAR != null) { dal.HKSRUSUMTUTAR = HKSRUSUMTUTAR.Value; }
            if (HKSRUSUMKDVTUTAR != null) { dal.HKSRUSUMKDVTUTAR = HKSRUSUMKDVTUTAR.Value; }
            if (HKSTICBORSASI != null) { dal.HKSTICBORSASI = HKSTICBORSASI.Value; }
            if (HKSTICBORSASIKDVORAN != null) { dal.HKSTICBORSASIKDVORAN = HKSTICBORSASIKDVORAN.Value; }
            if (HKSTICBORSASITUTAR != null) { dal.HKSTICBORSASITUTAR = HKSTICBORSASITUTAR.Value; }
            if (HKSTICBORSASIKDVTUTAR != null) { dal.HKSTICBORSASIKDVTUTAR = HKSTICBORSASIKDVTUTAR.Value; }
            if (HKSMILLISAVUNMAFON != null) { dal.HKSMILLISAVUNMAFON = HKSMILLISAVUNMAFON.Value; }
            if (HKSMILLISAVUNMAFONKDVORAN != null) { dal.HKSMILLISAVUNMAFONKDVORAN = HKSMILLISAVUNMAFONKDVORAN.Value; }
            if (HKSMILLISAVUNMAFONTUTAR != null) { dal.HKSMILLISAVUNMAFONTUTAR = HKSMILLISAVUNMAFONTUTAR.Value; }
            if (HKSMILLISAVUNMAFONKDVTUTAR != null) { dal.HKSMILLISAVUNMAFONKDVTUTAR = HKSMILLISAVUNMAFONKDVTUTAR.Value; }
            if (HKSNAKLIYE != null) { dal.HKSNAKLIYE = HKSNAKLIYE.Value; }
            if (HKSNAKLIYEKDVORAN != null) { dal.HKSNAKLIYEKDVORAN = HKSNAKLIYEKDVORAN.Value; }
            if (HKSNAKLIYETUTAR != null) { dal.HKSNAKLIYETUTAR = HKSNAKLIYETUTAR.Value; }
            if (HKSNAKLIYEKDVTUTAR != null) { dal.HKSNAKLIYEKDVTUTAR = HKSNAKLIYEKDVTUTAR.Value; }
            if (HKSDIGERFON != null) { dal.HKSDIGERFON = HKSDIGERFON.Value; }
            if (HKSDIGERKDVORAN != null) { dal.HKSDIGERKDVORAN = HKSDIGERKDVORAN.Value; }
            if (HKSDIGERTUTAR != null) { dal.HKSDIGERTUTAR = HKSDIGERTUTAR.Value; }
            if (HKSDIGERKDVTUTAR != null) { dal.HKSDIGERKDVTUTAR = HKSDIGERKDVTUTAR.Value; }
        }

        /// <summary>
        /// Does the same partial write as ToCom, with one extra test: a non-null value is assigned
        /// only when it differs from dal's current value, so no assignment happens for members that
        /// already match. The test is exact double inequality. A model value of 0.30000000000000004
        /// against a dal value of 0.3 counts as different and is written, and a NaN in the model is
        /// always written because NaN never compares equal.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.HalFaturasiEkBilgiler dal)
        {
            // Example: model 20.0 and dal 18.0 sets dal to 20.0, while model 18.0 and dal 18.0
            // skips the assignment. A null model value skips the whole line, and because the ifs
            // are nested, dal's member is not even read in that case.
            if (HKSKOMISYONORAN != null) { if (HKSKOMISYONORAN.Value != dal.HKSKOMISYONORAN) { dal.HKSKOMISYONORAN = HKSKOMISYONORAN.Value; } }
            if (HKSKOMISYONKDVORAN != null) { if (HKSKOMISYONKDVORAN.Value != dal.HKSKOMISYONKDVORAN) { dal.HKSKOMISYONKDVORAN = HKSKOMISYONKDVORAN.Value; } }
            if (HKSKOMISYONTUTAR != null) { if (HKSKOMISYONTUTAR.Value != dal.HKSKOMISYONTUTAR) { dal.HKSKOMISYONTUTAR = HKSKOMISYONTUTAR.Value; } }
            if (HKSKOMISYONKDVTUTAR != null) { if (HKSKOMISYONKDVTUTAR.Value != dal.HKSKOMISYONKDVTUTAR) { dal.HKSKOMISYONKDVTUTAR = HKSKOMISYONKDVTUTAR.Value; } }
            if (HKSNAVLUNORAN != null) { if (HKSNAVLUNORAN.Value != dal.HKSNAVLUNORAN) { dal.HKSNAVLUNORAN = HKSNAVLUNORAN.Value; } }
            if (HKSNAVLUNKDVORAN != null) { if (HKSNAVLUNKDVORAN.Value != dal.HKSNAVLUNKDVORAN) { dal.HKSNAVLUNKDVORAN = HKSNAVLUNKDVORAN.Value; } }
            if (HKSNAVLUNTUTAR != null) { if (HKSNAVLUNTUTAR.Value != dal.HKSNAVLUNTUTAR) { dal.HKSNAVLUNTUTAR = HKSNAVLUNTUTAR.Value; } }
            if (HKSNAVLUNKDVTUTAR != null) { if (HKSNAVLUNKDVTUTAR.Value != dal.HKSNAVLUNKDVTUTAR) { dal.HKSNAVLUNKDVTUTAR = HKSNAVLUNKDVTUTAR.Value; } }
            if (HKSHAMMALIYEORAN != null) { if (HKSHAMMALIYEORAN.Value != dal.HKSHAMMALIYEORAN) { dal.HKSHAMMALIYEORAN = HKSHAMMALIYEORAN.Value; } }
            if (HKSHAMMALIYEKDVORAN != null) { if (HKSHAMMALIYEKDVORAN.Value != dal.HKSHAMMALIYEKDVORAN) { dal.HKSHAMMALIYEKDVORAN = HKSHAMMALIYEKDVORAN.Value; } }
            if (HKSHAMMALIYETUTAR != null) { if (HKSHAMMALIYETUTAR.Value != dal.HKSHAMMALIYETUTAR) { dal.HKSHAMMALIYETUTAR = HKSHAMMALIYETUTAR.Value; } }
            if (HKSHAMMALIYEKDVTUTAR != null) { if (HKSHAMMALIYEKDVTUTAR.Value != dal.HKSHAMMALIYEKDVTUTAR) { dal.HKSHAMMALIYEKDVTUTAR = HKSHAMMALIYEKDVTUTAR.Value; } }
            if (HKSGELIRVERGORAN != null) { if (HKSGELIRVERGORAN.Value != dal.HKSGELIRVERGORAN) { dal.HKSGELIRVERGORAN = HKSGELIRVERGORAN.Value; } }
            if (HKSGELIRVERKDVORAN != null) { if (HKSGELIRVERKDVORAN.Value != dal.HKSGELIRVERKDVORAN) { dal.HKSGELIRVERKDVORAN = HKSGELIRVERKDVORAN.Value; } }
            if (HKSGELIRVERTUTAR != null) { if (HKSGELIRVERTUTAR.Value != dal.HKSGELIRVERTUTAR) { dal.HKSGELIRVERTUTAR = HKSGELIRVERTUTAR.Value; } }
            if (HKSGELIRVERKDVTUTAR != null) { if (HKSGELIRVERKDVTUTAR.Value != dal.HKSGELIRVERKDVTUTAR) { dal.HKSGELIRVERKDVTUTAR = HKSGELIRVERKDVTUTAR.Value; } }
            if (HKSBAGTEVGORAN != null) { if (HKSBAGTEVGORAN.Value != dal.HKSBAGTEVGORAN) { dal.HKSBAGTEVGORAN = HKSBAGTEVGORAN.Value; } }
            if (HKSBAGTEVKDVORAN != null) { if (HKSBAGTEVKDVORAN.Value != dal.HKSBAGTEVKDVORAN) { dal.HKSBAGTEVKDVORAN = HKSBAGTEVKDVORAN.Value; } }
            if (HKSBAGTEVTUTAR != null) { if (HKSBAGTEVTUTAR.Value != dal.HKSBAGTEVTUTAR) { dal.HKSBAGTEVTUTAR = HKSBAGTEVTUTAR.Value; } }
            // Each line reads its dal member once for the comparison and writes it at most once.
            // Lines run in declaration order, and no member's check depends on another member's
            // value.
            if (HKSBAGTEVKDVTUTAR != null) { if (HKSBAGTEVKDVTUTAR.Value != dal.HKSBAGTEVKDVTUTAR) { dal.HKSBAGTEVKDVTUTAR = HKSBAGTEVKDVTUTAR.Value; } }
            if (HKSRUSUMORAN != null) { if (HKSRUSUMORAN.Value != dal.HKSRUSUMORAN) { dal.HKSRUSUMORAN = HKSRUSUMORAN.Value; } }
            if (HKSRUSUMKDVORAN != null) { if (HKSRUSUMKDVORAN.Value != dal.HKSRUSUMKDVORAN) { dal.HKSRUSUMKDVORAN = HKSRUSUMKDVORAN.Value; } }
            if (HKSRUSUMTUTAR != null) { if (HKSRUSUMTUTAR.Value != dal.HKSRUSUMTUTAR) { dal.HKSRUSUMTUTAR = HKSRUSUMTUTAR.Value; } }
            if (HKSRUSUMKDVTUTAR != null) { if (HKSRUSUMKDVTUTAR.Value != dal.HKSRUSUMKDVTUTAR) { dal.HKSRUSUMKDVTUTAR = HKSRUSUMKDVTUTAR.Value; } }
            if (HKSTICBORSASI != null) { if (HKSTICBORSASI.Value != dal.HKSTICBORSASI) { dal.HKSTICBORSASI = HKSTICBORSASI.Value; } }
            if (HKSTICBORSASIKDVORAN != null) { if (HKSTICBORSASIKDVORAN.Value != dal.HKSTICBORSASIKDVORAN) { dal.HKSTICBORSASIKDVORAN = HKSTICBORSASIKDVORAN.Value; } }
            if (HKSTICBORSASITUTAR != null) { if (HKSTICBORSASITUTAR.Value != dal.HKSTICBORSASITUTAR) { dal.HKSTICBORSASITUTAR = HKSTICBORSASITUTAR.Value; } }
            if (HKSTICBORSASIKDVTUTAR != null) { if (HKSTICBORSASIKDVTUTAR.Value != dal.HKSTICBORSASIKDVTUTAR) { dal.HKSTICBORSASIKDVTUTAR = HKSTICBORSASIKDVTUTAR.Value; } }
            if (HKSMILLISAVUNMAFON != null) { if (HKSMILLISAVUNMAFON.Value != dal.HKSMILLISAVUNMAFON) { dal.HKSMILLISAVUNMAFON = HKSMILLISAVUNMAFON.Value; } }
            if (HKSMILLISAVUNMAFONKDVORAN != null) { if (HKSMILLISAVUNMAFONKDVORAN.Value != dal.HKSMILLISAVUNMAFONKDVORAN) { dal.HKSMILLISAVUNMAFONKDVORAN = HKSMILLISAVUNMAFONKDVORAN.Value; } }
            if (HKSMILLISAVUNMAFONTUTAR != null) { if (HKSMILLISAVUNMAFONTUTAR.Value != dal.HKSMILLISAVUNMAFONTUTAR) { dal.HKSMILLISAVUNMAFONTUTAR = HKSMILLISAVUNMAFONTUTAR.Value; } }
            if (HKSMILLISAVUNMAFONKDVTUTAR != null) { if (HKSMILLISAVUNMAFONKDVTUTAR.Value != dal.HKSMILLISAVUNMAFONKDVTUTAR) { dal.HKSMILLISAVUNMAFONKDVTUTAR = HKSMILLISAVUNMAFONKDVTUTAR.Value; } }
            if (HKSNAKLIYE != null) { if (HKSNAKLIYE.Value != dal.HKSNAKLIYE) { dal.HKSNAKLIYE = HKSNAKLIYE.Value; } }
            if (HKSNAKLIYEKDVORAN != null) { if (HKSNAKLIYEKDVORAN.Value != dal.HKSNAKLIYEKDVORAN) { dal.HKSNAKLIYEKDVORAN = HKSNAKLIYEKDVORAN.Value; } }
            if (HKSNAKLIYETUTAR != null) { if (HKSNAKLIYETUTAR.Value != dal.HKSNAKLIYETUTAR) { dal.HKSNAKLIYETUTAR = HKSNAKLIYETUTAR.Value; } }
            if (HKSNAKLIYEKDVTUTAR != null) { if (HKSNAKLIYEKDVTUTAR.Value != dal.HKSNAKLIYEKDVTUTAR) { dal.HKSNAKLIYEKDVTUTAR = HKSNAKLIYEKDVTUTAR.Value; } }
            if (HKSDIGERFON != null) { if (HKSDIGERFON.Value != dal.HKSDIGERFON) { dal.HKSDIGERFON = HKSDIGERFON.Value; } }
            if (HKSDIGERKDVORAN != null) { if (HKSDIGERKDVORAN.Value != dal.HKSDIGERKDVORAN) { dal.HKSDIGERKDVORAN = HKSDIGERKDVORAN.Value; } }
            if (HKSDIGERTUTAR != null) { if (HKSDIGERTUTAR.Value != dal.HKSDIGERTUTAR) { dal.HKSDIGERTUTAR = HKSDIGERTUTAR.Value; } }
            if (HKSDIGERKDVTUTAR != null) { if (HKSDIGERKDVTUTAR.Value != dal.HKSDIGERKDVTUTAR) { dal.HKSDIGERKDVTUTAR = HKSDIGERKDVTUTAR.Value; } }
        }

        /// <summary>
        /// Fills properties from a NetRS recordset through ModelCommon.GetValue. For each property
        /// it finds the attribute by property name in the shared table. It assigns only when that
        /// attribute exists and its ColumnName is among the recordset's column names. A recordset
        /// missing some columns therefore leaves those properties at their current values instead
        /// of failing.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            // atr is reused for every property. The ternary resets it on each lookup, so a missing
            // entry yields null instead of carrying over the previous property's attribute.
            JXCLassPropertyAttribute atr = null;
            // The column names are collected once, up front, into a Hashtable. Each of the forty
            // checks below is then a key lookup in that table.
            System.Collections.Hashtable cn = ModelCommon.ColumnNames(rs);
            // Builds the shared table once, lazily. Both row-reading overloads run this same
            // check, so whichever is called first pays for the reflection, and later calls on any
            // instance reuse the result.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // ContainsKey guards the Dictionary indexer, which would throw KeyNotFoundException
            // for a name missing from table.
            atr = table.ContainsKey("HKSKOMISYONORAN") ? table["HKSKOMISYONORAN"] : null;
            // Both conditions must hold. isAssigned rejects the null produced above and
            // short-circuits, so atr.ColumnName is never read from a null atr. cn.ContainsKey then
            // rejects columns this recordset lacks. Example: if the recordset has no column named
            // atr.ColumnName, HKSKOMISYONORAN keeps whatever ToJson(dal) or deserialization set
            // earlier.
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSKOMISYONORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSKOMISYONKDVORAN") ? table["HKSKOMISYONKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSKOMISYONKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSKOMISYONTUTAR") ? table["HKSKOMISYONTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSKOMISYONTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSKOMISYONKDVTUTAR") ? table["HKSKOMISYONKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSKOMISYONKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSNAVLUNORAN") ? table["HKSNAVLUNORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSNAVLUNORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSNAVLUNKDVORAN") ? table["HKSNAVLUNKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSNAVLUNKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSNAVLUNTUTAR") ? table["HKSNAVLUNTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSNAVLUNTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSNAVLUNKDVTUTAR") ? table["HKSNAVLUNKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSNAVLUNKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSHAMMALIYEORAN") ? table["HKSHAMMALIYEORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSHAMMALIYEORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSHAMMALIYEKDVORAN") ? table["HKSHAMMALIYEKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSHAMMALIYEKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSHAMMALIYETUTAR") ? table["HKSHAMMALIYETUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSHAMMALIYETUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSHAMMALIYEKDVTUTAR") ? table["HKSHAMMALIYEKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSHAMMALIYEKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSGELIRVERGORAN") ? table["HKSGELIRVERGORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSGELIRVERGORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSGELIRVERKDVORAN") ? table["HKSGELIRVERKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSGELIRVERKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSGELIRVERTUTAR") ? table["HKSGELIRVERTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSGELIRVERTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSGELIRVERKDVTUTAR") ? table["HKSGELIRVERKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSGELIRVERKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSBAGTEVGORAN") ? table["HKSBAGTEVGORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSBAGTEVGORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSBAGTEVKDVORAN") ? table["HKSBAGTEVKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSBAGTEVKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSBAGTEVTUTAR") ? table["HKSBAGTEVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSBAGTEVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSBAGTEVKDVTUTAR") ? table["HKSBAGTEVKDVTUTAR"] : null;
            // The remaining pairs repeat the same lookup and guarded read. Each pair is
            // independent, so a missing attribute or column for one property does not affect the
            // properties after it.
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSBAGTEVKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSRUSUMORAN") ? table["HKSRUSUMORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSRUSUMORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSRUSUMKDVORAN") ? table["HKSRUSUMKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSRUSUMKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSRUSUMTUTAR") ? table["HKSRUSUMTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSRUSUMTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSRUSUMKDVTUTAR") ? table["HKSRUSUMKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSRUSUMKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSTICBORSASI") ? table["HKSTICBORSASI"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSTICBORSASI = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSTICBORSASIKDVORAN") ? table["HKSTICBORSASIKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSTICBORSASIKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSTICBORSASITUTAR") ? table["HKSTICBORSASITUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSTICBORSASITUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSTICBORSASIKDVTUTAR") ? table["HKSTICBORSASIKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSTICBORSASIKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSMILLISAVUNMAFON") ? table["HKSMILLISAVUNMAFON"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSMILLISAVUNMAFON = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSMILLISAVUNMAFONKDVORAN") ? table["HKSMILLISAVUNMAFONKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSMILLISAVUNMAFONKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSMILLISAVUNMAFONTUTAR") ? table["HKSMILLISAVUNMAFONTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSMILLISAVUNMAFONTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSMILLISAVUNMAFONKDVTUTAR") ? table["HKSMILLISAVUNMAFONKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSMILLISAVUNMAFONKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSNAKLIYE") ? table["HKSNAKLIYE"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSNAKLIYE = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSNAKLIYEKDVORAN") ? table["HKSNAKLIYEKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSNAKLIYEKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSNAKLIYETUTAR") ? table["HKSNAKLIYETUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSNAKLIYETUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSNAKLIYEKDVTUTAR") ? table["HKSNAKLIYEKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSNAKLIYEKDVTUTAR = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSDIGERFON") ? table["HKSDIGERFON"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSDIGERFON = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSDIGERKDVORAN") ? table["HKSDIGERKDVORAN"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSDIGERKDVORAN = ModelCommon.GetValue(rs, atr); }
            atr = table.ContainsKey("HKSDIGERTUTAR") ? table["HKSDIGERTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSDIGERTUTAR = ModelCommon.GetValue(rs, atr); }
            // This is the last pair. The method returns nothing and does not report which
            // properties were skipped, so a caller that needs to know must compare the properties
            // before and after the call.
            atr = table.ContainsKey("HKSDIGERKDVTUTAR") ? table["HKSDIGERKDVTUTAR"] : null;
            if (UtiliyExtentions.isAssigned(atr) && cn.ContainsKey(atr.ColumnName)) { HKSDIGERKDVTUTAR = ModelCommon.GetValue(rs, atr); }
        }


        /// <summary>
        /// Plays the same role as the NetRS overload, but for a System.Data.DataRow and with a
        /// lighter guard. A property is read whenever table has an entry for it, and the row's
        /// columns are not checked first. How a column the row lacks is handled is therefore left
        /// to the DataRow form of ModelCommon.GetValue.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            // Does the same lazy build as the NetRS overload and writes the same static field, so
            // whichever overload runs first fills table for both.
            if (UtiliyExtentions.isNotAssigned(table)) { table = ModelCommon.GetClassAllProperty(this.GetType()); }
            // The indexer is reached only after ContainsKey, which avoids KeyNotFoundException.
            // Unlike the NetRS overload, the stored attribute is not null-checked here and is
            // passed straight to GetValue.
            if (table.ContainsKey("HKSKOMISYONORAN")) { HKSKOMISYONORAN = ModelCommon.GetValue(rs, table["HKSKOMISYONORAN"]); }
            if (table.ContainsKey("HKSKOMISYONKDVORAN")) { HKSKOMISYONKDVORAN = ModelCommon.GetValue(rs, table["HKSKOMISYONKDVORAN"]); }
            if (table.ContainsKey("HKSKOMISYONTUTAR")) { HKSKOMISYONTUTAR = ModelCommon.GetValue(rs, table["HKSKOMISYONTUTAR"]); }
            if (table.ContainsKey("HKSKOMISYONKDVTUTAR")) { HKSKOMISYONKDVTUTAR = ModelCommon.GetValue(rs, table["HKSKOMISYONKDVTUTAR"]); }
            if (table.ContainsKey("HKSNAVLUNORAN")) { HKSNAVLUNORAN = ModelCommon.GetValue(rs, table["HKSNAVLUNORAN"]); }
            if (table.ContainsKey("HKSNAVLUNKDVORAN")) { HKSNAVLUNKDVORAN = ModelCommon.GetValue(rs, table["HKSNAVLUNKDVORAN"]); }
            if (table.ContainsKey("HKSNAVLUNTUTAR")) { HKSNAVLUNTUTAR = ModelCommon.GetValue(rs, table["HKSNAVLUNTUTAR"]); }
            if (table.ContainsKey("HKSNAVLUNKDVTUTAR")) { HKSNAVLUNKDVTUTAR = ModelCommon.GetValue(rs, table["HKSNAVLUNKDVTUTAR"]); }
            if (table.ContainsKey("HKSHAMMALIYEORAN")) { HKSHAMMALIYEORAN = ModelCommon.GetValue(rs, table["HKSHAMMALIYEORAN"]); }
            if (table.ContainsKey("HKSHAMMALIYEKDVORAN")) { HKSHAMMALIYEKDVORAN = ModelCommon.GetValue(rs, table["HKSHAMMALIYEKDVORAN"]); }
            if (table.ContainsKey("HKSHAMMALIYETUTAR")) { HKSHAMMALIYETUTAR = ModelCommon.GetValue(rs, table["HKSHAMMALIYETUTAR"]); }
            if (table.ContainsKey("HKSHAMMALIYEKDVTUTAR")) { HKSHAMMALIYEKDVTUTAR = ModelCommon.GetValue(rs, table["HKSHAMMALIYEKDVTUTAR"]); }
            if (table.ContainsKey("HKSGELIRVERGORAN")) { HKSGELIRVERGORAN = ModelCommon.GetValue(rs, table["HKSGELIRVERGORAN"]); }
            if (table.ContainsKey("HKSGELIRVERKDVORAN")) { HKSGELIRVERKDVORAN = ModelCommon.GetValue(rs, table["HKSGELIRVERKDVORAN"]); }
            if (table.ContainsKey("HKSGELIRVERTUTAR")) { HKSGELIRVERTUTAR = ModelCommon.GetValue(rs, table["HKSGELIRVERTUTAR"]); }
            if (table.ContainsKey("HKSGELIRVERKDVTUTAR")) { HKSGELIRVERKDVTUTAR = ModelCommon.GetValue(rs, table["HKSGELIRVERKDVTUTAR"]); }
            if (table.ContainsKey("HKSBAGTEVGORAN")) { HKSBAGTEVGORAN = ModelCommon.GetValue(rs, table["HKSBAGTEVGORAN"]); }
            if (table.ContainsKey("HKSBAGTEVKDVORAN")) { HKSBAGTEVKDVORAN = ModelCommon.GetValue(rs, table["HKSBAGTEVKDVORAN"]); }
            if (table.ContainsKey("HKSBAGTEVTUTAR")) { HKSBAGTEVTUTAR = ModelCommon.GetValue(rs, table["HKSBAGTEVTUTAR"]); }
            if (table.ContainsKey("HKSBAGTEVKDVTUTAR")) { HKSBAGTEVKDVTUTAR = ModelCommon.GetValue(rs, table["HKSBAGTEVKDVTUTAR"]); }
            if (table.ContainsKey("HKSRUSUMORAN")) { HKSRUSUMORAN = ModelCommon.GetValue(rs, table["HKSRUSUMORAN"]); }
            if (table.ContainsKey("HKSRUSUMKDVORAN")) { HKSRUSUMKDVORAN = ModelCommon.GetValue(rs, table["HKSRUSUMKDVORAN"]); }
            if (table.ContainsKey("HKSRUSUMTUTAR")) { HKSRUSUMTUTAR = ModelCommon.GetValue(rs, table["HKSRUSUMTUTAR"]); }
            if (table.ContainsKey("HKSRUSUMKDVTUTAR")) { HKSRUSUMKDVTUTAR = ModelCommon.GetValue(rs, table["HKSRUSUMKDVTUTAR"]); }
            if (table.ContainsKey("HKSTICBORSASI")) { HKSTICBORSASI = ModelCommon.GetValue(rs, table["HKSTICBORSASI"]); }
            if (table.ContainsKey("HKSTICBORSASIKDVORAN")) { HKSTICBORSASIKDVORAN = ModelCommon.GetValue(rs, table["HKSTICBORSASIKDVORAN"]); }
            if (table.ContainsKey("HKSTICBORSASITUTAR")) { HKSTICBORSASITUTAR = ModelCommon.GetValue(rs, table["HKSTICBORSASITUTAR"]); }
            if (table.ContainsKey("HKSTICBORSASIKDVTUTAR")) { HKSTICBORSASIKDVTUTAR = ModelCommon.GetValue(rs, table["HKSTICBORSASIKDVTUTAR"]); }
            // As above, each line stands alone. A name missing from table leaves its property
            // unchanged, keeping any value set earlier by another ToJson overload or by
            // deserialization.
            if (table.ContainsKey("HKSMILLISAVUNMAFON")) { HKSMILLISAVUNMAFON = ModelCommon.GetValue(rs, table["HKSMILLISAVUNMAFON"]); }
            if (table.ContainsKey("HKSMILLISAVUNMAFONKDVORAN")) { HKSMILLISAVUNMAFONKDVORAN = ModelCommon.GetValue(rs, table["HKSMILLISAVUNMAFONKDVORAN"]); }
            if (table.ContainsKey("HKSMILLISAVUNMAFONTUTAR")) { HKSMILLISAVUNMAFONTUTAR = ModelCommon.GetValue(rs, table["HKSMILLISAVUNMAFONTUTAR"]); }
            if (table.ContainsKey("HKSMILLISAVUNMAFONKDVTUTAR")) { HKSMILLISAVUNMAFONKDVTUTAR = ModelCommon.GetValue(rs, table["HKSMILLISAVUNMAFONKDVTUTAR"]); }
            if (table.ContainsKey("HKSNAKLIYE")) { HKSNAKLIYE = ModelCommon.GetValue(rs, table["HKSNAKLIYE"]); }
            if (table.ContainsKey("HKSNAKLIYEKDVORAN")) { HKSNAKLIYEKDVORAN = ModelCommon.GetValue(rs, table["HKSNAKLIYEKDVORAN"]); }
            if (table.ContainsKey("HKSNAKLIYETUTAR")) { HKSNAKLIYETUTAR = ModelCommon.GetValue(rs, table["HKSNAKLIYETUTAR"]); }
            if (table.ContainsKey("HKSNAKLIYEKDVTUTAR")) { HKSNAKLIYEKDVTUTAR = ModelCommon.GetValue(rs, table["HKSNAKLIYEKDVTUTAR"]); }
            if (table.ContainsKey("HKSDIGERFON")) { HKSDIGERFON = ModelCommon.GetValue(rs, table["HKSDIGERFON"]); }
            if (table.ContainsKey("HKSDIGERKDVORAN")) { HKSDIGERKDVORAN = ModelCommon.GetValue(rs, table["HKSDIGERKDVORAN"]); }
            if (table.ContainsKey("HKSDIGERTUTAR")) { HKSDIGERTUTAR = ModelCommon.GetValue(rs, table["HKSDIGERTUTAR"]); }
            // This is the last property read. Meta has no line in this or any other overload, so
            // it is never filled from a row.
            if (table.ContainsKey("HKSDIGERKDVTUTAR")) { HKSDIGERKDVTUTAR = ModelCommon.GetValue(rs, table["HKSDIGERKDVTUTAR"]); }
        }

    }
}
