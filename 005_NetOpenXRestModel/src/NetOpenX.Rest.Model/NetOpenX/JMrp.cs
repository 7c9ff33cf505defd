/*
 * Carries MRP run settings and counts between JSON and the NetOpenX50.Mrp object, and can also
 * fill them from query rows. The nullable properties record which settings a caller supplied.
 * Newtonsoft.Json leaves null ones out when writing, and the ToCom methods skip them, so only
 * supplied values reach the target object. The ToJson overloads work in the other direction: from
 * an Mrp object, a NetRS recordset or a DataRow. The two row-based overloads map properties to
 * columns through a static attribute table. That table is built by reflection on first use and
 * then shared by all instances. ToComUpdated differs from ToCom only in writing a value when it
 * differs from what the object already holds, with extra handling for dates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Model.Enums;

namespace NetOpenX.Rest.Model.NetOpenX
{
	/// <summary>
	/// None of the conversion methods below reads or writes Meta or the three *DengelemeListGetirs
	/// lists. Within this class those change only through their own setters or through JSON.
	/// </summary>
	public class JMrp : IModel
	{
		/// <summary>
		/// Maps each property name to its JXCLassPropertyAttribute, whose ColumnName is used for
		/// row lookups. Because it is static, whichever row-based ToJson overload runs first fills
		/// it, and every later call on any instance reuses it. ToJson(NetOpenX50.Mrp) and the ToCom
		/// methods do not use it.
		/// </summary>
		private static Dictionary<string, JXCLassPropertyAttribute> table;

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		/// <summary>
		/// Every property carries NullValueHandling.Ignore, so an unset value is left out of the
		/// JSON output. In ToCom and ToComUpdated, a null likewise means the matching field on the
		/// target object is left untouched.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? BASTAR { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? BITTAR { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public StrList SirketListesi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? MinStokBak { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? BakKont { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? MamKont { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SipKont { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsEmriKont { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string IsEmriNoBas { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string IsEmriNoBit { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string IsEmrHaricNoBas { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string IsEmrHaricNoBit { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? GnlYapKodDestek { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? YapKodKontrol { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? Detayli { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? TalepKontrol { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string FabrikaKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? EslesenMevcutBelgeMiktarArttir { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? IleriTarihliBelgelerledeEsles { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? PlanliSiparisIcinIsEmriAcilmasin { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? KapasiteKullanimlariKontrolEdilsin { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? KapasiteDengelemeYapilsin { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? FazlaMesaiKullanilsin { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VardiyaPlanNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsEmriRecetesiKontrolEdilsin { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? BaslangicTarihindenOncekiBelgelerDahilEdilsin { get; set; }

		/// <summary>
		/// Held as the model's own enum. It is converted to and from NetOpenX50.TKapBolmePol with
		/// ToJEnum, and it is parsed from text by ModelExtentions.JTKapBolmePolValue when read from
		/// rows.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTKapBolmePol? KapasiteIhtiyaclariBolunsun { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? BelgeEslesmedeKumulasyonKontrol { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? MaxStokTamamla { get; set; }

		/// <summary>
		/// The three list counts are filled by every ToJson overload but are never written back by
		/// ToCom or ToComUpdated.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? SiparisDengelemeListCount { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? IsEmriDengelemeListCount { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SaticiKoduKontrolu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? TalepDengelemeListCount { get; set; }

		/// <summary>
		/// The result lists are not filled or read by any method in this class.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<OrderBalancingResult> SiparisDengelemeListGetirs { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<ProductionOrderBalancingResult> IsEmriDengelemeListGetirs { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<RequisitionBalancingResult> TalepDengelemeListGetirs { get; set; }

		/// <summary>
		/// Copies each setting and count from dal into this model without conditions, so earlier
		/// values are overwritten. Only the two dates and the capacity-split enum are guarded by
		/// try/catch. Any exception from reading another property of dal propagates out, leaving
		/// the properties before it already updated.
		/// </summary>
		public void ToJson(NetOpenX50.Mrp dal)
		{
		  

			// Reading a date from dal can throw. The catch sets the property to default, which for
			// DateTime? is null, so that date is then left out of the JSON instead of failing the
			// whole copy.
			try { BASTAR = dal.BASTAR	; } catch { BASTAR =default;}

			try { BITTAR = dal.BITTAR	; } catch { BITTAR =default;}

			// The company list is copied only when dal provides one. Otherwise SirketListesi keeps
			// whatever it held before.
			if (dal.SirketListesi.isAssigned())
			{
				SirketListesi.ToJson(dal.SirketListesi);
			}

			MinStokBak	 = dal.MinStokBak	;

			BakKont	 = dal.BakKont	;

			MamKont	 = dal.MamKont	;

			SipKont	 = dal.SipKont	;

			IsEmriKont	 = dal.IsEmriKont	;

			IsEmriNoBas	 = dal.IsEmriNoBas	;

			IsEmriNoBit	 = dal.IsEmriNoBit	;

			IsEmrHaricNoBas	 = dal.IsEmrHaricNoBas	;

			IsEmrHaricNoBit	 = dal.IsEmrHaricNoBit	;

			GnlYapKodDestek	 = dal.GnlYapKodDestek	;

			YapKodKontrol	 = dal.YapKodKontrol	;

			Detayli	 = dal.Detayli	;

			TalepKontrol	 = dal.TalepKontrol	;

			FabrikaKodu	 = dal.FabrikaKodu	;

			EslesenMevcutBelgeMiktarArttir	 = dal.EslesenMevcutBelgeMiktarArttir	;

			IleriTarihliBelgelerledeEsles	 = dal.IleriTarihliBelgelerledeEsles	;

			PlanliSiparisIcinIsEmriAcilmasin	 = dal.PlanliSiparisIcinIsEmriAcilmasin	;

			KapasiteKullanimlariKontrolEdilsin	 = dal.KapasiteKullanimlariKontrolEdilsin	;

			KapasiteDengelemeYapilsin	 = dal.KapasiteDengelemeYapilsin	;

			FazlaMesaiKullanilsin	 = dal.FazlaMesaiKullanilsin	;

			VardiyaPlanNo	 = dal.VardiyaPlanNo	;

			IsEmriRecetesiKontrolEdilsin	 = dal.IsEmriRecetesiKontrolEdilsin	;

			BaslangicTarihindenOncekiBelgelerDahilEdilsin	 = dal.BaslangicTarihindenOncekiBelgelerDahilEdilsin	;

			// dal's value is mapped with ToJEnum and cast to the model's JTKapBolmePol. If either
			// step throws, the property becomes null instead.
			try { KapasiteIhtiyaclariBolunsun = (JTKapBolmePol)dal.KapasiteIhtiyaclariBolunsun.ToJEnum(); } catch { KapasiteIhtiyaclariBolunsun =default;}

			BelgeEslesmedeKumulasyonKontrol	 = dal.BelgeEslesmedeKumulasyonKontrol	;

			MaxStokTamamla	 = dal.MaxStokTamamla	;

			SiparisDengelemeListCount	 = dal.SiparisDengelemeListCount	;

			IsEmriDengelemeListCount	 = dal.IsEmriDengelemeListCount	;

			SaticiKoduKontrolu	 = dal.SaticiKoduKontrolu	;

			TalepDengelemeListCount	 = dal.TalepDengelemeListCount	;

		}

		/// <summary>
		/// Pushes this model's settings into dal field by field, skipping any value the caller left
		/// unset. Nullable properties must be non-null, and strings must pass isAssigned(). Nothing
		/// is compared first, so every supplied value is written even when dal already holds it.
		/// The list counts and SirketListesi are not written to dal.
		/// </summary>
		public void ToCom(ref NetOpenX50.Mrp dal)
		{
			if (BASTAR != null)
		 	{
				// When dal rejects the date, the catch does not stop the method. dal keeps its old
				// date, and this model's BASTAR is set to DateTime.MinValue, so afterwards the
				// caller can see which date failed. For example, a BASTAR that dal refuses comes
				// back as DateTime.MinValue while every later field is still applied.
				try { dal.BASTAR = BASTAR.Value	; } catch { BASTAR = DateTime.MinValue;}
		 	}

			if (BITTAR != null)
		 	{
				try { dal.BITTAR = BITTAR.Value	; } catch { BITTAR = DateTime.MinValue;}
		 	}

			SirketListesi.isAssigned();

				// Boolean switches are tested for null, not for truth. So false is written and
				// only null is skipped; a caller turns a switch off by sending an explicit false.
				if(MinStokBak != null)
				{
					dal.MinStokBak	 = MinStokBak.Value;
				}

				if(BakKont != null)
				{
					dal.BakKont	 = BakKont.Value;
				}

				if(MamKont != null)
				{
					dal.MamKont	 = MamKont.Value;
				}

				if(SipKont != null)
				{
					dal.SipKont	 = SipKont.Value;
				}

				if(IsEmriKont != null)
				{
					dal.IsEmriKont	 = IsEmriKont.Value;
				}

			// Strings go through isAssigned() instead of a plain null check. Any value that this
			// extension rejects leaves dal's current string in place.
			if (IsEmriNoBas.isAssigned())
			{
				dal.IsEmriNoBas	 = IsEmriNoBas;
			}

			if (IsEmriNoBit.isAssigned())
			{
				dal.IsEmriNoBit	 = IsEmriNoBit;
			}

			if (IsEmrHaricNoBas.isAssigned())
			{
				dal.IsEmrHaricNoBas	 = IsEmrHaricNoBas;
			}

			if (IsEmrHaricNoBit.isAssigned())
			{
				dal.IsEmrHaricNoBit	 = IsEmrHaricNoBit;
			}

				if(GnlYapKodDestek != null)
				{
					dal.GnlYapKodDestek	 = GnlYapKodDestek.Value;
				}

				if(YapKodKontrol != null)
				{
					dal.YapKodKontrol	 = YapKodKontrol.Value;
				}

				if(Detayli != null)
				{
					dal.Detayli	 = Detayli.Value;
				}

				if(TalepKontrol != null)
				{
					dal.TalepKontrol	 = TalepKontrol.Value;
				}

			if (FabrikaKodu.isAssigned())
			{
				dal.FabrikaKodu	 = FabrikaKodu;
			}

				if(EslesenMevcutBelgeMiktarArttir != null)
				{
					dal.EslesenMevcutBelgeMiktarArttir	 = EslesenMevcutBelgeMiktarArttir.Value;
				}

				if(IleriTarihliBelgelerledeEsles != null)
				{
					dal.IleriTarihliBelgelerledeEsles	 = IleriTarihliBelgelerledeEsles.Value;
				}

				if(PlanliSiparisIcinIsEmriAcilmasin != null)
				{
					dal.PlanliSiparisIcinIsEmriAcilmasin	 = PlanliSiparisIcinIsEmriAcilmasin.Value;
				}

				if(KapasiteKullanimlariKontrolEdilsin != null)
				{
					dal.KapasiteKullanimlariKontrolEdilsin	 = KapasiteKullanimlariKontrolEdilsin.Value;
				}

				if(KapasiteDengelemeYapilsin != null)
				{
					dal.KapasiteDengelemeYapilsin	 = KapasiteDengelemeYapilsin.Value;
				}

				if(FazlaMesaiKullanilsin != null)
				{
					dal.FazlaMesaiKullanilsin	 = FazlaMesaiKullanilsin.Value;
				}

			if (VardiyaPlanNo.isAssigned())
			{
				dal.VardiyaPlanNo	 = VardiyaPlanNo;
			}

				if(IsEmriRecetesiKontrolEdilsin != null)
				{
					dal.IsEmriRecetesiKontrolEdilsin	 = IsEmriRecetesiKontrolEdilsin.Value;
				}

				if(BaslangicTarihindenOncekiBelgelerDahilEdilsin != null)
				{
					dal.BaslangicTarihindenOncekiBelgelerDahilEdilsin	 = BaslangicTarihindenOncekiBelgelerDahilEdilsin.Value;
				}

				// The model enum is converted with ToJEnum and cast to NetOpenX50.TKapBolmePol,
				// the opposite direction of the mapping in ToJson(NetOpenX50.Mrp).
				if(KapasiteIhtiyaclariBolunsun != null)
				{
					dal.KapasiteIhtiyaclariBolunsun	 = (NetOpenX50.TKapBolmePol)KapasiteIhtiyaclariBolunsun.Value.ToJEnum();
				}

				if(BelgeEslesmedeKumulasyonKontrol != null)
				{
					dal.BelgeEslesmedeKumulasyonKontrol	 = BelgeEslesmedeKumulasyonKontrol.Value;
				}

				if(MaxStokTamamla != null)
				{
					dal.MaxStokTamamla	 = MaxStokTamamla.Value;
				}

				if(SaticiKoduKontrolu != null)
				{
					dal.SaticiKoduKontrolu	 = SaticiKoduKontrolu.Value;
				}

		}

		/// <summary>
		/// Works like ToCom, but each supplied value is first compared with dal's current value and
		/// written only when the two differ, so fields that already match are not set again. Each
		/// comparison adds a read of dal's property. For the dates that read can throw, which the
		/// blocks below handle.
		/// </summary>
		public void ToComUpdated(ref NetOpenX50.Mrp dal)
		{
			if (BASTAR != null)
		 	{
				try
				{
					// The comparison reads dal.BASTAR before any write. An exception caught below
					// may therefore come from reading the old date rather than from setting the
					// new one.
					if (BASTAR.Value != dal.BASTAR 	)
 					{
 						dal.BASTAR	 = BASTAR.Value;
 					}
 				}
 				catch (Exception ex)
				{
					// Only an exception whose message is exactly "Not a legal OleAut date." gets a
					// second attempt: the new value is assigned directly, without the comparison
					// that may have thrown. The test matches the exact message text. Any other
					// message, or a failed retry, leaves dal unchanged and sets BASTAR to
					// DateTime.MinValue, as ToCom does.
					if (ex.Message=="Not a legal OleAut date.")
					{
						try
						{
							dal.BASTAR	 = BASTAR.Value;
						 }
						 catch { BASTAR = DateTime.MinValue;}
					}
					else BASTAR = DateTime.MinValue;
 				}
		 	}

			// BITTAR goes through the same compare, retry and fallback steps as BASTAR.
			if (BITTAR != null)
		 	{
				try
				{
					if (BITTAR.Value != dal.BITTAR 	)
 					{
 						dal.BITTAR	 = BITTAR.Value;
 					}
 				}
 				catch (Exception ex)
				{
					if (ex.Message=="Not a legal OleAut date.")
					{
						try
						{
							dal.BITTAR	 = BITTAR.Value;
						 }
						 catch { BITTAR = DateTime.MinValue;}
					}
					else BITTAR = DateTime.MinValue;
 				}
		 	}

			SirketListesi.isAssigned();

				// A non-null value is compared with dal's value and written only when they differ.
				// For example, MinStokBak true against dal true writes nothing, while true against
				// false writes true.
				if(MinStokBak != null)
				{
					if (MinStokBak.Value != dal.MinStokBak 	)
  					{
						dal.MinStokBak 	 = MinStokBak.Value;
  					}
  				}

				if(BakKont != null)
				{
					if (BakKont.Value != dal.BakKont 	)
  					{
						dal.BakKont 	 = BakKont.Value;
  					}
  				}

				if(MamKont != null)
				{
					if (MamKont.Value != dal.MamKont 	)
  					{
						dal.MamKont 	 = MamKont.Value;
  					}
  				}

				if(SipKont != null)
				{
					if (SipKont.Value != dal.SipKont 	)
  					{
						dal.SipKont 	 = SipKont.Value;
  					}
  				}

				if(IsEmriKont != null)
				{
					if (IsEmriKont.Value != dal.IsEmriKont 	)
  					{
						dal.IsEmriKont 	 = IsEmriKont.Value;
  					}
  				}

			// For strings, != is C# string equality, which is ordinal and case-sensitive. So "A"
			// against "a" counts as a difference and is written.
			if (IsEmriNoBas.isAssigned())
			{
				if (IsEmriNoBas != dal.IsEmriNoBas 	)
  				{
					dal.IsEmriNoBas 	 = IsEmriNoBas;
  				}
  			}

			if (IsEmriNoBit.isAssigned())
			{
				if (IsEmriNoBit != dal.IsEmriNoBit 	)
  				{
					dal.IsEmriNoBit 	 = IsEmriNoBit;
  				}
  			}

			if (IsEmrHaricNoBas.isAssigned())
			{
				if (IsEmrHaricNoBas != dal.IsEmrHaricNoBas 	)
  				{
					dal.IsEmrHaricNoBas 	 = IsEmrHaricNoBas;
  				}
  			}

			if (IsEmrHaricNoBit.isAssigned())
			{
				if (IsEmrHaricNoBit != dal.IsEmrHaricNoBit 	)
  				{
					dal.IsEmrHaricNoBit 	 = IsEmrHaricNoBit;
  				}
  			}

				if(GnlYapKodDestek != null)
				{
					if (GnlYapKodDestek.Value != dal.GnlYapKodDestek 	)
  					{
						dal.GnlYapKodDestek 	 = GnlYapKodDestek.Value;
  					}
  				}

				if(YapKodKontrol != null)
				{
					if (YapKodKontrol.Value != dal.YapKodKontrol 	)
  					{
						dal.YapKodKontrol 	 = YapKodKontrol.Value;
  					}
  				}

				if(Detayli != null)
				{
					if (Detayli.Value != dal.Detayli 	)
  					{
						dal.Detayli 	 = Detayli.Value;
  					}
  				}

				if(TalepKontrol != null)
				{
					if (TalepKontrol.Value != dal.TalepKontrol 	)
  					{
						dal.TalepKontrol 	 = TalepKontrol.Value;
  					}
  				}

			if (FabrikaKodu.isAssigned())
			{
				if (FabrikaKodu != dal.FabrikaKodu 	)
  				{
					dal.FabrikaKodu 	 = FabrikaKodu;
  				}
  			}

				if(EslesenMevcutBelgeMiktarArttir != null)
				{
					if (EslesenMevcutBelgeMiktarArttir.Value != dal.EslesenMevcutBelgeMiktarArttir 	)
  					{
						dal.EslesenMevcutBelgeMiktarArttir 	 = EslesenMevcutBelgeMiktarArttir.Value;
  					}
  				}

				if(IleriTarihliBelgelerledeEsles != null)
				{
					if (IleriTarihliBelgelerledeEsles.Value != dal.IleriTarihliBelgelerledeEsles 	)
  					{
						dal.IleriTarihliBelgelerledeEsles 	 = IleriTarihliBelgelerledeEsles.Value;
  					}
  				}

				if(PlanliSiparisIcinIsEmriAcilmasin != null)
				{
					if (PlanliSiparisIcinIsEmriAcilmasin.Value != dal.PlanliSiparisIcinIsEmriAcilmasin 	)
  					{
						dal.PlanliSiparisIcinIsEmriAcilmasin 	 = PlanliSiparisIcinIsEmriAcilmasin.Value;
  					}
  				}

				if(KapasiteKullanimlariKontrolEdilsin != null)
				{
					if (KapasiteKullanimlariKontrolEdilsin.Value != dal.KapasiteKullanimlariKontrolEdilsin 	)
  					{
						dal.KapasiteKullanimlariKontrolEdilsin 	 = KapasiteKullanimlariKontrolEdilsin.Value;
  					}
  				}

				if(KapasiteDengelemeYapilsin != null)
				{
					if (KapasiteDengelemeYapilsin.Value != dal.KapasiteDengelemeYapilsin 	)
  					{
						dal.KapasiteDengelemeYapilsin 	 = KapasiteDengelemeYapilsin.Value;
  					}
  				}

				if(FazlaMesaiKullanilsin != null)
				{
					if (FazlaMesaiKullanilsin.Value != dal.FazlaMesaiKullanilsin 	)
  					{
						dal.FazlaMesaiKullanilsin 	 = FazlaMesaiKullanilsin.Value;
  					}
  				}

			if (VardiyaPlanNo.isAssigned())
			{
				if (VardiyaPlanNo != dal.VardiyaPlanNo 	)
  				{
					dal.VardiyaPlanNo 	 = VardiyaPlanNo;
  				}
  			}

				if(IsEmriRecetesiKontrolEdilsin != null)
				{
					if (IsEmriRecetesiKontrolEdilsin.Value != dal.IsEmriRecetesiKontrolEdilsin 	)
  					{
						dal.IsEmriRecetesiKontrolEdilsin 	 = IsEmriRecetesiKontrolEdilsin.Value;
  					}
  				}

				if(BaslangicTarihindenOncekiBelgelerDahilEdilsin != null)
				{
					if (BaslangicTarihindenOncekiBelgelerDahilEdilsin.Value != dal.BaslangicTarihindenOncekiBelgelerDahilEdilsin 	)
  					{
						dal.BaslangicTarihindenOncekiBelgelerDahilEdilsin 	 = BaslangicTarihindenOncekiBelgelerDahilEdilsin.Value;
  					}
  				}

				if(KapasiteIhtiyaclariBolunsun != null)
				{
					// Both sides are compared as NetOpenX50.TKapBolmePol, so the model value is
					// converted once for the test and again for the write.
					if ((NetOpenX50.TKapBolmePol)KapasiteIhtiyaclariBolunsun.Value.ToJEnum() != dal.KapasiteIhtiyaclariBolunsun 	)
  					{
						dal.KapasiteIhtiyaclariBolunsun 	 = (NetOpenX50.TKapBolmePol)KapasiteIhtiyaclariBolunsun.Value.ToJEnum();
  					}
  				}

				if(BelgeEslesmedeKumulasyonKontrol != null)
				{
					if (BelgeEslesmedeKumulasyonKontrol.Value != dal.BelgeEslesmedeKumulasyonKontrol 	)
  					{
						dal.BelgeEslesmedeKumulasyonKontrol 	 = BelgeEslesmedeKumulasyonKontrol.Value;
  					}
  				}

				if(MaxStokTamamla != null)
				{
					if (MaxStokTamamla.Value != dal.MaxStokTamamla 	)
  					{
						dal.MaxStokTamamla 	 = MaxStokTamamla.Value;
  					}
  				}

				if(SaticiKoduKontrolu != null)
				{
					if (SaticiKoduKontrolu.Value != dal.SaticiKoduKontrolu 	)
  					{
						dal.SaticiKoduKontrolu 	 = SaticiKoduKontrolu.Value;
  					}
  				}

		}

		/// <summary>
		/// Fills this model from the current record of a NetRS result set. A property is read only
		/// when the attribute table has an entry for it and that entry's ColumnName is among the
		/// result's column names. A query that returns only some columns therefore updates only
		/// those properties and leaves the rest as they were.
		/// </summary>
		public void ToJson(NetOpenX50.NetRS rs)
		{

			JXCLassPropertyAttribute p = null;
			// Column names are fetched once per call and then looked up as Hashtable keys for each
			// property.
			Hashtable columnNames = rs.ColumnNames();

			// Fills the shared attribute table on first use; later calls on any instance reuse it.
			if (table.isNotAssigned())
			{
				table = ModelCommon.GetClassAllProperty(GetType());
			}

			// Only the two date reads are wrapped in try, and a failed date read stores null. A
			// failure on any later property propagates out of the method, leaving the earlier
			// properties already updated.
			try
			{
				// The same p variable is reused for every property, so each block reassigns it
				// before testing it.
				p = table.ContainsKey("BASTAR") ? table["BASTAR"] : null;
				if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
				{
					BASTAR	 = rs.GetValue(p);
				}
			} catch { BASTAR =default;}

			try
			{
				p = table.ContainsKey("BITTAR") ? table["BITTAR"] : null;
				if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
				{
					BITTAR	 = rs.GetValue(p);
				}
			} catch { BITTAR =default;}

			// From here on the pattern repeats for each property with no exception handling. The
			// value from rs.GetValue(p) is assigned straight to the property, so a value that
			// cannot be assigned to that property's type throws and ends the method.
			p = table.ContainsKey("MinStokBak") ? table["MinStokBak"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				MinStokBak	 = rs.GetValue(p);
			}

			p = table.ContainsKey("BakKont") ? table["BakKont"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				BakKont	 = rs.GetValue(p);
			}

			p = table.ContainsKey("MamKont") ? table["MamKont"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				MamKont	 = rs.GetValue(p);
			}

			p = table.ContainsKey("SipKont") ? table["SipKont"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				SipKont	 = rs.GetValue(p);
			}

			p = table.ContainsKey("IsEmriKont") ? table["IsEmriKont"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				IsEmriKont	 = rs.GetValue(p);
			}

			p = table.ContainsKey("IsEmriNoBas") ? table["IsEmriNoBas"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				IsEmriNoBas	 = rs.GetValue(p);
			}

			p = table.ContainsKey("IsEmriNoBit") ? table["IsEmriNoBit"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				IsEmriNoBit	 = rs.GetValue(p);
			}

			p = table.ContainsKey("IsEmrHaricNoBas") ? table["IsEmrHaricNoBas"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				IsEmrHaricNoBas	 = rs.GetValue(p);
			}

			p = table.ContainsKey("IsEmrHaricNoBit") ? table["IsEmrHaricNoBit"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				IsEmrHaricNoBit	 = rs.GetValue(p);
			}

			p = table.ContainsKey("GnlYapKodDestek") ? table["GnlYapKodDestek"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				GnlYapKodDestek	 = rs.GetValue(p);
			}

			p = table.ContainsKey("YapKodKontrol") ? table["YapKodKontrol"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				YapKodKontrol	 = rs.GetValue(p);
			}

			p = table.ContainsKey("Detayli") ? table["Detayli"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				Detayli	 = rs.GetValue(p);
			}

			p = table.ContainsKey("TalepKontrol") ? table["TalepKontrol"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				TalepKontrol	 = rs.GetValue(p);
			}

			p = table.ContainsKey("FabrikaKodu") ? table["FabrikaKodu"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				FabrikaKodu	 = rs.GetValue(p);
			}

			p = table.ContainsKey("EslesenMevcutBelgeMiktarArttir") ? table["EslesenMevcutBelgeMiktarArttir"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				EslesenMevcutBelgeMiktarArttir	 = rs.GetValue(p);
			}

			p = table.ContainsKey("IleriTarihliBelgelerledeEsles") ? table["IleriTarihliBelgelerledeEsles"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				IleriTarihliBelgelerledeEsles	 = rs.GetValue(p);
			}

			p = table.ContainsKey("PlanliSiparisIcinIsEmriAcilmasin") ? table["PlanliSiparisIcinIsEmriAcilmasin"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				PlanliSiparisIcinIsEmriAcilmasin	 = rs.GetValue(p);
			}

			p = table.ContainsKey("KapasiteKullanimlariKontrolEdilsin") ? table["KapasiteKullanimlariKontrolEdilsin"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				KapasiteKullanimlariKontrolEdilsin	 = rs.GetValue(p);
			}

			p = table.ContainsKey("KapasiteDengelemeYapilsin") ? table["KapasiteDengelemeYapilsin"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				KapasiteDengelemeYapilsin	 = rs.GetValue(p);
			}

			p = table.ContainsKey("FazlaMesaiKullanilsin") ? table["FazlaMesaiKullanilsin"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				FazlaMesaiKullanilsin	 = rs.GetValue(p);
			}

			p = table.ContainsKey("VardiyaPlanNo") ? table["VardiyaPlanNo"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				VardiyaPlanNo	 = rs.GetValue(p);
			}

			p = table.ContainsKey("IsEmriRecetesiKontrolEdilsin") ? table["IsEmriRecetesiKontrolEdilsin"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				IsEmriRecetesiKontrolEdilsin	 = rs.GetValue(p);
			}

			p = table.ContainsKey("BaslangicTarihindenOncekiBelgelerDahilEdilsin") ? table["BaslangicTarihindenOncekiBelgelerDahilEdilsin"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				BaslangicTarihindenOncekiBelgelerDahilEdilsin	 = rs.GetValue(p);
			}

			p = table.ContainsKey("KapasiteIhtiyaclariBolunsun") ? table["KapasiteIhtiyaclariBolunsun"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				// The capacity-split value is turned into text with ToString and mapped to
				// JTKapBolmePol by ModelExtentions.JTKapBolmePolValue.
				KapasiteIhtiyaclariBolunsun	 = ModelExtentions.JTKapBolmePolValue((string)rs.GetValue(p).ToString());
			}

			p = table.ContainsKey("BelgeEslesmedeKumulasyonKontrol") ? table["BelgeEslesmedeKumulasyonKontrol"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				BelgeEslesmedeKumulasyonKontrol	 = rs.GetValue(p);
			}

			p = table.ContainsKey("MaxStokTamamla") ? table["MaxStokTamamla"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				MaxStokTamamla	 = rs.GetValue(p);
			}

			// Counts are read the same way as the settings. SirketListesi is not filled from the
			// recordset.
			p = table.ContainsKey("SiparisDengelemeListCount") ? table["SiparisDengelemeListCount"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				SiparisDengelemeListCount	 = rs.GetValue(p);
			}

			p = table.ContainsKey("IsEmriDengelemeListCount") ? table["IsEmriDengelemeListCount"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				IsEmriDengelemeListCount	 = rs.GetValue(p);
			}

			p = table.ContainsKey("SaticiKoduKontrolu") ? table["SaticiKoduKontrolu"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				SaticiKoduKontrolu	 = rs.GetValue(p);
			}

			p = table.ContainsKey("TalepDengelemeListCount") ? table["TalepDengelemeListCount"] : null;
			if(p.isAssigned() && columnNames.ContainsKey(p.ColumnName))
			{
				TalepDengelemeListCount	 = rs.GetValue(p);
			}
		}

		/// <summary>
		/// Fills this model from a DataRow using the same shared attribute table as the NetRS
		/// overload. Unlike that overload, it checks only that the table has an entry for the
		/// property, not that the row has a matching column. What happens for a missing column is
		/// left to the GetValue extension.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			// This is the same lazy fill of the static table as in ToJson(NetOpenX50.NetRS);
			// whichever overload runs first builds it.
			if (table.isNotAssigned())
			{
				table = ModelCommon.GetClassAllProperty(GetType());
			}

			try
			{
				 // As in the NetRS overload, only the dates are guarded, and a failed date read
				 // stores null.
				 if (table.ContainsKey("BASTAR")) { BASTAR	 = rs.GetValue(table["BASTAR"]); }
			} catch { BASTAR =default;}

			try
			{
				 if (table.ContainsKey("BITTAR")) { BITTAR	 = rs.GetValue(table["BITTAR"]); }
			} catch { BITTAR =default;}

			 // Each property is taken from the row only when the table lists it. Properties
			 // without an entry keep their current values.
			 if (table.ContainsKey("MinStokBak")) { MinStokBak	 = rs.GetValue(table["MinStokBak"]); }

			 if (table.ContainsKey("BakKont")) { BakKont	 = rs.GetValue(table["BakKont"]); }

			 if (table.ContainsKey("MamKont")) { MamKont	 = rs.GetValue(table["MamKont"]); }

			 if (table.ContainsKey("SipKont")) { SipKont	 = rs.GetValue(table["SipKont"]); }

			 if (table.ContainsKey("IsEmriKont")) { IsEmriKont	 = rs.GetValue(table["IsEmriKont"]); }

			 if (table.ContainsKey("IsEmriNoBas")) { IsEmriNoBas	 = rs.GetValue(table["IsEmriNoBas"]); }

			 if (table.ContainsKey("IsEmriNoBit")) { IsEmriNoBit	 = rs.GetValue(table["IsEmriNoBit"]); }

			 if (table.ContainsKey("IsEmrHaricNoBas")) { IsEmrHaricNoBas	 = rs.GetValue(table["IsEmrHaricNoBas"]); }

			 if (table.ContainsKey("IsEmrHaricNoBit")) { IsEmrHaricNoBit	 = rs.GetValue(table["IsEmrHaricNoBit"]); }

			 if (table.ContainsKey("GnlYapKodDestek")) { GnlYapKodDestek	 = rs.GetValue(table["GnlYapKodDestek"]); }

			 if (table.ContainsKey("YapKodKontrol")) { YapKodKontrol	 = rs.GetValue(table["YapKodKontrol"]); }

			 if (table.ContainsKey("Detayli")) { Detayli	 = rs.GetValue(table["Detayli"]); }

			 if (table.ContainsKey("TalepKontrol")) { TalepKontrol	 = rs.GetValue(table["TalepKontrol"]); }

			 if (table.ContainsKey("FabrikaKodu")) { FabrikaKodu	 = rs.GetValue(table["FabrikaKodu"]); }

			 if (table.ContainsKey("EslesenMevcutBelgeMiktarArttir")) { EslesenMevcutBelgeMiktarArttir	 = rs.GetValue(table["EslesenMevcutBelgeMiktarArttir"]); }

			 if (table.ContainsKey("IleriTarihliBelgelerledeEsles")) { IleriTarihliBelgelerledeEsles	 = rs.GetValue(table["IleriTarihliBelgelerledeEsles"]); }

			 if (table.ContainsKey("PlanliSiparisIcinIsEmriAcilmasin")) { PlanliSiparisIcinIsEmriAcilmasin	 = rs.GetValue(table["PlanliSiparisIcinIsEmriAcilmasin"]); }

			 if (table.ContainsKey("KapasiteKullanimlariKontrolEdilsin")) { KapasiteKullanimlariKontrolEdilsin	 = rs.GetValue(table["KapasiteKullanimlariKontrolEdilsin"]); }

			 if (table.ContainsKey("KapasiteDengelemeYapilsin")) { KapasiteDengelemeYapilsin	 = rs.GetValue(table["KapasiteDengelemeYapilsin"]); }

			 if (table.ContainsKey("FazlaMesaiKullanilsin")) { FazlaMesaiKullanilsin	 = rs.GetValue(table["FazlaMesaiKullanilsin"]); }

			 if (table.ContainsKey("VardiyaPlanNo")) { VardiyaPlanNo	 = rs.GetValue(table["VardiyaPlanNo"]); }

			 if (table.ContainsKey("IsEmriRecetesiKontrolEdilsin")) { IsEmriRecetesiKontrolEdilsin	 = rs.GetValue(table["IsEmriRecetesiKontrolEdilsin"]); }

			 if (table.ContainsKey("BaslangicTarihindenOncekiBelgelerDahilEdilsin")) { BaslangicTarihindenOncekiBelgelerDahilEdilsin	 = rs.GetValue(table["BaslangicTarihindenOncekiBelgelerDahilEdilsin"]); }

			 // Here the value is cast with (string), unlike the NetRS overload, which converts
			 // with ToString. A value that is not a string makes the cast throw and ends the
			 // method.
			 if (table.ContainsKey("KapasiteIhtiyaclariBolunsun")) { KapasiteIhtiyaclariBolunsun	 = ModelExtentions.JTKapBolmePolValue((string)rs.GetValue(table["KapasiteIhtiyaclariBolunsun"])); }

			 if (table.ContainsKey("BelgeEslesmedeKumulasyonKontrol")) { BelgeEslesmedeKumulasyonKontrol	 = rs.GetValue(table["BelgeEslesmedeKumulasyonKontrol"]); }

			 if (table.ContainsKey("MaxStokTamamla")) { MaxStokTamamla	 = rs.GetValue(table["MaxStokTamamla"]); }

			 if (table.ContainsKey("SiparisDengelemeListCount")) { SiparisDengelemeListCount	 = rs.GetValue(table["SiparisDengelemeListCount"]); }

			 if (table.ContainsKey("IsEmriDengelemeListCount")) { IsEmriDengelemeListCount	 = rs.GetValue(table["IsEmriDengelemeListCount"]); }

			 if (table.ContainsKey("SaticiKoduKontrolu")) { SaticiKoduKontrolu	 = rs.GetValue(table["SaticiKoduKontrolu"]); }

			 if (table.ContainsKey("TalepDengelemeListCount")) { TalepDengelemeListCount	 = rs.GetValue(table["TalepDengelemeListCount"]); }

		}

	}
}
