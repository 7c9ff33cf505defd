/*
 * Copies the e-waybill extra fields (PLAKA, the TASIYICI group, three SOFOR groups, DORSEPLAKA1-3
 * and the MATBU fields) between this model, a NetOpenX50.EIrsEkBilgi COM object and a TBLEIRSEK
 * DataRow. ToCom writes only the members that are set, while both ToJson overloads overwrite every
 * member. The DataRow reader takes its column list from TableColumns, which is cached in a static
 * table on first use, because these properties carry no JXCLassProperty attributes. Dates get
 * special handling: a read that throws yields null, and a COM write that throws sets the model's
 * own value to DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class EWaybillInfo
    {
        /// <summary>
        /// Shared by all instances. It stays null until the first ToJson(DataRow) call fills it
        /// from TableColumns, and it is not rebuilt afterwards.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// TBLEIRSEK kolonları. Özelliklerde [JXCLassProperty] olmadığından kolonlar burada verilir;
        /// kolon adları özellik adlarıyla aynıdır.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> TableColumns()
        {
            // Each call returns a new dictionary of 26 entries, pairing a column name with the CLR
            // type it is read as. All entries are strings except SEVKTAR and MATBUTARIH
            // (DateTime?) and MATBUKULLANILSIN (bool?). A new column needs an entry here, a
            // property and a block in ToJson(DataRow); without all three it is not read from the
            // row.
            return new Dictionary<string, JXCLassPropertyAttribute>
            {
                { "PLAKA", new JXCLassPropertyAttribute("PLAKA") { PropertyType = typeof(string) } },
                { "TASIYICIVKN", new JXCLassPropertyAttribute("TASIYICIVKN") { PropertyType = typeof(string) } },
                { "TASIYICIADI", new JXCLassPropertyAttribute("TASIYICIADI") { PropertyType = typeof(string) } },
                { "TASIYICIILCE", new JXCLassPropertyAttribute("TASIYICIILCE") { PropertyType = typeof(string) } },
                { "TASIYICIIL", new JXCLassPropertyAttribute("TASIYICIIL") { PropertyType = typeof(string) } },
                { "TASIYICIULKE", new JXCLassPropertyAttribute("TASIYICIULKE") { PropertyType = typeof(string) } },
                { "TASIYICIPOSTAKODU", new JXCLassPropertyAttribute("TASIYICIPOSTAKODU") { PropertyType = typeof(string) } },
                { "SOFOR1ADI", new JXCLassPropertyAttribute("SOFOR1ADI") { PropertyType = typeof(string) } },
                { "SOFOR1SOYADI", new JXCLassPropertyAttribute("SOFOR1SOYADI") { PropertyType = typeof(string) } },
                { "SOFOR1ACIKLAMA", new JXCLassPropertyAttribute("SOFOR1ACIKLAMA") { PropertyType = typeof(string) } },
                { "SOFOR1TCKN", new JXCLassPropertyAttribute("SOFOR1TCKN") { PropertyType = typeof(string) } },
                { "SOFOR2ADI", new JXCLassPropertyAttribute("SOFOR2ADI") { PropertyType = typeof(string) } },
                { "SOFOR2SOYADI", new JXCLassPropertyAttribute("SOFOR2SOYADI") { PropertyType = typeof(string) } },
                { "SOFOR2ACIKLAMA", new JXCLassPropertyAttribute("SOFOR2ACIKLAMA") { PropertyType = typeof(string) } },
                { "SOFOR2TCKN", new JXCLassPropertyAttribute("SOFOR2TCKN") { PropertyType = typeof(string) } },
                { "SOFOR3ADI", new JXCLassPropertyAttribute("SOFOR3ADI") { PropertyType = typeof(string) } },
                { "SOFOR3SOYADI", new JXCLassPropertyAttribute("SOFOR3SOYADI") { PropertyType = typeof(string) } },
                { "SOFOR3ACIKLAMA", new JXCLassPropertyAttribute("SOFOR3ACIKLAMA") { PropertyType = typeof(string) } },
                { "SOFOR3TCKN", new JXCLassPropertyAttribute("SOFOR3TCKN") { PropertyType = typeof(string) } },
                { "SEVKTAR", new JXCLassPropertyAttribute("SEVKTAR") { PropertyType = typeof(DateTime?) } },
                { "DORSEPLAKA1", new JXCLassPropertyAttribute("DORSEPLAKA1") { PropertyType = typeof(string) } },
                { "DORSEPLAKA2", new JXCLassPropertyAttribute("DORSEPLAKA2") { PropertyType = typeof(string) } },
                { "DORSEPLAKA3", new JXCLassPropertyAttribute("DORSEPLAKA3") { PropertyType = typeof(string) } },
                { "MATBUNO", new JXCLassPropertyAttribute("MATBUNO") { PropertyType = typeof(string) } },
                { "MATBUTARIH", new JXCLassPropertyAttribute("MATBUTARIH") { PropertyType = typeof(DateTime?) } },
                { "MATBUKULLANILSIN", new JXCLassPropertyAttribute("MATBUKULLANILSIN") { PropertyType = typeof(bool?) } }
            };
        }

        /// <summary>
        /// e-İrsaliye ek bilgilerini NetOpenX50.EIrsEkBilgi nesnesine yazar.
        /// </summary>
        public void ToCom(ref NetOpenX50.EIrsEkBilgi dal)
        {
            // Each string is copied only when isAssigned accepts it, so a field absent from the
            // request keeps dal's existing value. The same pattern repeats for every string member
            // below.
            if (PLAKA.isAssigned())
            {
                dal.PLAKA = PLAKA;
            }
            if (TASIYICIVKN.isAssigned())
            {
                dal.TASIYICIVKN = TASIYICIVKN;
            }
            if (TASIYICIADI.isAssigned())
            {
                dal.TASIYICIADI = TASIYICIADI;
            }
            if (TASIYICIILCE.isAssigned())
            {
                dal.TASIYICIILCE = TASIYICIILCE;
            }
            if (TASIYICIIL.isAssigned())
            {
                dal.TASIYICIIL = TASIYICIIL;
            }
            if (TASIYICIULKE.isAssigned())
            {
                dal.TASIYICIULKE = TASIYICIULKE;
            }
            if (TASIYICIPOSTAKODU.isAssigned())
            {
                dal.TASIYICIPOSTAKODU = TASIYICIPOSTAKODU;
            }
            if (SOFOR1ADI.isAssigned())
            {
                dal.SOFOR1ADI = SOFOR1ADI;
            }
            if (SOFOR1SOYADI.isAssigned())
            {
                dal.SOFOR1SOYADI = SOFOR1SOYADI;
            }
            if (SOFOR1ACIKLAMA.isAssigned())
            {
                dal.SOFOR1ACIKLAMA = SOFOR1ACIKLAMA;
            }
            if (SOFOR1TCKN.isAssigned())
            {
                dal.SOFOR1TCKN = SOFOR1TCKN;
            }
            if (SOFOR2ADI.isAssigned())
            {
                dal.SOFOR2ADI = SOFOR2ADI;
            }
            if (SOFOR2SOYADI.isAssigned())
            {
                dal.SOFOR2SOYADI = SOFOR2SOYADI;
            }
            if (SOFOR2ACIKLAMA.isAssigned())
            {
                dal.SOFOR2ACIKLAMA = SOFOR2ACIKLAMA;
            }
            if (SOFOR2TCKN.isAssigned())
            {
                dal.SOFOR2TCKN = SOFOR2TCKN;
            }
            if (SOFOR3ADI.isAssigned())
            {
                dal.SOFOR3ADI = SOFOR3ADI;
            }
            if (SOFOR3SOYADI.isAssigned())
            {
                dal.SOFOR3SOYADI = SOFOR3SOYADI;
            }
            if (SOFOR3ACIKLAMA.isAssigned())
            {
                dal.SOFOR3ACIKLAMA = SOFOR3ACIKLAMA;
            }
            if (SOFOR3TCKN.isAssigned())
            {
                dal.SOFOR3TCKN = SOFOR3TCKN;
            }
            // Dates are guarded by HasValue instead, so null skips the write and any real value is
            // sent.
            if (SEVKTAR.HasValue)
            {
                try
                {
                    dal.SEVKTAR = SEVKTAR.Value;
                }
                catch
                {
                    // The setter's exception is swallowed. The model's SEVKTAR, not dal's, is set
                    // to DateTime.MinValue, so after ToCom the caller sees MinValue where the
                    // rejected date was, and the remaining fields are still written.
                    SEVKTAR = DateTime.MinValue;
                }
            }
            if (DORSEPLAKA1.isAssigned())
            {
                dal.DORSEPLAKA1 = DORSEPLAKA1;
            }
            if (DORSEPLAKA2.isAssigned())
            {
                dal.DORSEPLAKA2 = DORSEPLAKA2;
            }
            if (DORSEPLAKA3.isAssigned())
            {
                dal.DORSEPLAKA3 = DORSEPLAKA3;
            }
            if (MATBUNO.isAssigned())
            {
                dal.MATBUNO = MATBUNO;
            }
            // Handled the same way as SEVKTAR: a MATBUTARIH that the setter rejects leaves dal
            // without it and sets the model's MATBUTARIH to DateTime.MinValue.
            if (MATBUTARIH.HasValue)
            {
                try
                {
                    dal.MATBUTARIH = MATBUTARIH.Value;
                }
                catch
                {
                    MATBUTARIH = DateTime.MinValue;
                }
            }
            // false is still written, since only null skips the assignment.
            if (MATBUKULLANILSIN.HasValue)
            {
                dal.MATBUKULLANILSIN = MATBUKULLANILSIN.Value;
            }
        }

        /// <summary>
        /// TBLEIRSEK satırını okur.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The column table is built lazily on the first call, and later calls reuse the same
            // dictionary.
            if (table.isNotAssigned())
            {
                table = TableColumns();
            }
            // With the table built by TableColumns, every key checked below is present, so these
            // guards pass. Each GetValue result is assigned straight to its property, overwriting
            // any value set earlier.
            if (table.ContainsKey("PLAKA"))
            {
                PLAKA = ModelCommon.GetValue(rs, table["PLAKA"]);
            }
            if (table.ContainsKey("TASIYICIVKN"))
            {
                TASIYICIVKN = ModelCommon.GetValue(rs, table["TASIYICIVKN"]);
            }
            if (table.ContainsKey("TASIYICIADI"))
            {
                TASIYICIADI = ModelCommon.GetValue(rs, table["TASIYICIADI"]);
            }
            if (table.ContainsKey("TASIYICIILCE"))
            {
                TASIYICIILCE = ModelCommon.GetValue(rs, table["TASIYICIILCE"]);
            }
            if (table.ContainsKey("TASIYICIIL"))
            {
                TASIYICIIL = ModelCommon.GetValue(rs, table["TASIYICIIL"]);
            }
            if (table.ContainsKey("TASIYICIULKE"))
            {
                TASIYICIULKE = ModelCommon.GetValue(rs, table["TASIYICIULKE"]);
            }
            if (table.ContainsKey("TASIYICIPOSTAKODU"))
            {
                TASIYICIPOSTAKODU = ModelCommon.GetValue(rs, table["TASIYICIPOSTAKODU"]);
            }
            if (table.ContainsKey("SOFOR1ADI"))
            {
                SOFOR1ADI = ModelCommon.GetValue(rs, table["SOFOR1ADI"]);
            }
            if (table.ContainsKey("SOFOR1SOYADI"))
            {
                SOFOR1SOYADI = ModelCommon.GetValue(rs, table["SOFOR1SOYADI"]);
            }
            if (table.ContainsKey("SOFOR1ACIKLAMA"))
            {
                SOFOR1ACIKLAMA = ModelCommon.GetValue(rs, table["SOFOR1ACIKLAMA"]);
            }
            if (table.ContainsKey("SOFOR1TCKN"))
            {
                SOFOR1TCKN = ModelCommon.GetValue(rs, table["SOFOR1TCKN"]);
            }
            if (table.ContainsKey("SOFOR2ADI"))
            {
                SOFOR2ADI = ModelCommon.GetValue(rs, table["SOFOR2ADI"]);
            }
            if (table.ContainsKey("SOFOR2SOYADI"))
            {
                SOFOR2SOYADI = ModelCommon.GetValue(rs, table["SOFOR2SOYADI"]);
            }
            if (table.ContainsKey("SOFOR2ACIKLAMA"))
            {
                SOFOR2ACIKLAMA = ModelCommon.GetValue(rs, table["SOFOR2ACIKLAMA"]);
            }
            if (table.ContainsKey("SOFOR2TCKN"))
            {
                SOFOR2TCKN = ModelCommon.GetValue(rs, table["SOFOR2TCKN"]);
            }
            if (table.ContainsKey("SOFOR3ADI"))
            {
                SOFOR3ADI = ModelCommon.GetValue(rs, table["SOFOR3ADI"]);
            }
            if (table.ContainsKey("SOFOR3SOYADI"))
            {
                SOFOR3SOYADI = ModelCommon.GetValue(rs, table["SOFOR3SOYADI"]);
            }
            if (table.ContainsKey("SOFOR3ACIKLAMA"))
            {
                SOFOR3ACIKLAMA = ModelCommon.GetValue(rs, table["SOFOR3ACIKLAMA"]);
            }
            if (table.ContainsKey("SOFOR3TCKN"))
            {
                SOFOR3TCKN = ModelCommon.GetValue(rs, table["SOFOR3TCKN"]);
            }
            // The date read is wrapped: if reading or assigning the value throws, SEVKTAR becomes
            // null and the rest of the row is still read.
            if (table.ContainsKey("SEVKTAR"))
            {
                try
                {
                    SEVKTAR = ModelCommon.GetValue(rs, table["SEVKTAR"]);
                }
                catch
                {
                    SEVKTAR = null;
                }
            }
            if (table.ContainsKey("DORSEPLAKA1"))
            {
                DORSEPLAKA1 = ModelCommon.GetValue(rs, table["DORSEPLAKA1"]);
            }
            if (table.ContainsKey("DORSEPLAKA2"))
            {
                DORSEPLAKA2 = ModelCommon.GetValue(rs, table["DORSEPLAKA2"]);
            }
            if (table.ContainsKey("DORSEPLAKA3"))
            {
                DORSEPLAKA3 = ModelCommon.GetValue(rs, table["DORSEPLAKA3"]);
            }
            if (table.ContainsKey("MATBUNO"))
            {
                MATBUNO = ModelCommon.GetValue(rs, table["MATBUNO"]);
            }
            // Same wrapping as SEVKTAR, so a MATBUTARIH that cannot be read becomes null.
            if (table.ContainsKey("MATBUTARIH"))
            {
                try
                {
                    MATBUTARIH = ModelCommon.GetValue(rs, table["MATBUTARIH"]);
                }
                catch
                {
                    MATBUTARIH = null;
                }
            }
            // MATBUKULLANILSIN has no try/catch. An exception here reaches the caller after every
            // other field has already been set, because this is the last read.
            if (table.ContainsKey("MATBUKULLANILSIN"))
            {
                MATBUKULLANILSIN = ModelCommon.GetValue(rs, table["MATBUKULLANILSIN"]);
            }
        }

        /// <summary>
        /// e-İrsaliye ek bilgilerini NetOpenX50.EIrsEkBilgi nesnesinden okur.
        /// </summary>
        public void ToJson(NetOpenX50.EIrsEkBilgi dal)
        {
            // Reads every member unconditionally, with no isAssigned check as in ToCom, so
            // whatever dal returns replaces what the model held.
            PLAKA = dal.PLAKA;
            TASIYICIVKN = dal.TASIYICIVKN;
            TASIYICIADI = dal.TASIYICIADI;
            TASIYICIILCE = dal.TASIYICIILCE;
            TASIYICIIL = dal.TASIYICIIL;
            TASIYICIULKE = dal.TASIYICIULKE;
            TASIYICIPOSTAKODU = dal.TASIYICIPOSTAKODU;
            SOFOR1ADI = dal.SOFOR1ADI;
            SOFOR1SOYADI = dal.SOFOR1SOYADI;
            SOFOR1ACIKLAMA = dal.SOFOR1ACIKLAMA;
            SOFOR1TCKN = dal.SOFOR1TCKN;
            SOFOR2ADI = dal.SOFOR2ADI;
            SOFOR2SOYADI = dal.SOFOR2SOYADI;
            SOFOR2ACIKLAMA = dal.SOFOR2ACIKLAMA;
            SOFOR2TCKN = dal.SOFOR2TCKN;
            SOFOR3ADI = dal.SOFOR3ADI;
            SOFOR3SOYADI = dal.SOFOR3SOYADI;
            SOFOR3ACIKLAMA = dal.SOFOR3ACIKLAMA;
            SOFOR3TCKN = dal.SOFOR3TCKN;
            // The date getter is wrapped so that a COM read that throws yields null and the
            // remaining fields are still copied.
            try
            {
                SEVKTAR = dal.SEVKTAR;
            }
            catch
            {
                SEVKTAR = null;
            }
            DORSEPLAKA1 = dal.DORSEPLAKA1;
            DORSEPLAKA2 = dal.DORSEPLAKA2;
            DORSEPLAKA3 = dal.DORSEPLAKA3;
            MATBUNO = dal.MATBUNO;
            // Same wrapping for MATBUTARIH.
            try
            {
                MATBUTARIH = dal.MATBUTARIH;
            }
            catch
            {
                MATBUTARIH = null;
            }
            // This getter is not wrapped, so an exception from it reaches the caller; every other
            // member has been copied by then.
            MATBUKULLANILSIN = dal.MATBUKULLANILSIN;
        }
    }
}
