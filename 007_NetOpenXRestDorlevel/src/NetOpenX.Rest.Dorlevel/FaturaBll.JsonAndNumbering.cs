/*
 * Converts an invoice model that arrives as JSON (FaturaJson) into an ItemSlips, and wraps a few
 * NetOpenX50.Fatura operations: HTML rendering and document numbering. FaturaJSonToItemSlipsData
 * drives the conversion. It sets the invoice type, copies the option flags, maps the header
 * through FaturaJSonToItemSlipsUst, and then maps both the main and the spare line lists. Each
 * line also gets its serial rows and a FillCurrency pass. The public methods read the "dto"
 * parameter and open a Fatura for dto.DocumentType from Auth.NKernel and Auth.NSirket. They return
 * the result in a TResult<string> and release the COM objects in finally. The two numbering
 * methods can instead go through My64BitServiceHelper when dto.Use64BitService is set.
 */
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Dorlevel
{
	public partial class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips>
	{
		/// <summary>
		/// Appends one ItemSlipLines per Kalem to pItemSlipLines without clearing it first. The
		/// loop and the direct .Count and KalemDetay accesses below need faturaKalemListJson, each
		/// array property and KalemDetay to be non-null.
		/// </summary>
		private void FaturaJSonToItemSlipsKalems(List<ItemSlipLines> pItemSlipLines, List<Kalem> faturaKalemListJson)
		{
			foreach (Kalem item in faturaKalemListJson)
			{
				// Each JSON array is spread into fixed numbered slots. A missing position becomes
				// null and extra elements are dropped. For example, three Fiyatlar entries fill
				// Fiyatlar1 to Fiyatlar3 and leave Fiyatlar4 to Fiyatlar7 null, and an eighth
				// entry would be ignored. Date fields go through GetDateTimeFromJsonAODate, and
				// Isk_Flag is converted with SetEnumValue<JTFatKalemIskTipi>.
				var faKalem = new ItemSlipLines
				{
					StokKodu = item.STra_KOD,
					Sira = item.Sira,
					STra_FATIRSNO = item.STra_FATIRSNO,
					STra_GCMIK = item.STra_GCMIK,
					STra_GCMIK2 = item.STra_GCMIK2,
					CEVRIM = item.CEVRIM,
					STra_TAR = GetDateTimeFromJsonAODate(item.STra_TAR),
					STra_NF = item.STra_NF,
					STra_BF = item.STra_BF,
					STra_IAF = item.STra_IAF,
					STra_KDV = item.STra_KDV,
					STra_SatIsk = item.STra_SatIsk,
					STra_SatIsk2 = item.STra_SatIsk2,
					STra_MALFISK = item.STra_MALFISK,
					STra_HTUR = item.STra_HTUR,
					STra_DOVTIP = item.STra_DOVTIP,
					PROMASYON_KODU = item.PROMASYON_KODU,
					STra_DOVFIAT = item.STra_DOVFIAT,
					STra_ODEGUN = item.STra_ODEGUN,
					STra_KOD1 = item.STra_KOD1,
					STra_KOD2 = item.STra_KOD2,
					STra_SIPNUM = item.STra_SIPNUM,
					STra_SIP_TURU = item.STra_SIP_TURU,
					Plasiyer_Kodu = item.Plasiyer_Kodu,
					Ekalanneden = item.Ekalanneden,
					Ekalan = item.Ekalan,
					Ekalan1 = item.Ekalan1,
					Stra_Otv = item.Stra_Otv,
					Redneden = item.Redneden,
					STra_SIPKONT = item.STra_SIPKONT,
					Ambarkabulno = item.Ambarkabulno,
					Firmadovtip = item.Firmadovtip,
					Firmadovtut = item.Firmadovtut,
					Firmadovmal = item.Firmadovmal,
					Update_Kodu = item.Update_kodu,
					Irsaliyeno = item.Irsaliyeno,
					Irsaliyetar = GetDateTimeFromJsonAODate(item.Irsaliyetar),
					Stra_KosulK = item.Stra_KosulK,
					Ecza_fat_tip = item.Ecza_fat_tip,
					STra_testar = GetDateTimeFromJsonAODate(item.STra_testar),
					Olcubr = item.Olcubr,
					Vadetar = GetDateTimeFromJsonAODate(item.Vadetar),
					Listeno = item.Listeno,
					BaglantiNo = item.BaglantiNo,

					BrCevrim1 = item.BrCevrim.Count > 0 ? item.BrCevrim[0] : null,
					BrCevrim2 = item.BrCevrim.Count > 1 ? item.BrCevrim[1] : null,

					Yed_Bf = item.Yed_Bf,
					STra_BGTIP = item.STra_BGTIP,
					MuhasebeKodu = item.MuhasebeKodu,
					ReferansKodu = item.ReferansKodu,
					C_Yedek6 = item.C_Yedek6,
					ProjeKodu = item.ProjeKodu,
					STra_FTIRSIP = item.STra_FTIRSIP,
					STra_CARI_KOD = item.STra_CARI_KOD,
					STra_GC = item.STra_GC,
					DEPO_KODU = item.DEPO_KODU,
					Gir_Depo_Kodu = item.Gir_Depo_Kodu,
					STra_ACIK = item.STra_ACIK,
					Stra_OnayTipi = item.Stra_OnayTipi,
					Stra_OnayNum = item.Stra_OnayNum,
					Stra_SubeKodu = item.Stra_SubeKodu,
					Stok_IsletmeKod = item.Stok_IsletmeKod,
					Stok_SubeKod = item.Stok_SubeKod,
					Stra_Exporttype = item.Stra_Exporttype,
					IncKeyNo = item.IncKeyNo,
					IncKeyNo2 = item.IncKeyNo2,
					TesMik = item.TesMik,
					TesMFMik = item.TesMFMik,
					MALADI = item.MALADI,
					SATREF_KOD = item.SATREF_KOD,
					STOK_GRKOD = item.STOK_GRKOD,
					STOK_FIYATKODU = item.STOK_FIYATKODU,
					STMUHDKOD = item.STMUHDKOD,
					SONGIRBFIAT = item.SONGIRBFIAT,

					OBR1 = item.OBR.Count > 0 ? item.OBR[0] : null,
					OBR2 = item.OBR.Count > 1 ? item.OBR[1] : null,
					OBR3 = item.OBR.Count > 2 ? item.OBR[2] : null,

					SabitDepKod = item.SabitDepKod,
					DOVTIP = item.DOVTIP,
					DOVIZ_TURU = item.DOVIZ_TURU,

					Fiyatlar1 = item.Fiyatlar.Count > 0 ? item.Fiyatlar[0] : null,
					Fiyatlar2 = item.Fiyatlar.Count > 1 ? item.Fiyatlar[1] : null,
					Fiyatlar3 = item.Fiyatlar.Count > 2 ? item.Fiyatlar[2] : null,
					Fiyatlar4 = item.Fiyatlar.Count > 3 ? item.Fiyatlar[3] : null,
					Fiyatlar5 = item.Fiyatlar.Count > 4 ? item.Fiyatlar[4] : null,
					Fiyatlar6 = item.Fiyatlar.Count > 5 ? item.Fiyatlar[5] : null,
					Fiyatlar7 = item.Fiyatlar.Count > 6 ? item.Fiyatlar[6] : null,

					Kilit = item.Kilit,
					SatisKDVOran = item.SatisKDVOran,
					AlisKDVOran = item.AlisKDVOran,
					Isk_Flag = SetEnumValue<JTFatKalemIskTipi>(item.Isk_Flag),
					SipTesKont = item.SipTesKont,
					Mamulmu = item.Mamulmu,
					SeriTakibi = item.SeriTakibi,
					Stra_Exportmik = item.Stra_Exportmik,
					STra_SatIsk3 = item.STra_SatIsk3,
					STra_SatIsk4 = item.STra_SatIsk4,
					STra_SatIsk5 = item.STra_SatIsk5,
					STra_SatIsk6 = item.STra_SatIsk6,
					Stra_KosTar = GetDateTimeFromJsonAODate(item.Stra_KosTar),
					Stra_FiyatTar = GetDateTimeFromJsonAODate(item.Stra_FiyatTar),
					S_Yedek2 = item.S_Yedek2,
					Kul_Mik = item.Kul_Mik,
					Fiat_birimi = item.Fiat_birimi,
					Satici_Kodu = item.Satici_Kodu,

					Sat_IskTipleri1 = item.Sat_IskTipleri.Count > 0 ? item.Sat_IskTipleri[0] : null,
					Sat_IskTipleri2 = item.Sat_IskTipleri.Count > 1 ? item.Sat_IskTipleri[1] : null,
					Sat_IskTipleri3 = item.Sat_IskTipleri.Count > 2 ? item.Sat_IskTipleri[2] : null,
					Sat_IskTipleri4 = item.Sat_IskTipleri.Count > 3 ? item.Sat_IskTipleri[3] : null,
					Sat_IskTipleri5 = item.Sat_IskTipleri.Count > 4 ? item.Sat_IskTipleri[4] : null,
					Sat_IskTipleri6 = item.Sat_IskTipleri.Count > 5 ? item.Sat_IskTipleri[5] : null,
					Koli_Inc = item.Koli_Inc,
					KoliStok = item.KoliStok,
					Tur = item.Tur,
					Stra_FiiliTar = GetDateTimeFromJsonAODate(item.Stra_FiiliTar),
					BirimPuan = item.BirimPuan,
					PuanDeger = item.PuanDeger,

					KalemGenIskOran1 = item.KalemGenIskOran.Count!=0 ? item.KalemGenIskOran[0] : null,
					KalemGenIskOran2 = item.KalemGenIskOran.Count>1?item.KalemGenIskOran[1]:null,
					KalemGenIskOran3 = item.KalemGenIskOran.Count>2?item.KalemGenIskOran[2]:null,

					OtvFlag = item.OtvFlag,
					Otvtut = item.Otvtut,
					Kull1S = item.Kull1S,
					KKMalF = item.KKMalF,
					Stra_FiyatBirimi = item.Stra_FiyatBirimi,
					Stra_IrsKont = item.Stra_IrsKont,
					SatisKilit = item.SatisKilit,
					Payda_1 = item.Payda_1,
					D_YEDEK10 = GetDateTimeFromJsonAODate(item.Stra_FiiliTar),
					YapKod = item.Yapkod,
					Stra_OTVFiat = item.Stra_OTVFiyat,
					BolgeFark = item.BolgFarr,
					EsnekMi = item.EsnekMi,
					SeriSayisi = item.SeriSayisi,

					KunyeNo = item.KalemDetay.KunyeNo,
					MalSahibi = item.KalemDetay.MalSahibi,
					MalSahibiTCKNO = item.KalemDetay.MalSahibiTCKNO,
					GEKAPTutar = item.KalemDetay.GEKAPTutar,
					GEKAPAmbTutar = item.KalemDetay.GEKAPAmbTutar,
					KalemStopajOran = item.KalemDetay.StopajOran,
					SevkSubeDepo = item.KalemDetay.SevkSubeDepo,
					MusteriyeSevk = item.KalemDetay.MusteriyeSevk,
					SarjSeri = item.KalemDetay.SarjSeri,
				};

				// SatirBaziAciks is only created when KalemSatirAc exists and has lines, so a line
				// without notes keeps whatever default ItemSlipLines gives that property.
				if (UtiliyExtentions.isAssigned(item.KalemSatirAc) && UtiliyExtentions.HasItems(item.KalemSatirAc.Aciklamalar))
				{
					// The notes are copied into a new list, so later changes to the JSON object's
					// list do not reach the slip line.
					faKalem.SatirBaziAciks = new List<string>();
					foreach (var itemX in item.KalemSatirAc.Aciklamalar)
					{
						faKalem.SatirBaziAciks.Add(itemX);
					}
				}

				// Replaces faKalem.KalemSeri with rows built from item.KalemSeriList.
				KalemSeriJSonToItemSlipLineSeries(faKalem, item);

				// FillCurrency takes the line by ref, so the object added below is whatever
				// faKalem refers to after this call, not necessarily the one built above.
				FillCurrency(ref faKalem);

				pItemSlipLines.Add(faKalem);
			}
		}

		/// <summary>
		/// Always assigns a fresh KalemSeri list, so an empty KalemSeriList leaves an empty list,
		/// not null. A null KalemSeriList would throw in the foreach.
		/// </summary>
		private void KalemSeriJSonToItemSlipLineSeries(ItemSlipLines slipLine, Kalem item)
		{
			slipLine.KalemSeri = new List<ItemSlipLineSeries>();

			ItemSlipLineSeries kalSer = null;
			foreach (KalemSeriJson kalemSeriJson in item.KalemSeriList)
			{
				kalSer = new ItemSlipLineSeries();

				kalSer.Seri1 = kalemSeriJson.SERI_NO;
				// The fields shift by one position here. ACIK1 is a second serial number, and
				// ACIK2 and ACIK3 become the first two descriptions.
				kalSer.Seri2 = kalemSeriJson.ACIK1;
				kalSer.Aciklama1 = kalemSeriJson.ACIK2;
				kalSer.Aciklama2 = kalemSeriJson.ACIK3;
				kalSer.Miktar = kalemSeriJson.MIKTAR;
				// The comparison is exact and case-sensitive: only "G" gives 1. Any other value,
				// including "g", null or an empty code, gives 2.
				kalSer.HareketTip = kalemSeriJson.GCKOD == "G" ? 1 : 2;
				kalSer.Seri3 = kalemSeriJson.SERI_NO_3;
				kalSer.Seri4 = kalemSeriJson.SERI_NO_4;
				// The numbering shifts the same way: ACIKLAMA_4 maps to the third description and
				// ACIKLAMA_5 to the fourth.
				kalSer.ACIKLAMA3 = kalemSeriJson.ACIKLAMA_4;
				kalSer.Aciklama4 = kalemSeriJson.ACIKLAMA_5;
				kalSer.Miktar2 = kalemSeriJson.MIKTAR2;
				kalSer.SonKulTar = GetDateTimeFromJsonAODate(kalemSeriJson.SON_KULLANMA_TARIHI);

				slipLine.KalemSeri.Add(kalSer);
			}
		}

		/// <summary>
		/// Copies the behaviour switches and counts from FaturaInfo one-to-one onto the slip.
		/// Nothing is validated or defaulted here.
		/// </summary>
		private void FaturaJSonToItemSlips(ItemSlips pItemSlip, FaturaInfoJson pFaturaInfo)
		{
			pItemSlip.TransactSupport = pFaturaInfo.TransactSupport;
			pItemSlip.MuhasebelesmisBelge = pFaturaInfo.MuhasebelesmisBelge;
			pItemSlip.KalemAdedi = pFaturaInfo.KalemAdedi;
			pItemSlip.SonNumaraYazilsin = pFaturaInfo.SonNumaraYazilsin;
			pItemSlip.OtoIskontoGetir = pFaturaInfo.OtoIskontoGetir;
			pItemSlip.KosulluHesapla = pFaturaInfo.KosulluHesapla;
			// The explicit cast converts InternalObjectAddress to the int the slip property holds.
			pItemSlip.InternalObjectAddress = (int)pFaturaInfo.InternalObjectAddress;
			pItemSlip.SeriliHesapla = pFaturaInfo.SeriliHesapla;
			pItemSlip.FiyatSistemineGoreHesapla = pFaturaInfo.FiyatSistemineGoreHesapla;
			pItemSlip.StokKartinaGoreHesapla = pFaturaInfo.StokKartinaGoreHesapla;
			pItemSlip.OtoVadeGunGetir = pFaturaInfo.OtoVadeGunGetir;
			pItemSlip.OtomatikIslemTipiGetir = pFaturaInfo.OtomatikIslemTipiGetir;
			pItemSlip.OtomatikOdemeKoduGetir = pFaturaInfo.OtomatikOdemeKoduGetir;
			pItemSlip.MaliyetTipineGoreHesapla = pFaturaInfo.MaliyetTipineGoreHesapla;
			pItemSlip.OtomatikCevrimYapilsin = pFaturaInfo.OtomatikCevrimYapilsin;
			pItemSlip.KayitliNumaraOtomatikGuncellensin = pFaturaInfo.KayitliNumaraOtomatikGuncellensin;
			pItemSlip.Siralama = pFaturaInfo.Siralama;
			pItemSlip.EPostaGonderilsin = pFaturaInfo.EPostaGonderilsin;
			pItemSlip.OtoNakliyeKatSayisiGetir = pFaturaInfo.OtoNakliyeKatSayisiGetir;
			pItemSlip.OtoBolgeFarkIskGetir = pFaturaInfo.OtoBolgeFarkIskGetir;
			pItemSlip.RiskKontrol = pFaturaInfo.RiskKontrol;
			pItemSlip.TahsilatKalemAdedi = pFaturaInfo.TahsilatKalemAdedi;
			pItemSlip.TahsilatKayitKullan = pFaturaInfo.TahsilatKayitKullan;
			pItemSlip.AcikBelgeTahsilat = pFaturaInfo.AcikBelgeTahsilat;
			pItemSlip.BaglantiKontrol = pFaturaInfo.BaglantiKontrol;
			pItemSlip.FaturaOtvTevkifatHesaplansin = pFaturaInfo.FaturaOtvTevkifatHesaplansin;
			pItemSlip.YuklemeGunuHesapla = pFaturaInfo.YuklemeGunuHesapla;
		}

		/// <summary>
		/// Sets FaturaTip first, by casting GnlFat.FtIrSip straight to JTFaturaTip. A number with
		/// no matching member still produces an enum value without a name. Flags, header and lines
		/// follow. Both line lists are appended to, so info.Kalems and info.YedekKalems must
		/// already exist.
		/// </summary>
		private void FaturaJSonToItemSlipsData(ItemSlips info, FaturaJson faturaJson)
		{
			info.FaturaTip = (JTFaturaTip)faturaJson.GnlFat.FtIrSip;

			FaturaJSonToItemSlips(info, faturaJson.FaturaInfo);

			FaturaJSonToItemSlipsUst(info, faturaJson.GnlFat);

			FaturaJSonToItemSlipsKalems(info.Kalems, faturaJson.GnlFat.Kalem);
			FaturaJSonToItemSlipsKalems(info.YedekKalems, faturaJson.GnlFat.YedekKalem);
		}

		/// <summary>
		/// Reads the invoice header by document number and customer code, then its lines, and asks
		/// the Fatura to render HTML using dto.Code. If no Fatura object is assigned, the call
		/// still succeeds with an empty string.
		/// </summary>
		public TResult<string> GetHtmlItemSlips()
		{
			ItemSlipsCodeParam dto = Params.Get("dto");

			NetOpenX50.Fatura fat = null;
			NetOpenX50.FatUst fatUst = null;

			try
			{
				fat = Auth.NKernel.yeniFatura(Auth.NSirket, dto.DocumentType);
				// When UseTrans is set, transaction support is turned off on this Fatura object
				// before any read.
				if (UseTrans) fat.TransactSupport = false;

				var result = "";
				if (fat.isAssigned())
				{
					fat.OkuUst(dto.DocumentNumber, dto.CustomerCode);
					fat.OkuKalem();

					// The header object is only fetched here so that the finally block can release
					// it.
					fatUst = fat.Ust();

					result = fat.GetFaturaHTML(dto.Code);
				}
				return new TResult<string> { IsSuccessful = true, Data = result };
			}
			catch (Exception ex)
			{
				// Any failure, from creating the object to rendering, is returned as
				// ConnectionDorlevelErrorOnGetData with the exception attached, not rethrown.
				return new TResult<string>(ErrorHelper.ErrorCode.ConnectionDorlevelErrorOnGetData, ex);
			}
			finally
			{
				// The header is released before the invoice. Either reference is still null if the
				// failure happened before it was assigned.
				DisposeComObject(fatUst);
				DisposeComObject(fat);
			}
		}

		/// <summary>
		/// Returns a new e-invoice number for dto.Code. It uses either the 64-bit helper service or
		/// a local Fatura object, depending on dto.Use64BitService.
		/// </summary>
		public TResult<string> NewEItemSlipsNumber()
		{
			ItemSlipsCodeParam dto = Params.Get("dto");

			if (dto.Use64BitService)
			{
				try
				{
					// Builds the parameter JSON by hand with the type's integer value quoted. For
					// example, a DocumentType whose value is 2 gives {"FtIrSip": "2"}.
					string par = "{";
					par += "\"FtIrSip\": \"" + (int)dto.DocumentType + "\"";
					par += "}";

					// The whole dto is serialized and passed alongside the small parameter object.
					var serJson = dto.Serialize();
					var exejson = My64BitServiceHelper.NewEItemSlipsNumber(Auth, par, serJson);

					if (exejson.IsSuccess)
					{
						var resultJson = new TResult<string> { IsSuccessful = true, Data = exejson.DataJson };
						return resultJson;
					}
					// A result that is not successful is turned into an exception with the text
					// "ErrorCode: ErrorDescription". The catch below then reports it under the
					// same error code as transport failures.
					throw new Exception(exejson.ErrorCode + ": " + exejson.ErrorDescription);
				}
				catch (Exception ex)
				{
					return new TResult<string>(ErrorHelper.ErrorCode.ConnectionDorlevelErrorOnGetData, ex);
				}
			}
			else
			{
				NetOpenX50.Fatura fat = null;

				try
				{
					fat = Auth.NKernel.yeniFatura(Auth.NSirket, dto.DocumentType);
					if (UseTrans) fat.TransactSupport = false;

					var result = "";
					if (fat.isAssigned())
					{
						// If the Fatura is not assigned, the method returns success with an empty
						// number.
						result = fat.YeniEfaturaNumara(dto.Code);
					}
					return new TResult<string> { IsSuccessful = true, Data = result };
				}
				catch (Exception ex)
				{
					return new TResult<string>(ErrorHelper.ErrorCode.ConnectionDorlevelErrorOnGetData, ex);
				}
				finally
				{
					DisposeComObject(fat);
				}
			}
		}

		/// <summary>
		/// Follows the same two paths as NewEItemSlipsNumber, but asks for an ordinary document
		/// number. It uses NewItemSlipsNumber on the service path and YeniNumara locally.
		/// </summary>
		public TResult<string> NewNumber()
		{
			ItemSlipsCodeParam dto = Params.Get("dto");

			if (dto.Use64BitService)
			{
				try
				{
					string par = "{";
					par += "\"FtIrSip\": \"" + (int)dto.DocumentType + "\"";
					par += "}";

					var serJson = dto.Serialize();
					// The service receives the same quoted FtIrSip parameter and serialized dto as
					// the e-invoice number path.
					var exejson = My64BitServiceHelper.NewItemSlipsNumber(Auth, par, serJson);

					if (exejson.IsSuccess)
					{
						var resultJson = new TResult<string> { IsSuccessful = true, Data = exejson.DataJson };
						return resultJson;
					}
					throw new Exception(exejson.ErrorCode + ": " + exejson.ErrorDescription);
				}
				catch (Exception ex)
				{
					return new TResult<string>(ErrorHelper.ErrorCode.ConnectionDorlevelErrorOnGetData, ex);
				}
			}
			else
			{
				NetOpenX50.Fatura fat = null;

				try
				{
					fat = Auth.NKernel.yeniFatura(Auth.NSirket, dto.DocumentType);
					if (UseTrans) fat.TransactSupport = false;

					var result = "";
					if (fat.isAssigned())
					{
						// An unassigned Fatura yields success with an empty string, not an error.
						result = fat.YeniNumara(dto.Code);
					}
					return new TResult<string> { IsSuccessful = true, Data = result };
				}
				catch (Exception ex)
				{
					return new TResult<string>(ErrorHelper.ErrorCode.ConnectionDorlevelErrorOnGetData, ex);
				}
				finally
				{
					// The finally block releases the Fatura on both the success path and the error
					// path.
					DisposeComObject(fat);
				}
			}
		}

		/// <summary>
		/// Returns the number that follows dto.Code, as produced by NoArtiBir. This method has no
		/// 64-bit service path and ignores Use64BitService.
		/// </summary>
		public TResult<string> IncrementNumber()
		{
			ItemSlipsCodeParam dto = Params.Get("dto");

			NetOpenX50.Fatura fat = null;

			try
			{
				fat = Auth.NKernel.yeniFatura(Auth.NSirket, dto.DocumentType);
				// Uses the same UseTrans handling as the other local paths, so every Fatura
				// created in this class follows one transaction setting.
				if (UseTrans) fat.TransactSupport = false;

				var result = "";
				if (fat.isAssigned())
				{
					result = fat.NoArtiBir(dto.Code);
				}
				return new TResult<string> { IsSuccessful = true, Data = result };
			}
			catch (Exception ex)
			{
				return new TResult<string>(ErrorHelper.ErrorCode.ConnectionDorlevelErrorOnGetData, ex);
			}
			finally
			{
				// The Fatura is released whether NoArtiBir succeeded or threw.
				DisposeComObject(fat);
			}
		}
	}
}
