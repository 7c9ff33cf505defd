/*
 * Converts the header fields of a NetOpenX50 TopluSipToIrsFatYeniBelgeBilgi COM object to and from
 * a model with nullable properties that Newtonsoft serializes. Data comes in through the ToJson
 * overloads, which fill the properties from the COM object, from the current row of a NetRS record
 * set, or from a DataRow. Data goes out through ToCom, which writes every property that holds a
 * value, or through ToComUpdated, which reads the COM object first and writes only values that
 * differ. A null property is skipped by both writers, so the COM field keeps its value, and
 * Newtonsoft leaves it out of the JSON. The record-set and DataRow readers share a static map of
 * property metadata that is built on first use.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX50;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
namespace NetOpenX.Rest.Model.NetOpenX
{
    //OrderBatchInvoicingNewDocInfo
    public class OrderBatchInvoicingNewDocInfo : IModel
    {
        /// <summary>
        /// Property metadata keyed by property name, where each entry carries the ColumnName used
        /// to locate the value. The field is static, so the first ToJson(NetRS) or ToJson(DataRow)
        /// call on any instance builds it and every later call on any instance reuses it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// None of the conversion methods reads or writes Meta. It only travels with the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Each property here is nullable and ignored by the serializer when null. Null therefore
        /// means "not supplied": both writers skip it, and the record-set and row readers leave a
        /// property unchanged when they find no value for it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNumarasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BelgeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }
        /// <summary>
        /// The enum properties use this library's J-prefixed enums. EnumExtensions.ToJEnum converts
        /// in both directions: its result is cast to the J-enum when reading from COM and to the
        /// NetOpenX50 enum when writing back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? BelgeTipi { get;set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ResmiBelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FatIstisnaKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTopluSipIrsFatKirilim? KirilimTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTopluSipTevkifatHesap? TevkifatHesapSekli { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FaturaKasaKodu { get; set; }
        /// <summary>
        /// The bool flags below follow one pattern in every method: copy when present, skip when
        /// null. Only ToComUpdated adds an inequality check before writing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Faturalandirilmayacak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Bform { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EIrsaliye { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransitIrsaliye { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IrsFatAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTopluSipDovizKurGuncelleme? DovizKurGuncellemeSecim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparislerBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TeslimCariFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KosulKodFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKodFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? PlasiyerKodFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AciklamaFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MusteriKodu { get; set; }
        /// <summary>
        /// FiyatArttirimi is the only floating-point field. ToComUpdated compares it with exact
        /// equality before writing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FiyatArttirimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }
        /// <summary>
        /// Copies every field of the COM object into this model and overwrites whatever was here.
        /// Dates and enum conversions are each wrapped so that one that throws leaves only that
        /// property null and the copy carries on. Strings, bools and the double are copied
        /// unguarded, so a failure there ends the method with the earlier fields already set.
        /// </summary>
        public void ToJson(TopluSipToIrsFatYeniBelgeBilgi dal)
        {
            BelgeNumarasi = dal.BelgeNumarasi;
			// Reading a COM date can throw. Any exception here makes BelgeTarihi null, so the JSON
			// omits it instead of the whole copy failing.
			try
			{
BelgeTarihi = dal.BelgeTarihi;
			}
			catch
			{
				BelgeTarihi = null;
			}
			try
			{
EntegreTarihi = dal.EntegreTarihi;
			}
			catch
			{
				EntegreTarihi = null;
			}
			// ToJEnum maps the COM enum value to its J-enum counterpart. If the mapping or the
			// cast throws, BelgeTipi stays null and the remaining fields are still copied.
			try
			{
BelgeTipi = (JTFaturaTipi?)EnumExtensions.ToJEnum(dal.BelgeTipi);
			}
			catch
			{
				BelgeTipi = null;
			}
// Strings are taken exactly as the COM object returns them, with no isAssigned filter as the
// writers use.
ResmiBelgeNo = dal.ResmiBelgeNo;
FatIstisnaKodu = dal.FatIstisnaKodu;
			try
			{
KirilimTip = (JTTopluSipIrsFatKirilim?)EnumExtensions.ToJEnum(dal.KirilimTip);
			}
			catch
			{
				KirilimTip = null;
			}
			try
			{
TevkifatHesapSekli = (JTTopluSipTevkifatHesap?)EnumExtensions.ToJEnum(dal.TevkifatHesapSekli);
			}
			catch
			{
				TevkifatHesapSekli = null;
			}
FaturaKasaKodu = dal.FaturaKasaKodu;
// These flags and the merge flags further down are copied without a guard, so an exception from
// any of them leaves the later fields untouched.
Faturalandirilmayacak = dal.Faturalandirilmayacak;
Bform = dal.Bform;
EIrsaliye = dal.EIrsaliye;
TransitIrsaliye = dal.TransitIrsaliye;
IrsFatAciklama = dal.IrsFatAciklama;
			try
			{
DovizKurGuncellemeSecim = (JTTopluSipDovizKurGuncelleme?)EnumExtensions.ToJEnum(dal.DovizKurGuncellemeSecim);
			}
			catch
			{
				DovizKurGuncellemeSecim = null;
			}
// Each merge flag maps one-to-one onto the COM field of the same name.
SiparislerBirlestirilsin = dal.SiparislerBirlestirilsin;
TeslimCariFarkliSipBirlestirilsin = dal.TeslimCariFarkliSipBirlestirilsin;
KosulKodFarkliSipBirlestirilsin = dal.KosulKodFarkliSipBirlestirilsin;
ProjeKodFarkliSipBirlestirilsin = dal.ProjeKodFarkliSipBirlestirilsin;
PlasiyerKodFarkliSipBirlestirilsin = dal.PlasiyerKodFarkliSipBirlestirilsin;
AciklamaFarkliSipBirlestirilsin = dal.AciklamaFarkliSipBirlestirilsin;
MusteriKodu = dal.MusteriKodu;
FiyatArttirimi = dal.FiyatArttirimi;
			// The last guarded date. A failure here sets only TeslimTarihi to null, after all the
			// other fields have been copied.
			try
			{
TeslimTarihi = dal.TeslimTarihi;
			}
			catch
			{
				TeslimTarihi = null;
			}
        }
        /// <summary>
        /// Writes each property that holds a value onto the COM object, which is passed by
        /// reference. Strings are written when isAssigned accepts them, and value types when they
        /// are non-null. Every present value is written whatever dal already holds; ToComUpdated is
        /// the variant that compares first. A field left null here keeps its prior value on dal.
        /// </summary>
        public void ToCom(ref TopluSipToIrsFatYeniBelgeBilgi dal)
        {
            if(BelgeNumarasi.isAssigned())
            {
                dal.BelgeNumarasi = BelgeNumarasi;
            }
            // The `is DateTime` test is false for a null DateTime?, so it works as the has-value
            // check before .Value is read.
            if (BelgeTarihi is DateTime)
            {
				// When setting the COM date throws, nothing reaches dal. Instead the model's own
				// BelgeTarihi is replaced with DateTime.MinValue, so dal keeps its previous date
				// and the model no longer holds the rejected one.
				try
				{
                dal.BelgeTarihi=BelgeTarihi.Value;
				}
				catch
				{
                    BelgeTarihi = DateTime.MinValue;
				}
            }
            if (EntegreTarihi is DateTime)
            {
				try
				{
                dal.EntegreTarihi=EntegreTarihi.Value;
				}
				catch
				{
                    EntegreTarihi = DateTime.MinValue;
				}
            }
            // `is Enum` is true for any non-null nullable enum because the boxed value is the enum
            // itself. ToJEnum then maps the J-enum value to TFaturaTipi. Enum writes are not
            // guarded, so a failed mapping throws out of ToCom with earlier fields already
            // written.
            if (BelgeTipi is Enum)
            {
                dal.BelgeTipi=(TFaturaTipi)EnumExtensions.ToJEnum(BelgeTipi.Value);
            }
            if(ResmiBelgeNo.isAssigned())
            {
                dal.ResmiBelgeNo = ResmiBelgeNo;
            }
            if(FatIstisnaKodu.isAssigned())
            {
                dal.FatIstisnaKodu = FatIstisnaKodu;
            }
            if (KirilimTip is Enum)
            {
                dal.KirilimTip=(TTopluSipIrsFatKirilim)EnumExtensions.ToJEnum(KirilimTip.Value);
            }
            if (TevkifatHesapSekli is Enum)
            {
                dal.TevkifatHesapSekli=(TTopluSipTevkifatHesap)EnumExtensions.ToJEnum(TevkifatHesapSekli.Value);
            }
            if(FaturaKasaKodu.isAssigned())
            {
                dal.FaturaKasaKodu = FaturaKasaKodu;
            }
            // A flag is written only when present, so sending false is the only way to clear a
            // flag that is set on dal; null leaves it set.
            if (Faturalandirilmayacak is bool)
            {
                dal.Faturalandirilmayacak = Faturalandirilmayacak.Value;
            }
            if (Bform is bool)
            {
                dal.Bform = Bform.Value;
            }
            if (EIrsaliye is bool)
            {
                dal.EIrsaliye = EIrsaliye.Value;
            }
            if (TransitIrsaliye is bool)
            {
                dal.TransitIrsaliye = TransitIrsaliye.Value;
            }
            if(IrsFatAciklama.isAssigned())
            {
                dal.IrsFatAciklama = IrsFatAciklama;
            }
            if (DovizKurGuncellemeSecim is Enum)
            {
                dal.DovizKurGuncellemeSecim=(TTopluSipDovizKurGuncelleme)EnumExtensions.ToJEnum(DovizKurGuncellemeSecim.Value);
            }
            if (SiparislerBirlestirilsin is bool)
            {
                dal.SiparislerBirlestirilsin = SiparislerBirlestirilsin.Value;
            }
            if (TeslimCariFarkliSipBirlestirilsin is bool)
            {
                dal.TeslimCariFarkliSipBirlestirilsin = TeslimCariFarkliSipBirlestirilsin.Value;
            }
            if (KosulKodFarkliSipBirlestirilsin is bool)
            {
                dal.KosulKodFarkliSipBirlestirilsin = KosulKodFarkliSipBirlestirilsin.Value;
            }
            if (ProjeKodFarkliSipBirlestirilsin is bool)
            {
                dal.ProjeKodFarkliSipBirlestirilsin = ProjeKodFarkliSipBirlestirilsin.Value;
            }
            if (PlasiyerKodFarkliSipBirlestirilsin is bool)
            {
                dal.PlasiyerKodFarkliSipBirlestirilsin = PlasiyerKodFarkliSipBirlestirilsin.Value;
            }
            if (AciklamaFarkliSipBirlestirilsin is bool)
            {
                dal.AciklamaFarkliSipBirlestirilsin = AciklamaFarkliSipBirlestirilsin.Value;
            }
            if(MusteriKodu.isAssigned())
            {
                dal.MusteriKodu = MusteriKodu;
            }
            // A null FiyatArttirimi is skipped, so 0 must be sent explicitly to set the COM field
            // to zero.
            if (FiyatArttirimi is double)
            {
                dal.FiyatArttirimi = FiyatArttirimi.Value;
            }
            // Uses the same guarded write as the other dates: on failure dal keeps its previous
            // TeslimTarihi and the model holds DateTime.MinValue.
            if (TeslimTarihi is DateTime)
            {
				try
				{
                dal.TeslimTarihi=TeslimTarihi.Value;
				}
				catch
				{
                    TeslimTarihi = DateTime.MinValue;
				}
            }
        }
        /// <summary>
        /// Works like ToCom, except that each present value is written only when it differs from
        /// what dal currently holds, so unchanged fields are never reassigned on the COM object.
        /// For example, FiyatArttirimi 5.0 against dal.FiyatArttirimi 5.0 writes nothing, while 7.5
        /// against 5.0 writes 7.5. Null model fields are skipped exactly as in ToCom.
        /// </summary>
        public void ToComUpdated(ref TopluSipToIrsFatYeniBelgeBilgi dal)
        {
            // Strings are compared by value. A model string that isAssigned rejects is skipped
            // whatever dal holds, so this method never copies such a value over a COM string.
            if(BelgeNumarasi.isAssigned()&&BelgeNumarasi!=dal.BelgeNumarasi)
            {
                dal.BelgeNumarasi = BelgeNumarasi;
            }
            if (BelgeTarihi is DateTime)
            {
				// The comparison reads dal.BelgeTarihi, so the exception below can come from that
				// read as well as from the write.
				try
				{
                if(BelgeTarihi.Value!=dal.BelgeTarihi)
                {
                    dal.BelgeTarihi=BelgeTarihi.Value;
                }
				}
				catch (Exception ex)
				{
					// When the message is exactly "Not a legal OleAut date.", the write is retried
					// on its own, without the comparison and its read of dal's current date. If
					// the retry also throws, or the exception was any other kind, the model's
					// BelgeTarihi becomes DateTime.MinValue and dal keeps its previous date.
					if (ex.Message== "Not a legal OleAut date.")
					{
						try
						{
							dal.BelgeTarihi = BelgeTarihi.Value;
						}
						catch
						{
							BelgeTarihi = DateTime.MinValue;
						}
					}
					else
					{
						BelgeTarihi = DateTime.MinValue;
					}
				}
			}
            // EntegreTarihi is handled the same way as BelgeTarihi: compare and write, retry the
            // write alone on the OleAut message, and otherwise fall back to DateTime.MinValue on
            // the model.
            if (EntegreTarihi is DateTime)
            {
				try
				{
                if(EntegreTarihi.Value!=dal.EntegreTarihi)
                {
                    dal.EntegreTarihi=EntegreTarihi.Value;
                }
				}
				catch (Exception ex)
				{
					if (ex.Message== "Not a legal OleAut date.")
					{
						try
						{
							dal.EntegreTarihi = EntegreTarihi.Value;
						}
						catch
						{
							EntegreTarihi = DateTime.MinValue;
						}
					}
					else
					{
						EntegreTarihi = DateTime.MinValue;
					}
				}
			}
            // The J-enum is mapped to TFaturaTipi twice with the same input, once to compare and
            // once to assign. Neither call is guarded, so a mapping failure stops the method.
            if (BelgeTipi is  Enum)
            {
                if((TFaturaTipi)EnumExtensions.ToJEnum(BelgeTipi.Value)!=dal.BelgeTipi)
                {
                    dal.BelgeTipi=(TFaturaTipi)EnumExtensions.ToJEnum(BelgeTipi.Value);
                }
            }
            // Each string field below follows the same rule: it is written only when isAssigned
            // accepts it and it differs from dal's current text. For example, "A1" against "A1"
            // writes nothing, and "A2" against "A1" writes "A2".
            if(ResmiBelgeNo.isAssigned()&&ResmiBelgeNo!=dal.ResmiBelgeNo)
            {
                dal.ResmiBelgeNo = ResmiBelgeNo;
            }
            if(FatIstisnaKodu.isAssigned()&&FatIstisnaKodu!=dal.FatIstisnaKodu)
            {
                dal.FatIstisnaKodu = FatIstisnaKodu;
            }
            if (KirilimTip is  Enum)
            {
                if((TTopluSipIrsFatKirilim)EnumExtensions.ToJEnum(KirilimTip.Value)!=dal.KirilimTip)
                {
                    dal.KirilimTip=(TTopluSipIrsFatKirilim)EnumExtensions.ToJEnum(KirilimTip.Value);
                }
            }
            if (TevkifatHesapSekli is  Enum)
            {
                if((TTopluSipTevkifatHesap)EnumExtensions.ToJEnum(TevkifatHesapSekli.Value)!=dal.TevkifatHesapSekli)
                {
                    dal.TevkifatHesapSekli=(TTopluSipTevkifatHesap)EnumExtensions.ToJEnum(TevkifatHesapSekli.Value);
                }
            }
            if(FaturaKasaKodu.isAssigned()&&FaturaKasaKodu!=dal.FaturaKasaKodu)
            {
                dal.FaturaKasaKodu = FaturaKasaKodu;
            }
            // A present flag is compared with dal's current flag and written only on a change. For
            // example, true against false writes true, and true against true writes nothing.
            if (Faturalandirilmayacak is bool)
            {
                if(Faturalandirilmayacak.Value!=dal.Faturalandirilmayacak)
                {
                    dal.Faturalandirilmayacak = Faturalandirilmayacak.Value;
                }
            }
            if (Bform is bool)
            {
                if(Bform.Value!=dal.Bform)
                {
                    dal.Bform = Bform.Value;
                }
            }
            if (EIrsaliye is bool)
            {
                if(EIrsaliye.Value!=dal.EIrsaliye)
                {
                    dal.EIrsaliye = EIrsaliye.Value;
                }
            }
            if (TransitIrsaliye is bool)
            {
                if(TransitIrsaliye.Value!=dal.TransitIrsaliye)
                {
                    dal.TransitIrsaliye = TransitIrsaliye.Value;
                }
            }
            if(IrsFatAciklama.isAssigned()&&IrsFatAciklama!=dal.IrsFatAciklama)
            {
                dal.IrsFatAciklama = IrsFatAciklama;
            }
            // As with the other enums, the comparison is done in the COM enum type after ToJEnum,
            // not in the J-enum type.
            if (DovizKurGuncellemeSecim is  Enum)
            {
                if((TTopluSipDovizKurGuncelleme)EnumExtensions.ToJEnum(DovizKurGuncellemeSecim.Value)!=dal.DovizKurGuncellemeSecim)
                {
                    dal.DovizKurGuncellemeSecim=(TTopluSipDovizKurGuncelleme)EnumExtensions.ToJEnum(DovizKurGuncellemeSecim.Value);
                }
            }
            if (SiparislerBirlestirilsin is bool)
            {
                if(SiparislerBirlestirilsin.Value!=dal.SiparislerBirlestirilsin)
                {
                    dal.SiparislerBirlestirilsin = SiparislerBirlestirilsin.Value;
                }
            }
            if (TeslimCariFarkliSipBirlestirilsin is bool)
            {
                if(TeslimCariFarkliSipBirlestirilsin.Value!=dal.TeslimCariFarkliSipBirlestirilsin)
                {
                    dal.TeslimCariFarkliSipBirlestirilsin = TeslimCariFarkliSipBirlestirilsin.Value;
                }
            }
            if (KosulKodFarkliSipBirlestirilsin is bool)
            {
                if(KosulKodFarkliSipBirlestirilsin.Value!=dal.KosulKodFarkliSipBirlestirilsin)
                {
                    dal.KosulKodFarkliSipBirlestirilsin = KosulKodFarkliSipBirlestirilsin.Value;
                }
            }
            if (ProjeKodFarkliSipBirlestirilsin is bool)
            {
                if(ProjeKodFarkliSipBirlestirilsin.Value!=dal.ProjeKodFarkliSipBirlestirilsin)
                {
                    dal.ProjeKodFarkliSipBirlestirilsin = ProjeKodFarkliSipBirlestirilsin.Value;
                }
            }
            if (PlasiyerKodFarkliSipBirlestirilsin is bool)
            {
                if(PlasiyerKodFarkliSipBirlestirilsin.Value!=dal.PlasiyerKodFarkliSipBirlestirilsin)
                {
                    dal.PlasiyerKodFarkliSipBirlestirilsin = PlasiyerKodFarkliSipBirlestirilsin.Value;
                }
            }
            if (AciklamaFarkliSipBirlestirilsin is bool)
            {
                if(AciklamaFarkliSipBirlestirilsin.Value!=dal.AciklamaFarkliSipBirlestirilsin)
                {
                    dal.AciklamaFarkliSipBirlestirilsin = AciklamaFarkliSipBirlestirilsin.Value;
                }
            }
            if(MusteriKodu.isAssigned()&&MusteriKodu!=dal.MusteriKodu)
            {
                dal.MusteriKodu = MusteriKodu;
            }
            // Exact double equality decides whether to write, so any difference at all, however
            // small, triggers a write.
            if (FiyatArttirimi is double)
            {
                if(FiyatArttirimi.Value!=dal.FiyatArttirimi)
                {
                    dal.FiyatArttirimi = FiyatArttirimi.Value;
                }
            }
            // The last guarded date. It uses the same OleAut-message retry and DateTime.MinValue
            // fallback as BelgeTarihi, and it runs after all the other fields have been written.
            if (TeslimTarihi is DateTime)
            {
				try
				{
                if(TeslimTarihi.Value!=dal.TeslimTarihi)
                {
                    dal.TeslimTarihi=TeslimTarihi.Value;
                }
				}
				catch (Exception ex)
				{
					if (ex.Message== "Not a legal OleAut date.")
					{
						try
						{
							dal.TeslimTarihi = TeslimTarihi.Value;
						}
						catch
						{
							TeslimTarihi = DateTime.MinValue;
						}
					}
					else
					{
						TeslimTarihi = DateTime.MinValue;
					}
				}
			}
        }
        /// <summary>
        /// Fills the model from the current row of a NetRS record set. For each property it looks
        /// up the metadata entry by property name and reads the value only if the entry exists and
        /// its ColumnName is among the record set's columns. Otherwise the property keeps the value
        /// it had before the call, so a query that returns fewer columns fills only those fields.
        /// </summary>
        public void ToJson(NetRS rs)
        { 
            JXCLassPropertyAttribute jXCLassProperty;
            // Holds the record set's column names, collected once per call and used for the
            // ContainsKey checks below.
            Hashtable columns= ModelCommon.ColumnNames(rs);
            // Builds the shared metadata map from this.GetType() on first use only. Later calls
            // and other instances reuse the static copy.
            if (table.isNotAssigned())
            {
                table=ModelCommon.GetClassAllProperty(this.GetType());
            }
            // A property with no metadata entry yields null here, before the isAssigned and column
            // checks.
            jXCLassProperty = table.ContainsKey("BelgeNumarasi") ? table["BelgeNumarasi"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 BelgeNumarasi = ModelCommon.GetValue(rs, jXCLassProperty);
            }
			// Date reads are wrapped so that a failed read or conversion to DateTime? sets the
			// property to null. Non-date reads are not guarded, and their exceptions reach the
			// caller.
			try
			{
				jXCLassProperty = table.ContainsKey("BelgeTarihi") ? table["BelgeTarihi"] : null;
				if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
				{
					 BelgeTarihi = ModelCommon.GetValue(rs, jXCLassProperty);
				}
			}
			catch
			{
				 BelgeTarihi = null;
			}
			try
			{
				jXCLassProperty = table.ContainsKey("EntegreTarihi") ? table["EntegreTarihi"] : null;
				if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
				{
					 EntegreTarihi = ModelCommon.GetValue(rs, jXCLassProperty);
				}
			}
			catch
			{
				 EntegreTarihi = null;
			}
            // Enum columns are read, turned into text through ToString, and parsed by
            // ModelExtentions into the J-enum type. This differs from the COM path, which goes
            // through ToJEnum.
            jXCLassProperty = table.ContainsKey("BelgeTipi") ? table["BelgeTipi"] : null;
            if (jXCLassProperty.isAssigned() &&columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 BelgeTipi = ModelExtentions.JTFaturaTipiValue((string)ModelCommon.GetValue(rs, jXCLassProperty).ToString());
            }
            jXCLassProperty = table.ContainsKey("ResmiBelgeNo") ? table["ResmiBelgeNo"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 ResmiBelgeNo = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("FatIstisnaKodu") ? table["FatIstisnaKodu"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 FatIstisnaKodu = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("KirilimTip") ? table["KirilimTip"] : null;
            if (jXCLassProperty.isAssigned() &&columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 KirilimTip = ModelExtentions.JTTopluSipIrsFatKirilimValue((string)ModelCommon.GetValue(rs, jXCLassProperty).ToString());
            }
            jXCLassProperty = table.ContainsKey("TevkifatHesapSekli") ? table["TevkifatHesapSekli"] : null;
            if (jXCLassProperty.isAssigned() &&columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 TevkifatHesapSekli = ModelExtentions.JTTopluSipTevkifatHesapValue((string)ModelCommon.GetValue(rs, jXCLassProperty).ToString());
            }
            jXCLassProperty = table.ContainsKey("FaturaKasaKodu") ? table["FaturaKasaKodu"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 FaturaKasaKodu = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            // Bool and string columns are assigned straight from GetValue, so any conversion to
            // the property's type happens at the assignment itself.
            jXCLassProperty = table.ContainsKey("Faturalandirilmayacak") ? table["Faturalandirilmayacak"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 Faturalandirilmayacak = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("Bform") ? table["Bform"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 Bform = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("EIrsaliye") ? table["EIrsaliye"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 EIrsaliye = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("TransitIrsaliye") ? table["TransitIrsaliye"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 TransitIrsaliye = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("IrsFatAciklama") ? table["IrsFatAciklama"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 IrsFatAciklama = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("DovizKurGuncellemeSecim") ? table["DovizKurGuncellemeSecim"] : null;
            if (jXCLassProperty.isAssigned() &&columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 DovizKurGuncellemeSecim = ModelExtentions.JTTopluSipDovizKurGuncellemeValue((string)ModelCommon.GetValue(rs, jXCLassProperty).ToString());
            }
            jXCLassProperty = table.ContainsKey("SiparislerBirlestirilsin") ? table["SiparislerBirlestirilsin"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 SiparislerBirlestirilsin = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("TeslimCariFarkliSipBirlestirilsin") ? table["TeslimCariFarkliSipBirlestirilsin"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 TeslimCariFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("KosulKodFarkliSipBirlestirilsin") ? table["KosulKodFarkliSipBirlestirilsin"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 KosulKodFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("ProjeKodFarkliSipBirlestirilsin") ? table["ProjeKodFarkliSipBirlestirilsin"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 ProjeKodFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("PlasiyerKodFarkliSipBirlestirilsin") ? table["PlasiyerKodFarkliSipBirlestirilsin"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 PlasiyerKodFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("AciklamaFarkliSipBirlestirilsin") ? table["AciklamaFarkliSipBirlestirilsin"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 AciklamaFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("MusteriKodu") ? table["MusteriKodu"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 MusteriKodu = ModelCommon.GetValue(rs, jXCLassProperty);
            }
            jXCLassProperty = table.ContainsKey("FiyatArttirimi") ? table["FiyatArttirimi"] : null;
            if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
            {
                 FiyatArttirimi = ModelCommon.GetValue(rs, jXCLassProperty);
            }
			// Only the date reads are guarded. A failure here sets just TeslimTarihi to null,
			// after all the other columns have been read.
			try
			{
				jXCLassProperty = table.ContainsKey("TeslimTarihi") ? table["TeslimTarihi"] : null;
				if (jXCLassProperty.isAssigned()&& columns.ContainsKey(jXCLassProperty.ColumnName))
				{
					 TeslimTarihi = ModelCommon.GetValue(rs, jXCLassProperty);
				}
			}
			catch
			{
				 TeslimTarihi = null;
			}
		}
        /// <summary>
        /// Fills the model from a DataRow using the same static metadata map. Unlike the NetRS
        /// overload, it checks only that a property has a metadata entry, not that the row contains
        /// the matching column, so every mapped property is read from the row. Properties without
        /// an entry keep their previous values.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table=ModelCommon.GetClassAllProperty(this.GetType());
            }
			if (table.ContainsKey("BelgeNumarasi"))
			{
                BelgeNumarasi = ModelCommon.GetValue(rs, table["BelgeNumarasi"]);
			}
			// Only the three date reads are wrapped, as in the other readers. Any other read that
			// throws ends the method, leaving the earlier fields set and the later ones unchanged.
			try
			{
				if (table.ContainsKey("BelgeTarihi"))
				{
					BelgeTarihi = ModelCommon.GetValue(rs, table["BelgeTarihi"]);
				}
			}
			catch
			{
				BelgeTarihi = null;
			}
			try
			{
				if (table.ContainsKey("EntegreTarihi"))
				{
					EntegreTarihi = ModelCommon.GetValue(rs, table["EntegreTarihi"]);
				}
			}
			catch
			{
				EntegreTarihi = null;
			}
			// Here the enum value is cast straight to string, whereas the NetRS reader goes
			// through ToString, so the parse receives the row's value only when it is a string.
			if (table.ContainsKey("BelgeTipi"))
			{
                BelgeTipi = ModelExtentions.JTFaturaTipiValue((string)ModelCommon.GetValue(rs, table["BelgeTipi"]));
			}
			if (table.ContainsKey("ResmiBelgeNo"))
			{
                ResmiBelgeNo = ModelCommon.GetValue(rs, table["ResmiBelgeNo"]);
			}
			if (table.ContainsKey("FatIstisnaKodu"))
			{
                FatIstisnaKodu = ModelCommon.GetValue(rs, table["FatIstisnaKodu"]);
			}
			if (table.ContainsKey("KirilimTip"))
			{
                KirilimTip = ModelExtentions.JTTopluSipIrsFatKirilimValue((string)ModelCommon.GetValue(rs, table["KirilimTip"]));
			}
			if (table.ContainsKey("TevkifatHesapSekli"))
			{
                TevkifatHesapSekli = ModelExtentions.JTTopluSipTevkifatHesapValue((string)ModelCommon.GetValue(rs, table["TevkifatHesapSekli"]));
			}
			if (table.ContainsKey("FaturaKasaKodu"))
			{
                FaturaKasaKodu = ModelCommon.GetValue(rs, table["FaturaKasaKodu"]);
			}
			// Flag values are taken from the row and converted to bool? at the assignment.
			if (table.ContainsKey("Faturalandirilmayacak"))
			{
                Faturalandirilmayacak = ModelCommon.GetValue(rs, table["Faturalandirilmayacak"]);
			}
			if (table.ContainsKey("Bform"))
			{
                Bform = ModelCommon.GetValue(rs, table["Bform"]);
			}
			if (table.ContainsKey("EIrsaliye"))
			{
                EIrsaliye = ModelCommon.GetValue(rs, table["EIrsaliye"]);
			}
			if (table.ContainsKey("TransitIrsaliye"))
			{
                TransitIrsaliye = ModelCommon.GetValue(rs, table["TransitIrsaliye"]);
			}
			if (table.ContainsKey("IrsFatAciklama"))
			{
                IrsFatAciklama = ModelCommon.GetValue(rs, table["IrsFatAciklama"]);
			}
			if (table.ContainsKey("DovizKurGuncellemeSecim"))
			{
                DovizKurGuncellemeSecim = ModelExtentions.JTTopluSipDovizKurGuncellemeValue((string)ModelCommon.GetValue(rs, table["DovizKurGuncellemeSecim"]));
			}
			if (table.ContainsKey("SiparislerBirlestirilsin"))
			{
                SiparislerBirlestirilsin = ModelCommon.GetValue(rs, table["SiparislerBirlestirilsin"]);
			}
			if (table.ContainsKey("TeslimCariFarkliSipBirlestirilsin"))
			{
                TeslimCariFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, table["TeslimCariFarkliSipBirlestirilsin"]);
			}
			if (table.ContainsKey("KosulKodFarkliSipBirlestirilsin"))
			{
                KosulKodFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, table["KosulKodFarkliSipBirlestirilsin"]);
			}
			if (table.ContainsKey("ProjeKodFarkliSipBirlestirilsin"))
			{
                ProjeKodFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, table["ProjeKodFarkliSipBirlestirilsin"]);
			}
			if (table.ContainsKey("PlasiyerKodFarkliSipBirlestirilsin"))
			{
                PlasiyerKodFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, table["PlasiyerKodFarkliSipBirlestirilsin"]);
			}
			if (table.ContainsKey("AciklamaFarkliSipBirlestirilsin"))
			{
                AciklamaFarkliSipBirlestirilsin = ModelCommon.GetValue(rs, table["AciklamaFarkliSipBirlestirilsin"]);
			}
			if (table.ContainsKey("MusteriKodu"))
			{
                MusteriKodu = ModelCommon.GetValue(rs, table["MusteriKodu"]);
			}
			// FiyatArttirimi is read like the other plain values, with no guard, and converted to
			// double? at the assignment.
			if (table.ContainsKey("FiyatArttirimi"))
			{
                FiyatArttirimi = ModelCommon.GetValue(rs, table["FiyatArttirimi"]);
			}
			// The final guarded read. A failing TeslimTarihi becomes null after every other mapped
			// property has been assigned.
			try
			{
				if (table.ContainsKey("TeslimTarihi"))
				{
					TeslimTarihi = ModelCommon.GetValue(rs, table["TeslimTarihi"]);
				}
			}
			catch
			{
				TeslimTarihi = null;
			}
		}
    }
}
