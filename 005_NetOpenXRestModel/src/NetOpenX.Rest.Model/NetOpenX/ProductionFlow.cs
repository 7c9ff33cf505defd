/*
 * Converts a production flow record (NetOpenX50.UAK) between JSON, the COM object and a UAKMAS row
 * keyed by IncKeyNo. ToJson(dal) copies every scalar field out of COM, wrapping the two dates and
 * the two unit enums in try/catch so that one unreadable value becomes null instead of aborting
 * the copy. ToCom writes back only provided values and never writes IncKeyNo or
 * UAKKaynakListCount. ToJson(DataRow) reads columns through a static map built on first use, with
 * the same date guards and string-based conversion of the unit enums. None of the three methods
 * fills ResourceList, ShrinkageDetailList or UAKKaynakLists.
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
    /// Üretim akış kontrol kaydı (NetOpenX50.UAK)
    /// </summary>
    [JXCLass("UAKMAS", "IncKeyNo")]
    public partial class ProductionFlow : IModel
    {
        /// <summary>
        /// Map from property name to JXCLassPropertyAttribute, shared by all instances. It stays
        /// null until the first ToJson(DataRow) call builds it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// ResourceList, ShrinkageDetailList and UAKKaynakLists exist only in JSON; none of the
        /// conversions here reads or writes them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionFlowResource> ResourceList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }

        /// <summary>
        /// Strings such as IsEmriNo are written to COM only when isAssigned() holds, so leaving
        /// them out of the JSON keeps the COM value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISEMRINO")]
        public string IsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CONFSIRANO")]
        public string CONFSIRANO { get; set; }

        /// <summary>
        /// IncKeyNo is the row key named in the class attribute. It is copied from COM and from
        /// rows, but ToCom never writes it, so a value sent by a client does not reach dal.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOKKODU")]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPKODU")]
        public string OpKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIRANO")]
        public string OPSIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISTASYONKODU")]
        public string IstasyonKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIMULTANEOPR")]
        public double? SIMULTANEOPR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MRPMAKINENO")]
        public int? MRPMAKINENO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MRPISCINO")]
        public int? MRPISCINO { get; set; }

        /// <summary>
        /// BASLANGICTARIH and BITISTARIHSAAT are the only fields guarded by try/catch when read
        /// from COM or from rows; on failure they read as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BASLANGICTARIH")]
        public DateTime? BASLANGICTARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BASLANGICVARDIYA")]
        public int? BASLANGICVARDIYA { get; set; }

        /// <summary>
        /// SURE is double? and SURETIPI is int?; they are copied and written independently of each
        /// other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SURE")]
        public double? SURE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SURETIPI")]
        public int? SURETIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BITISTARIHSAAT")]
        public DateTime? BITISTARIHSAAT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AKTIVITEKODU")]
        public string AKTIVITEKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ARIZAKODU")]
        public string ARIZAKODU { get; set; }

        /// <summary>
        /// ISLENDI and BASLADI_BITMEDI are bool?, so false is serialized and written, while null is
        /// skipped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLENDI")]
        public bool? ISLENDI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETILENMIKTAR")]
        public double? URETILENMIKTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIREMIKTAR")]
        public double? FIREMIKTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJEKODU")]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REVNO")]
        public string RevNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERILOTNO")]
        public string SERILOTNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("USKDEPOKODU")]
        public int? USKDEPOKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIK1")]
        public string ACIK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIK2")]
        public string ACIK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIK3")]
        public string ACIK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIK4")]
        public string ACIK4 { get; set; }

        /// <summary>
        /// STOKURS_INCKEYNO is a string, unlike the int? IncKeyNo, and ToCom does write it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOKURS_INCKEYNO")]
        public string STOKURS_INCKEYNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPR_KAYNAK_VIEW")]
        public string OPR_KAYNAK_VIEW { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BASLADI_BITMEDI")]
        public bool? BASLADI_BITMEDI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBISEMRI_NO")]
        public string SUBISEMRI_NO { get; set; }

        /// <summary>
        /// UAKKaynakListCount has no column attribute and is filled only from COM; ToCom ignores
        /// it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UAKKaynakListCount { get; set; }

        /// <summary>
        /// OLCUBRMIKTAR and OLCUBRFIRE are JTOlcuBr? here but NetOpenX50.TOlcuBr on the COM side.
        /// ToJEnum converts them in each direction, and rows supply them as text converted by
        /// JTOlcuBrValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCUBRMIKTAR")]
        public JTOlcuBr? OLCUBRMIKTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCUBRFIRE")]
        public JTOlcuBr? OLCUBRFIRE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionFlowResource> UAKKaynakLists { get; set; }

        /// <summary>
        /// dal must not be null. Plain assignments that throw are not caught, so only
        /// BASLANGICTARIH, BITISTARIHSAAT and the two unit enums can fail without stopping the
        /// copy.
        /// </summary>
        public void ToJson(NetOpenX50.UAK dal)
        {
            IsEmriNo = dal.IsEmriNo;
            CONFSIRANO = dal.CONFSIRANO;
            IncKeyNo = dal.IncKeyNo;
            StokKodu = dal.StokKodu;
            OpKodu = dal.OpKodu;
            OPSIRANO = dal.OPSIRANO;
            IstasyonKodu = dal.IstasyonKodu;
            SIMULTANEOPR = dal.SIMULTANEOPR;
            MRPMAKINENO = dal.MRPMAKINENO;
            MRPISCINO = dal.MRPISCINO;
            // If reading the start date from COM throws, the field becomes null and the remaining
            // fields are still copied; fields assigned above keep their new values either way.
            try
            {
                BASLANGICTARIH = dal.BASLANGICTARIH;
            }
            catch
            {
                BASLANGICTARIH = null;
            }
            BASLANGICVARDIYA = dal.BASLANGICVARDIYA;
            SURE = dal.SURE;
            SURETIPI = dal.SURETIPI;
            // The end date is guarded the same way: any exception yields null.
            try
            {
                BITISTARIHSAAT = dal.BITISTARIHSAAT;
            }
            catch
            {
                BITISTARIHSAAT = null;
            }
            AKTIVITEKODU = dal.AKTIVITEKODU;
            ARIZAKODU = dal.ARIZAKODU;
            ISLENDI = dal.ISLENDI;
            URETILENMIKTAR = dal.URETILENMIKTAR;
            FIREMIKTAR = dal.FIREMIKTAR;
            ProjeKodu = dal.ProjeKodu;
            RevNo = dal.RevNo;
            SERILOTNO = dal.SERILOTNO;
            USKDEPOKODU = dal.USKDEPOKODU;
            ACIK1 = dal.ACIK1;
            ACIK2 = dal.ACIK2;
            ACIK3 = dal.ACIK3;
            ACIK4 = dal.ACIK4;
            STOKURS_INCKEYNO = dal.STOKURS_INCKEYNO;
            YapKod = dal.YapKod;
            OPR_KAYNAK_VIEW = dal.OPR_KAYNAK_VIEW;
            BASLADI_BITMEDI = dal.BASLADI_BITMEDI;
            SUBISEMRI_NO = dal.SUBISEMRI_NO;
            // UAKKaynakListCount is read here even though UAKKaynakLists itself is not filled.
            UAKKaynakListCount = dal.UAKKaynakListCount;
            // Maps the COM TOlcuBr value to the JSON enum. If ToJEnum or the cast throws, the
            // property becomes null instead of failing the whole conversion.
            try
            {
                OLCUBRMIKTAR = (JTOlcuBr?)(dal.OLCUBRMIKTAR).ToJEnum();
            }
            catch
            {
                OLCUBRMIKTAR = null;
            }
            // Same fallback to null for OLCUBRFIRE.
            try
            {
                OLCUBRFIRE = (JTOlcuBr?)(dal.OLCUBRFIRE).ToJEnum();
            }
            catch
            {
                OLCUBRFIRE = null;
            }
        }

        /// <summary>
        /// Writes strings only when isAssigned() holds and nullable values only when HasValue is
        /// true, so a partial JSON body changes only the fields it carries. For example, a body
        /// holding just {"SURE": 2.5} sets dal.SURE to 2.5 and leaves every other COM field as it
        /// was.
        /// </summary>
        public void ToCom(ref NetOpenX50.UAK dal)
        {
            if (IsEmriNo.isAssigned())
                dal.IsEmriNo = IsEmriNo;
            if (CONFSIRANO.isAssigned())
                dal.CONFSIRANO = CONFSIRANO;
            if (StokKodu.isAssigned())
                dal.StokKodu = StokKodu;
            if (OpKodu.isAssigned())
                dal.OpKodu = OpKodu;
            if (OPSIRANO.isAssigned())
                dal.OPSIRANO = OPSIRANO;
            if (IstasyonKodu.isAssigned())
                dal.IstasyonKodu = IstasyonKodu;
            // SIMULTANEOPR and the other numeric fields are checked with HasValue, so 0 counts as
            // a real value and is written.
            if (SIMULTANEOPR.HasValue)
                dal.SIMULTANEOPR = SIMULTANEOPR.Value;
            if (MRPMAKINENO.HasValue)
                dal.MRPMAKINENO = MRPMAKINENO.Value;
            if (MRPISCINO.HasValue)
                dal.MRPISCINO = MRPISCINO.Value;
            // Dates are written only when present; a null BASLANGICTARIH or BITISTARIHSAAT never
            // clears the COM date.
            if (BASLANGICTARIH.HasValue)
                dal.BASLANGICTARIH = BASLANGICTARIH.Value;
            if (BASLANGICVARDIYA.HasValue)
                dal.BASLANGICVARDIYA = BASLANGICVARDIYA.Value;
            if (SURE.HasValue)
                dal.SURE = SURE.Value;
            if (SURETIPI.HasValue)
                dal.SURETIPI = SURETIPI.Value;
            if (BITISTARIHSAAT.HasValue)
                dal.BITISTARIHSAAT = BITISTARIHSAAT.Value;
            if (AKTIVITEKODU.isAssigned())
                dal.AKTIVITEKODU = AKTIVITEKODU;
            if (ARIZAKODU.isAssigned())
                dal.ARIZAKODU = ARIZAKODU;
            // ISLENDI = false is written because HasValue is true; only null skips it.
            if (ISLENDI.HasValue)
                dal.ISLENDI = ISLENDI.Value;
            if (URETILENMIKTAR.HasValue)
                dal.URETILENMIKTAR = URETILENMIKTAR.Value;
            if (FIREMIKTAR.HasValue)
                dal.FIREMIKTAR = FIREMIKTAR.Value;
            if (ProjeKodu.isAssigned())
                dal.ProjeKodu = ProjeKodu;
            if (RevNo.isAssigned())
                dal.RevNo = RevNo;
            if (SERILOTNO.isAssigned())
                dal.SERILOTNO = SERILOTNO;
            if (USKDEPOKODU.HasValue)
                dal.USKDEPOKODU = USKDEPOKODU.Value;
            if (ACIK1.isAssigned())
                dal.ACIK1 = ACIK1;
            if (ACIK2.isAssigned())
                dal.ACIK2 = ACIK2;
            if (ACIK3.isAssigned())
                dal.ACIK3 = ACIK3;
            if (ACIK4.isAssigned())
                dal.ACIK4 = ACIK4;
            // STOKURS_INCKEYNO is written as text and is separate from IncKeyNo, which ToCom
            // leaves alone.
            if (STOKURS_INCKEYNO.isAssigned())
                dal.STOKURS_INCKEYNO = STOKURS_INCKEYNO;
            if (YapKod.isAssigned())
                dal.YapKod = YapKod;
            if (OPR_KAYNAK_VIEW.isAssigned())
                dal.OPR_KAYNAK_VIEW = OPR_KAYNAK_VIEW;
            if (BASLADI_BITMEDI.HasValue)
                dal.BASLADI_BITMEDI = BASLADI_BITMEDI.Value;
            if (SUBISEMRI_NO.isAssigned())
                dal.SUBISEMRI_NO = SUBISEMRI_NO;
            // The JSON enum is converted back with ToJEnum and cast to NetOpenX50.TOlcuBr. There
            // is no try/catch here, so a failed conversion throws out of ToCom after the earlier
            // fields have already been written to dal.
            if (OLCUBRMIKTAR.HasValue)
                dal.OLCUBRMIKTAR = (NetOpenX50.TOlcuBr)(OLCUBRMIKTAR.Value.ToJEnum());
            if (OLCUBRFIRE.HasValue)
                dal.OLCUBRFIRE = (NetOpenX50.TOlcuBr)(OLCUBRFIRE.Value.ToJEnum());
        }

        /// <summary>
        /// Fills properties from one row. A property whose name is missing from the map keeps its
        /// previous value, so an instance reused across rows can carry values over.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Builds the static map once; every later call on any instance reuses it.
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();

            // Each value is read only if the map holds the property name, and GetValue's result is
            // assigned straight to the typed property.
            if (table.ContainsKey("IsEmriNo"))
                IsEmriNo = ModelCommon.GetValue(rs, table["IsEmriNo"]);
            if (table.ContainsKey("CONFSIRANO"))
                CONFSIRANO = ModelCommon.GetValue(rs, table["CONFSIRANO"]);
            // The map is looked up by property name, which need not match the column: IncKeyNo is
            // the key, while INCKEYNO is the attribute's column.
            if (table.ContainsKey("IncKeyNo"))
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            if (table.ContainsKey("StokKodu"))
                StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            if (table.ContainsKey("OpKodu"))
                OpKodu = ModelCommon.GetValue(rs, table["OpKodu"]);
            if (table.ContainsKey("OPSIRANO"))
                OPSIRANO = ModelCommon.GetValue(rs, table["OPSIRANO"]);
            if (table.ContainsKey("IstasyonKodu"))
                IstasyonKodu = ModelCommon.GetValue(rs, table["IstasyonKodu"]);
            if (table.ContainsKey("SIMULTANEOPR"))
                SIMULTANEOPR = ModelCommon.GetValue(rs, table["SIMULTANEOPR"]);
            if (table.ContainsKey("MRPMAKINENO"))
                MRPMAKINENO = ModelCommon.GetValue(rs, table["MRPMAKINENO"]);
            if (table.ContainsKey("MRPISCINO"))
                MRPISCINO = ModelCommon.GetValue(rs, table["MRPISCINO"]);
            // If reading or converting the start date throws, the property becomes null and the
            // remaining columns still load.
            if (table.ContainsKey("BASLANGICTARIH"))
            {
                try
                {
                    BASLANGICTARIH = ModelCommon.GetValue(rs, table["BASLANGICTARIH"]);
                }
                catch
                {
                    BASLANGICTARIH = null;
                }
            }
            if (table.ContainsKey("BASLANGICVARDIYA"))
                BASLANGICVARDIYA = ModelCommon.GetValue(rs, table["BASLANGICVARDIYA"]);
            if (table.ContainsKey("SURE"))
                SURE = ModelCommon.GetValue(rs, table["SURE"]);
            if (table.ContainsKey("SURETIPI"))
                SURETIPI = ModelCommon.GetValue(rs, table["SURETIPI"]);
            // Same null fallback for the end date. Other columns have no such guard, so a failing
            // conversion there stops the method.
            if (table.ContainsKey("BITISTARIHSAAT"))
            {
                try
                {
                    BITISTARIHSAAT = ModelCommon.GetValue(rs, table["BITISTARIHSAAT"]);
                }
                catch
                {
                    BITISTARIHSAAT = null;
                }
            }
            if (table.ContainsKey("AKTIVITEKODU"))
                AKTIVITEKODU = ModelCommon.GetValue(rs, table["AKTIVITEKODU"]);
            if (table.ContainsKey("ARIZAKODU"))
                ARIZAKODU = ModelCommon.GetValue(rs, table["ARIZAKODU"]);
            if (table.ContainsKey("ISLENDI"))
                ISLENDI = ModelCommon.GetValue(rs, table["ISLENDI"]);
            if (table.ContainsKey("URETILENMIKTAR"))
                URETILENMIKTAR = ModelCommon.GetValue(rs, table["URETILENMIKTAR"]);
            if (table.ContainsKey("FIREMIKTAR"))
                FIREMIKTAR = ModelCommon.GetValue(rs, table["FIREMIKTAR"]);
            // The ProjeKodu and RevNo keys are property names; their columns, PROJEKODU and REVNO,
            // come from the attributes.
            if (table.ContainsKey("ProjeKodu"))
                ProjeKodu = ModelCommon.GetValue(rs, table["ProjeKodu"]);
            if (table.ContainsKey("RevNo"))
                RevNo = ModelCommon.GetValue(rs, table["RevNo"]);
            if (table.ContainsKey("SERILOTNO"))
                SERILOTNO = ModelCommon.GetValue(rs, table["SERILOTNO"]);
            if (table.ContainsKey("USKDEPOKODU"))
                USKDEPOKODU = ModelCommon.GetValue(rs, table["USKDEPOKODU"]);
            if (table.ContainsKey("ACIK1"))
                ACIK1 = ModelCommon.GetValue(rs, table["ACIK1"]);
            if (table.ContainsKey("ACIK2"))
                ACIK2 = ModelCommon.GetValue(rs, table["ACIK2"]);
            if (table.ContainsKey("ACIK3"))
                ACIK3 = ModelCommon.GetValue(rs, table["ACIK3"]);
            if (table.ContainsKey("ACIK4"))
                ACIK4 = ModelCommon.GetValue(rs, table["ACIK4"]);
            if (table.ContainsKey("STOKURS_INCKEYNO"))
                STOKURS_INCKEYNO = ModelCommon.GetValue(rs, table["STOKURS_INCKEYNO"]);
            if (table.ContainsKey("YapKod"))
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            if (table.ContainsKey("OPR_KAYNAK_VIEW"))
                OPR_KAYNAK_VIEW = ModelCommon.GetValue(rs, table["OPR_KAYNAK_VIEW"]);
            if (table.ContainsKey("BASLADI_BITMEDI"))
                BASLADI_BITMEDI = ModelCommon.GetValue(rs, table["BASLADI_BITMEDI"]);
            if (table.ContainsKey("SUBISEMRI_NO"))
                SUBISEMRI_NO = ModelCommon.GetValue(rs, table["SUBISEMRI_NO"]);
            // The column value is cast to string and converted by JTOlcuBrValue; the cast requires
            // GetValue to return a string or null here.
            if (table.ContainsKey("OLCUBRMIKTAR"))
                OLCUBRMIKTAR = ModelExtentions.JTOlcuBrValue((string)ModelCommon.GetValue(rs, table["OLCUBRMIKTAR"]));
            // OLCUBRFIRE is converted the same way, with no try/catch, unlike the COM path.
            if (table.ContainsKey("OLCUBRFIRE"))
                OLCUBRFIRE = ModelExtentions.JTOlcuBrValue((string)ModelCommon.GetValue(rs, table["OLCUBRFIRE"]));
        }
    }
}
