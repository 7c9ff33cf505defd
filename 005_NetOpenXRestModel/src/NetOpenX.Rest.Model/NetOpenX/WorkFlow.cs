/*
 * Maps a workflow record between three forms: the NetOpenX50.WFTObject COM object, a DataRow, and
 * this JSON-serialized model. ToJson(WFTObject) copies every field, and a failure while reading an
 * enum or date field leaves only that property null. ToCom copies back only the properties that
 * hold a value, so fields left out of the JSON keep their current COM values. ToJson(DataRow)
 * looks up columns through a reflection-built property map cached in a static field that all
 * instances share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// İş akışı kaydı (NetOpenX50.WFTObject)
    /// </summary>
    [JXCLass("TBLWFTRA", "IncKeyNo")]
    public partial class WorkFlow : IModel
    {
        /// <summary>
        /// Property map keyed by C# property name, such as "ModulNo" rather than "MODULNO"; it
        /// stays null until the first ToJson(DataRow) call fills it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Has no JXCLassProperty, so it is never read from a DataRow, and ToCom never writes it
        /// back; only ToJson(WFTObject) sets it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PATHKODU")]
        public string PATHKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUMARASI")]
        public int? ONAYNUMARASI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MODULNO")]
        public int? ModulNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROGRAMNO")]
        public int? ProgramNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DURUMU")]
        public JTIsAkisDurum? DURUMU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GIRISZAMANI")]
        public DateTime? GIRISZAMANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CIKISZAMANI")]
        public DateTime? CIKISZAMANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULLANICINO")]
        public int? KULLANICINO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAPKULLANICINO")]
        public int? KAPKULLANICINO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DBOPTYPE")]
        public JTIsAkisDBOpType? DBOPTYPE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ILKACIKLAMA")]
        public string ILKACIKLAMA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONCEKIINCKEYNO")]
        public int? ONCEKIINCKEYNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("WFONTABLES")]
        public string WFONTABLES { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("WFPROCESSTYPE")]
        public JTIsAkisIslemType? WFPROCESSTYPE { get; set; }

        /// <summary>
        /// Copies the fields in declaration order. The enum and date reads are wrapped so that an
        /// exception nulls only that property, while an exception on any other field still ends the
        /// whole mapping.
        /// </summary>
        public void ToJson(NetOpenX50.WFTObject dal)
        {
            Name = dal.Name;
            PATHKODU = dal.PATHKODU;
            ONAYNUMARASI = dal.ONAYNUMARASI;
            ModulNo = dal.ModulNo;
            ProgramNo = dal.ProgramNo;
            try
            {
                // The COM enum is converted with ToJEnum and then cast to the nullable model enum.
                // If either step throws, DURUMU becomes null.
                DURUMU = (JTIsAkisDurum?)(dal.DURUMU).ToJEnum();
            }
            catch
            {
                DURUMU = null;
            }
            try
            {
                // If the COM getter throws here, the time becomes null and the rest of the fields
                // are still copied.
                GIRISZAMANI = dal.GIRISZAMANI;
            }
            catch
            {
                GIRISZAMANI = null;
            }
            try
            {
                CIKISZAMANI = dal.CIKISZAMANI;
            }
            catch
            {
                CIKISZAMANI = null;
            }
            Aciklama = dal.Aciklama;
            KULLANICINO = dal.KULLANICINO;
            KAPKULLANICINO = dal.KAPKULLANICINO;
            try
            {
                DBOPTYPE = (JTIsAkisDBOpType?)(dal.DBOPTYPE).ToJEnum();
            }
            catch
            {
                DBOPTYPE = null;
            }
            ILKACIKLAMA = dal.ILKACIKLAMA;
            ONCEKIINCKEYNO = dal.ONCEKIINCKEYNO;
            WFONTABLES = dal.WFONTABLES;
            IncKeyNo = dal.IncKeyNo;
            try
            {
                WFPROCESSTYPE = (JTIsAkisIslemType?)(dal.WFPROCESSTYPE).ToJEnum();
            }
            catch
            {
                WFPROCESSTYPE = null;
            }
        }

        /// <summary>
        /// Each property is copied only when it has a value. Nullable values are tested with
        /// HasValue and strings with isAssigned, so a null in the model never clears an existing
        /// COM value.
        /// </summary>
        public void ToCom(ref NetOpenX50.WFTObject dal)
        {
            if (PATHKODU.isAssigned())
                dal.PATHKODU = PATHKODU;
            if (ONAYNUMARASI.HasValue)
                dal.ONAYNUMARASI = ONAYNUMARASI.Value;
            if (ModulNo.HasValue)
                dal.ModulNo = ModulNo.Value;
            if (ProgramNo.HasValue)
                dal.ProgramNo = ProgramNo.Value;
            // The reverse of the read in ToJson: the model enum goes through ToJEnum and is cast
            // to the COM enum type. The result depends on how ToJEnum maps the values.
            if (DURUMU.HasValue)
                dal.DURUMU = (NetOpenX50.TIsAkisDurum)(DURUMU.Value.ToJEnum());
            if (GIRISZAMANI.HasValue)
                dal.GIRISZAMANI = GIRISZAMANI.Value;
            if (CIKISZAMANI.HasValue)
                dal.CIKISZAMANI = CIKISZAMANI.Value;
            if (Aciklama.isAssigned())
                dal.Aciklama = Aciklama;
            if (KULLANICINO.HasValue)
                dal.KULLANICINO = KULLANICINO.Value;
            if (KAPKULLANICINO.HasValue)
                dal.KAPKULLANICINO = KAPKULLANICINO.Value;
            if (DBOPTYPE.HasValue)
                dal.DBOPTYPE = (NetOpenX50.TIsAkisDBOpType)(DBOPTYPE.Value.ToJEnum());
            if (ILKACIKLAMA.isAssigned())
                dal.ILKACIKLAMA = ILKACIKLAMA;
            if (ONCEKIINCKEYNO.HasValue)
                dal.ONCEKIINCKEYNO = ONCEKIINCKEYNO.Value;
            if (WFONTABLES.isAssigned())
                dal.WFONTABLES = WFONTABLES;
            // IncKeyNo is also written when it is present, so a caller that sends it sets the key
            // on the COM object.
            if (IncKeyNo.HasValue)
                dal.IncKeyNo = IncKeyNo.Value;
            if (WFPROCESSTYPE.HasValue)
                dal.WFPROCESSTYPE = (NetOpenX50.TIsAkisIslemType)(WFPROCESSTYPE.Value.ToJEnum());
        }

        /// <summary>
        /// Each property is set only when its name is a key in the map. Name has no attribute, so
        /// it never appears in the map and is not read. Properties whose key is absent keep their
        /// previous values.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The map is built on the first call and reused by every WorkFlow instance after that.
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();

            if (table.ContainsKey("PATHKODU"))
                PATHKODU = ModelCommon.GetValue(rs, table["PATHKODU"]);
            if (table.ContainsKey("ONAYNUMARASI"))
                ONAYNUMARASI = ModelCommon.GetValue(rs, table["ONAYNUMARASI"]);
            if (table.ContainsKey("ModulNo"))
                ModulNo = ModelCommon.GetValue(rs, table["ModulNo"]);
            if (table.ContainsKey("ProgramNo"))
                ProgramNo = ModelCommon.GetValue(rs, table["ProgramNo"]);
            // The column value is cast to string before it is parsed by JTIsAkisDurumValue. The
            // cast works for a string or null, but any other type throws InvalidCastException,
            // which this method does not catch.
            if (table.ContainsKey("DURUMU"))
                DURUMU = ModelExtentions.JTIsAkisDurumValue((string)ModelCommon.GetValue(rs, table["DURUMU"]));
            if (table.ContainsKey("GIRISZAMANI"))
            {
                // Only the two date columns are guarded. A failing read or conversion nulls the
                // time instead of ending the method.
                try
                {
                    GIRISZAMANI = ModelCommon.GetValue(rs, table["GIRISZAMANI"]);
                }
                catch
                {
                    GIRISZAMANI = null;
                }
            }
            if (table.ContainsKey("CIKISZAMANI"))
            {
                try
                {
                    CIKISZAMANI = ModelCommon.GetValue(rs, table["CIKISZAMANI"]);
                }
                catch
                {
                    CIKISZAMANI = null;
                }
            }
            if (table.ContainsKey("Aciklama"))
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            if (table.ContainsKey("KULLANICINO"))
                KULLANICINO = ModelCommon.GetValue(rs, table["KULLANICINO"]);
            if (table.ContainsKey("KAPKULLANICINO"))
                KAPKULLANICINO = ModelCommon.GetValue(rs, table["KAPKULLANICINO"]);
            // Parsed the same way as DURUMU, so the column must hold a string or null.
            if (table.ContainsKey("DBOPTYPE"))
                DBOPTYPE = ModelExtentions.JTIsAkisDBOpTypeValue((string)ModelCommon.GetValue(rs, table["DBOPTYPE"]));
            if (table.ContainsKey("ILKACIKLAMA"))
                ILKACIKLAMA = ModelCommon.GetValue(rs, table["ILKACIKLAMA"]);
            if (table.ContainsKey("ONCEKIINCKEYNO"))
                ONCEKIINCKEYNO = ModelCommon.GetValue(rs, table["ONCEKIINCKEYNO"]);
            if (table.ContainsKey("WFONTABLES"))
                WFONTABLES = ModelCommon.GetValue(rs, table["WFONTABLES"]);
            if (table.ContainsKey("IncKeyNo"))
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            // The last mapped column. It is parsed through JTIsAkisIslemTypeValue with the same
            // string-cast rule as the other enum columns.
            if (table.ContainsKey("WFPROCESSTYPE"))
                WFPROCESSTYPE = ModelExtentions.JTIsAkisIslemTypeValue((string)ModelCommon.GetValue(rs, table["WFPROCESSTYPE"]));
        }
    }
}
