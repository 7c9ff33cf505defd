/*
 * Appends an invoice's item lines to hand-built JSON text as an array under the key Kalem, one
 * object per ItemSlipLines in pData.Kalems. Each object carries the line's scalar fields, an
 * optional KalemSatirAc block of line notes, a KalemDetay object filled mostly from EkBilgiler, a
 * KalemSeriList array of series rows and an AsortiList array, then two closing members. Every
 * value is written as a quoted JSON string. Strings are always written; nullable values only when
 * they hold one. Commas between array elements come from running counters compared with the
 * collection's count.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NetOpenX.Rest.Dorlevel
{
	public partial class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips>
	{
		/// <summary>
		/// tmpSb must already hold an open JSON object with at least one member, because the first
		/// text appended starts with a comma. The method appends only up to the closing bracket of
		/// the array, leaving that outer object for the caller to finish.
		/// </summary>
		private void GetGnlFatJsonKalem(StringBuilder tmpSb, ItemSlips pData)
		{
			// The key is written even when Kalems is unassigned or empty, giving ,"Kalem": [] in
			// that case.
			tmpSb.Append(",\"Kalem\": [");
			int i = 1;
			if (pData.Kalems.isAssigned() && pData.Kalems.Count > 0)
			{
				foreach (ItemSlipLines k in pData.Kalems)
				{
					// Each line object opens here and closes near the end of the loop body. Every
					// member written in between ends with a comma, so the last member, which has
					// none, is what closes the object.
					tmpSb.Append("{");
					tmpSb.Append("\"STra_KOD\" : \"");
					// String properties are appended as they stand. A null string appends nothing,
					// so the pair becomes "STra_KOD" : "" rather than being left out; the same
					// holds for the other unguarded string members below.
					tmpSb.Append(k.StokKodu);
					tmpSb.Append("\",");

					// Nullable members follow one pattern: key, value and trailing comma are
					// written only when HasValue is true, so a missing value drops the whole pair
					// instead of sending empty text.
					if (k.Stra_Exporttype.HasValue)
					{
						tmpSb.Append("\"Stra_Exporttype\" : \"");
						// Numbers are also placed inside quotes, so the receiver gets a pair such
						// as "Stra_Exporttype" : "2" and must read the number from text.
						tmpSb.Append(k.Stra_Exporttype.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Mamulmu\" : \"");
					tmpSb.Append(k.Mamulmu);
					tmpSb.Append("\",");

					if (k.Stra_OTVFiat.HasValue)
					{
						// The key written is Stra_OTVFiyat while the property is Stra_OTVFiat; the
						// key string here, not the property name, is what the output carries.
						tmpSb.Append("\"Stra_OTVFiyat\" : \"");
						// Values of this kind go through GetDoubleStrForJson, called on the
						// nullable itself after the HasValue check, while the integer-like members
						// below use plain ToString.
						tmpSb.Append(k.Stra_OTVFiat.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Irsaliyetar.HasValue)
					{
						tmpSb.Append("\"Irsaliyetar\" : \"");
						// Dates are written as OLE Automation dates: days since 30 December 1899,
						// with the time of day as a fraction. The invariant culture keeps the
						// decimal separator a dot; 1 January 1900 at noon becomes "2.5".
						tmpSb.Append(k.Irsaliyetar.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Listeno\" : \"");
					tmpSb.Append(k.Listeno);
					tmpSb.Append("\",");

					tmpSb.Append("\"Update_kodu\" : \"");
					// The key is Update_kodu with a lower-case k, while the property is
					// Update_Kodu.
					tmpSb.Append(k.Update_Kodu);
					tmpSb.Append("\",");

					if (k.IncKeyNo.HasValue)
					{
						tmpSb.Append("\"IncKeyNo\" : \"");
						tmpSb.Append(k.IncKeyNo.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.SatisKDVOran.HasValue)
					{
						tmpSb.Append("\"SatisKDVOran\" : \"");
						tmpSb.Append(k.SatisKDVOran.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.TesMik.HasValue)
					{
						tmpSb.Append("\"TesMik\" : \"");
						tmpSb.Append(k.TesMik.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}
					// Tur is written without a guard, like the other plain string members, so
					// every line object carries it.
					tmpSb.Append("\"Tur\" : \"");
					tmpSb.Append(k.Tur);
					tmpSb.Append("\",");

					if (k.STra_ODEGUN.HasValue)
					{
						tmpSb.Append("\"STra_ODEGUN\" : \"");
						tmpSb.Append(k.STra_ODEGUN.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.Vadetar.HasValue)
					{
						tmpSb.Append("\"Vadetar\" : \"");
						tmpSb.Append(k.Vadetar.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"STra_FTIRSIP\" : \"");
					tmpSb.Append(k.STra_FTIRSIP);
					tmpSb.Append("\",");

					tmpSb.Append("\"STra_KOD2\" : \"");
					tmpSb.Append(k.STra_KOD2);
					tmpSb.Append("\",");

					tmpSb.Append("\"STra_KOD1\" : \"");
					tmpSb.Append(k.STra_KOD1);
					tmpSb.Append("\",");

					tmpSb.Append("\"STra_HTUR\" : \"");
					tmpSb.Append(k.STra_HTUR);
					tmpSb.Append("\",");

					tmpSb.Append("\"STra_ACIK\" : \"");
					tmpSb.Append(k.STra_ACIK);
					tmpSb.Append("\",");

					if (k.Stra_FiyatTar.HasValue)
					{
						tmpSb.Append("\"Stra_FiyatTar\" : \"");
						tmpSb.Append(k.Stra_FiyatTar.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
						tmpSb.Append("\",");
					}

					if (k.DEPO_KODU.HasValue)
					{
						tmpSb.Append("\"DEPO_KODU\" : \"");
						tmpSb.Append(k.DEPO_KODU.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.TesMFMik.HasValue)
					{
						tmpSb.Append("\"TesMFMik\" : \"");
						tmpSb.Append(k.TesMFMik.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Stra_IrsKont.HasValue)
					{
						tmpSb.Append("\"Stra_IrsKont\" : \"");
						tmpSb.Append(k.Stra_IrsKont.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"STra_CARI_KOD\" : \"");
					tmpSb.Append(k.STra_CARI_KOD);
					tmpSb.Append("\",");

					if (k.STra_NF.HasValue)
					{
						tmpSb.Append("\"STra_NF\" : \"");
						tmpSb.Append(k.STra_NF.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"STra_GC\" : \"");
					tmpSb.Append(k.STra_GC);
					tmpSb.Append("\",");

					if (k.STra_BF.HasValue)
					{
						tmpSb.Append("\"STra_BF\" : \"");
						tmpSb.Append(k.STra_BF.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Stra_Otv.HasValue)
					{
						tmpSb.Append("\"Stra_Otv\" : \"");
						tmpSb.Append(k.Stra_Otv.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Stra_SubeKodu.HasValue)
					{
						tmpSb.Append("\"Stra_SubeKodu\" : \"");
						tmpSb.Append(k.Stra_SubeKodu.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Ambarkabulno\" : \"");
					tmpSb.Append(k.Ambarkabulno);
					tmpSb.Append("\",");

					if (k.Redneden.HasValue)
					{
						tmpSb.Append("\"Redneden\" : \"");
						tmpSb.Append(k.Redneden.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.STra_testar.HasValue)
					{
						tmpSb.Append("\"STra_testar\" : \"");
						tmpSb.Append(k.STra_testar.Value.ToOADate());
						tmpSb.Append("\",");
					}

					if (k.BirimPuan.HasValue)
					{
						tmpSb.Append("\"BirimPuan\" : \"");
						tmpSb.Append(k.BirimPuan.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Ekalan1\" : \"");
					tmpSb.Append(k.Ekalan1);
					tmpSb.Append("\",");
					if (k.Olcubr.HasValue)
					{
						tmpSb.Append("\"Olcubr\" : \"");
						tmpSb.Append(k.Olcubr.Value.ToString());
						tmpSb.Append("\",");
					}
					if (k.PROMASYON_KODU.HasValue)
					{
						tmpSb.Append("\"PROMASYON_KODU\" : \"");
						tmpSb.Append(k.PROMASYON_KODU.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Plasiyer_Kodu\" : \"");
					tmpSb.Append(k.Plasiyer_Kodu);
					tmpSb.Append("\",");

					tmpSb.Append("\"Stra_KosulK\" : \"");
					tmpSb.Append(k.Stra_KosulK);
					tmpSb.Append("\",");

					if (k.Stra_KosTar.HasValue)
					{
						tmpSb.Append("\"Stra_KosTar\" : \"");
						tmpSb.Append(k.Stra_KosTar.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
						tmpSb.Append("\",");
					}

					if (k.PuanDeger.HasValue)
					{
						tmpSb.Append("\"PuanDeger\" : \"");
						tmpSb.Append(k.PuanDeger.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"STOK_GRKOD\" : \"");
					tmpSb.Append(k.STOK_GRKOD);
					tmpSb.Append("\",");

					if (k.BaglantiNo.HasValue)
					{
						tmpSb.Append("\"BaglantiNo\" : \"");
						tmpSb.Append(k.BaglantiNo.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.STra_GCMIK.HasValue)
					{
						tmpSb.Append("\"STra_GCMIK\" : \"");
						tmpSb.Append(k.STra_GCMIK.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.STra_MALFISK.HasValue)
					{
						tmpSb.Append("\"STra_MALFISK\" : \"");
						tmpSb.Append(k.STra_MALFISK.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Kilit\" : \"");
					tmpSb.Append(k.Kilit);
					tmpSb.Append("\",");

					tmpSb.Append("\"STOK_FIYATKODU\" : \"");
					tmpSb.Append(k.STOK_FIYATKODU);
					tmpSb.Append("\",");

					if (k.Firmadovtut.HasValue)
					{
						tmpSb.Append("\"Firmadovtut\" : \"");
						tmpSb.Append(k.Firmadovtut.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Firmadovtip.HasValue)
					{
						tmpSb.Append("\"Firmadovtip\" : \"");
						tmpSb.Append(k.Firmadovtip.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.Firmadovmal.HasValue)
					{
						tmpSb.Append("\"Firmadovmal\" : \"");
						tmpSb.Append(k.Firmadovmal.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Payda_1.HasValue)
					{
						tmpSb.Append("\"Payda_1\" : \"");
						tmpSb.Append(k.Payda_1.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.SabitDepKod.HasValue)
					{
						tmpSb.Append("\"SabitDepKod\" : \"");
						tmpSb.Append(k.SabitDepKod.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.STMUHDKOD.HasValue)
					{
						tmpSb.Append("\"STMUHDKOD\" : \"");
						tmpSb.Append(k.STMUHDKOD.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Ekalan\" : \"");
					tmpSb.Append(k.Ekalan);
					tmpSb.Append("\",");

					tmpSb.Append("\"SatisKilit\" : \"");
					tmpSb.Append(k.SatisKilit);
					tmpSb.Append("\",");

					if (k.STra_TAR.HasValue)
					{
						tmpSb.Append("\"STra_TAR\" : \"");
						tmpSb.Append(k.STra_TAR.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
						tmpSb.Append("\",");
					}

					if (k.STra_KDV.HasValue)
					{
						tmpSb.Append("\"STra_KDV\" : \"");
						tmpSb.Append(k.STra_KDV.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.STra_IAF.HasValue)
					{
						tmpSb.Append("\"STra_IAF\" : \"");
						tmpSb.Append(k.STra_IAF.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Gir_Depo_Kodu.HasValue)
					{
						tmpSb.Append("\"Gir_Depo_Kodu\" : \"");
						tmpSb.Append(k.Gir_Depo_Kodu.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"STra_SIPNUM\" : \"");
					tmpSb.Append(k.STra_SIPNUM);
					tmpSb.Append("\",");

					if (k.SONGIRBFIAT.HasValue)
					{
						tmpSb.Append("\"SONGIRBFIAT\" : \"");
						tmpSb.Append(k.SONGIRBFIAT.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Yed_Bf.HasValue)
					{
						tmpSb.Append("\"Yed_Bf\" : \"");
						tmpSb.Append(k.Yed_Bf.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Stra_FiiliTar.HasValue)
					{
						tmpSb.Append("\"Stra_FiiliTar\" : \"");
						tmpSb.Append(k.Stra_FiiliTar.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
						tmpSb.Append("\",");
					}

					if (k.Isk_Flag.HasValue)
					{
						tmpSb.Append("\"Isk_Flag\" : \"");
						// The int cast makes Isk_Flag appear as its integer value rather than
						// through the value's own ToString.
						tmpSb.Append(((int)k.Isk_Flag.Value).ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"STra_SIP_TURU\" : \"");
					tmpSb.Append(k.STra_SIP_TURU);
					tmpSb.Append("\",");

					if (k.Stok_SubeKod.HasValue)
					{
						tmpSb.Append("\"Stok_SubeKod\" : \"");
						tmpSb.Append(k.Stok_SubeKod.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.OtvFlag.HasValue)
					{
						tmpSb.Append("\"OtvFlag\" : \"");
						tmpSb.Append(k.OtvFlag.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.CEVRIM.HasValue)
					{
						tmpSb.Append("\"CEVRIM\" : \"");
						tmpSb.Append(k.CEVRIM.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.DOVIZ_TURU.HasValue)
					{
						tmpSb.Append("\"DOVIZ_TURU\" : \"");
						tmpSb.Append(k.DOVIZ_TURU.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.Stok_IsletmeKod.HasValue)
					{
						tmpSb.Append("\"Stok_IsletmeKod\" : \"");
						tmpSb.Append(k.Stok_IsletmeKod.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.DOVTIP.HasValue)
					{
						tmpSb.Append("\"DOVTIP\" : \"");
						tmpSb.Append(k.DOVTIP.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.IncKeyNo2.HasValue)
					{
						tmpSb.Append("\"IncKeyNo2\" : \"");
						tmpSb.Append(k.IncKeyNo2.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"SATREF_KOD\" : \"");
					tmpSb.Append(k.SATREF_KOD);
					tmpSb.Append("\",");

					if (k.AlisKDVOran.HasValue)
					{
						tmpSb.Append("\"AlisKDVOran\" : \"");
						tmpSb.Append(k.AlisKDVOran.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.KKMalF.HasValue)
					{
						tmpSb.Append("\"KKMalF\" : \"");
						tmpSb.Append(k.KKMalF.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"STra_BGTIP\" : \"");
					tmpSb.Append(k.STra_BGTIP);
					tmpSb.Append("\",");

					tmpSb.Append("\"Stra_OnayTipi\" : \"");
					tmpSb.Append(k.Stra_OnayTipi);
					tmpSb.Append("\",");

					tmpSb.Append("\"MALADI\" : \"");
					tmpSb.Append(k.MALADI);
					tmpSb.Append("\",");

					tmpSb.Append("\"ReferansKodu\" : \"");
					tmpSb.Append(k.ReferansKodu);
					tmpSb.Append("\",");

					if (k.Kul_Mik.HasValue)
					{
						tmpSb.Append("\"Kul_Mik\" : \"");
						tmpSb.Append(k.Kul_Mik.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Stra_Exportmik.HasValue)
					{
						tmpSb.Append("\"Stra_Exportmik\" : \"");
						tmpSb.Append(k.Stra_Exportmik.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Ecza_fat_tip.HasValue)
					{
						tmpSb.Append("\"Ecza_fat_tip\" : \"");
						tmpSb.Append(k.Ecza_fat_tip.Value.ToString());
						tmpSb.Append("\",");
					}

					// SeriTakibi is written here and written again as the object's last member at
					// the end of the line object.
					tmpSb.Append("\"SeriTakibi\" : \"");
					tmpSb.Append(k.SeriTakibi);
					tmpSb.Append("\",");

					if (k.STra_GCMIK2.HasValue)
					{
						tmpSb.Append("\"STra_GCMIK2\" : \"");
						tmpSb.Append(k.STra_GCMIK2.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Otvtut.HasValue)
					{
						tmpSb.Append("\"Otvtut\" : \"");
						tmpSb.Append(k.Otvtut.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Ekalanneden\" : \"");
					tmpSb.Append(k.Ekalanneden);
					tmpSb.Append("\",");

					tmpSb.Append("\"MuhasebeKodu\" : \"");
					tmpSb.Append(k.MuhasebeKodu);
					tmpSb.Append("\",");

					tmpSb.Append("\"S_Yedek2\" : \"");
					tmpSb.Append(k.S_Yedek2);
					tmpSb.Append("\",");

					tmpSb.Append("\"Yapkod\" : \"");
					// The key is Yapkod while the property is YapKod.
					tmpSb.Append(k.YapKod);
					tmpSb.Append("\",");

					if (k.Fiat_birimi.HasValue)
					{
						tmpSb.Append("\"Fiat_birimi\" : \"");
						tmpSb.Append(k.Fiat_birimi.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.STra_DOVFIAT.HasValue)
					{
						tmpSb.Append("\"STra_DOVFIAT\" : \"");
						tmpSb.Append(k.STra_DOVFIAT.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"ProjeKodu\" : \"");
					tmpSb.Append(k.ProjeKodu);
					tmpSb.Append("\",");

					if (k.STra_SIPKONT.HasValue)
					{
						tmpSb.Append("\"STra_SIPKONT\" : \"");
						tmpSb.Append(k.STra_SIPKONT.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.SipTesKont.HasValue)
					{
						tmpSb.Append("\"SipTesKont\" : \"");
						tmpSb.Append(k.SipTesKont.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Irsaliyeno\" : \"");
					tmpSb.Append(k.Irsaliyeno);
					tmpSb.Append("\",");

					if (k.Sira.HasValue)
					{
						tmpSb.Append("\"Sira\" : \"");
						tmpSb.Append(k.Sira.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.STra_DOVTIP.HasValue)
					{
						tmpSb.Append("\"STra_DOVTIP\" : \"");
						tmpSb.Append(k.STra_DOVTIP.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.Stra_OnayNum.HasValue)
					{
						tmpSb.Append("\"Stra_OnayNum\" : \"");
						tmpSb.Append(k.Stra_OnayNum.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.STra_SatIsk6.HasValue)
					{
						tmpSb.Append("\"STra_SatIsk6\" : \"");
						tmpSb.Append(k.STra_SatIsk6.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.STra_SatIsk5.HasValue)
					{
						tmpSb.Append("\"STra_SatIsk5\" : \"");
						tmpSb.Append(k.STra_SatIsk5.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.STra_SatIsk4.HasValue)
					{
						tmpSb.Append("\"STra_SatIsk4\" : \"");
						tmpSb.Append(k.STra_SatIsk4.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.STra_SatIsk3.HasValue)
					{
						tmpSb.Append("\"STra_SatIsk3\" : \"");
						tmpSb.Append(k.STra_SatIsk3.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.STra_SatIsk2.HasValue)
					{
						tmpSb.Append("\"STra_SatIsk2\" : \"");
						tmpSb.Append(k.STra_SatIsk2.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Kull1S\" : \"");
					tmpSb.Append(k.Kull1S);
					tmpSb.Append("\",");

					if (k.BolgeFark.HasValue)
					{
						// The key written for BolgeFark is BolgFarr.
						tmpSb.Append("\"BolgFarr\" : \"");
						tmpSb.Append(k.BolgeFark.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"STra_FATIRSNO\" : \"");
					tmpSb.Append(k.STra_FATIRSNO);
					tmpSb.Append("\",");

					if (k.STra_SatIsk.HasValue)
					{
						tmpSb.Append("\"STra_SatIsk\" : \"");
						tmpSb.Append(k.STra_SatIsk.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.Koli_Inc.HasValue)
					{
						tmpSb.Append("\"Koli_Inc\" : \"");
						tmpSb.Append(k.Koli_Inc.Value.ToString());
						tmpSb.Append("\",");
					}

					if (k.KoliStok.HasValue)
					{
						tmpSb.Append("\"KoliStok\" : \"");
						tmpSb.Append(k.KoliStok.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"Satici_Kodu\" : \"");
					tmpSb.Append(k.Satici_Kodu);
					tmpSb.Append("\",");

					if (k.Stra_FiyatBirimi.HasValue)
					{
						tmpSb.Append("\"Stra_FiyatBirimi\" : \"");
						tmpSb.Append(k.Stra_FiyatBirimi.Value.ToString());
						tmpSb.Append("\",");
					}
					tmpSb.Append("\"C_Yedek6\" : \"");
					tmpSb.Append(k.C_Yedek6);
					tmpSb.Append("\",");

					// j numbers the notes from 1, and a comma follows a note only while j is below
					// SatirBaziAciks.Count. Two notes give ["a","b"] with no trailing comma.
					var j = 1;
					// KalemSatirAc appears only when SatirBaziAciks has items. It is an object
					// holding the Aciklamalar array, and it closes with a comma because KalemDetay
					// always follows.
					if (k.SatirBaziAciks.HasItems())
					{
						tmpSb.Append("\"KalemSatirAc\": ");
						tmpSb.Append("{");
						tmpSb.Append("\"Aciklamalar\": [");
						foreach (string satirac in k.SatirBaziAciks)
						{
							tmpSb.Append("\"");
							tmpSb.Append(satirac);
							tmpSb.Append("\"");
							if (j < k.SatirBaziAciks.Count)
							{
								tmpSb.Append(",");
							}
							j++;
						}

						tmpSb.Append("]");
						tmpSb.Append("},");
					}

					// KalemDetay is always written, even when EkBilgiler is not assigned.
					// MusteriyeSevk is appended inside it without a guard, so the object always
					// has at least one member.
					tmpSb.Append("\"KalemDetay\": ");
					tmpSb.Append("{");
					// The EkBilgiler keys are upper-case forms that differ from the property
					// names, for example Sthar_StIsim becomes STHAR_STISIM.
					if (k.EkBilgiler.isAssigned())
					{
						if (k.EkBilgiler.BrutKG.HasValue)
						{
							tmpSb.Append("\"BRUTKG\" : \"");
							tmpSb.Append(k.EkBilgiler.BrutKG.GetDoubleStrForJson());
							tmpSb.Append("\",");
						}

						tmpSb.Append("\"STHAR_STISIM\" : \"");
						tmpSb.Append(k.EkBilgiler.Sthar_StIsim);
						tmpSb.Append("\",");

						if (k.EkBilgiler.RefInckeyno.HasValue)
						{
							tmpSb.Append("\"REFINCKEYNO\" : \"");
							tmpSb.Append(k.EkBilgiler.RefInckeyno.Value.ToString());
							tmpSb.Append("\",");
						}

						if (k.EkBilgiler.NetKG.HasValue)
						{
							// NetKG is written under the key REFINETKGNCKEYNO.
							tmpSb.Append("\"REFINETKGNCKEYNO\" : \"");
							tmpSb.Append(k.EkBilgiler.NetKG.GetDoubleStrForJson());
							tmpSb.Append("\",");
						}

						if (k.EkBilgiler.IncKeyNo.HasValue)
						{
							tmpSb.Append("\"INCKEYNO\" : \"");
							tmpSb.Append(k.EkBilgiler.IncKeyNo.Value.ToString());
							tmpSb.Append("\",");
						}

						if (k.EkBilgiler.Sthar_Tevkifat.HasValue)
						{
							tmpSb.Append("\"STHAR_TEVKIFAT\" : \"");
							tmpSb.Append(k.EkBilgiler.Sthar_Tevkifat.GetDoubleStrForJson());
							tmpSb.Append("\",");
						}

						tmpSb.Append("\"EKBILGI2\" : \"");
						tmpSb.Append(k.EkBilgiler.EkBilgi2);
						tmpSb.Append("\",");

						tmpSb.Append("\"EKBILGI1\" : \"");
						tmpSb.Append(k.EkBilgiler.EkBilgi1);
						tmpSb.Append("\",");

						if (k.EkBilgiler.TabloTipi.HasValue)
						{
							tmpSb.Append("\"TABLOTIPI\" : \"");
							tmpSb.Append(k.EkBilgiler.TabloTipi.Value.ToString());
							tmpSb.Append("\",");
						}

						if (k.EkBilgiler.Sthar_DovNF.HasValue)
						{
							tmpSb.Append("\"STHAR_DOVNF\" : \"");
							tmpSb.Append(k.EkBilgiler.Sthar_DovNF.GetDoubleStrForJson());
							tmpSb.Append("\",");
						}

						tmpSb.Append("\"STHAR_GTIP\" : \"");
						tmpSb.Append(k.EkBilgiler.Sthar_GTip);
						tmpSb.Append("\",");

						if (k.EkBilgiler.Sthar_FOB.HasValue)
						{
							tmpSb.Append("\"STHAR_FOB\" : \"");
							tmpSb.Append(k.EkBilgiler.Sthar_FOB.GetDoubleStrForJson());
							tmpSb.Append("\",");
						}

						if (k.EkBilgiler.Sthar_CIF.HasValue)
						{
							tmpSb.Append("\"STHAR_CIF\" : \"");
							tmpSb.Append(k.EkBilgiler.Sthar_CIF.GetDoubleStrForJson());
							tmpSb.Append("\",");
						}

						if (k.EkBilgiler.Sthar_Hesfiyat2.HasValue)
						{
							tmpSb.Append("\"STHAR_HESFIYAT2\" : \"");
							tmpSb.Append(k.EkBilgiler.Sthar_Hesfiyat2.GetDoubleStrForJson());
							tmpSb.Append("\",");
						}

						if (k.EkBilgiler.Sthar_Hesfiyat1.HasValue)
						{
							tmpSb.Append("\"STHAR_HESFIYAT1\" : \"");
							tmpSb.Append(k.EkBilgiler.Sthar_Hesfiyat1.GetDoubleStrForJson());
							tmpSb.Append("\",");
						}

						tmpSb.Append("\"DIIBNO\" : \"");
						tmpSb.Append(k.EkBilgiler.DIIBNO);
						tmpSb.Append("\",");
					}

					// KunyeNo, MalSahibi, MalSahibiTCKNO and SarjSeri are guarded by isAssigned,
					// so they are left out when it returns false. The unguarded string members
					// elsewhere are always written.
					if (k.KunyeNo.isAssigned())
					{
						tmpSb.Append("\"KunyeNo\" : \"");
						tmpSb.Append(k.KunyeNo);
						tmpSb.Append("\",");
					}

					if (k.MalSahibi.isAssigned())
					{
						tmpSb.Append("\"MalSahibi\" : \"");
						tmpSb.Append(k.MalSahibi);
						tmpSb.Append("\",");
					}

					if (k.MalSahibiTCKNO.isAssigned())
					{
						tmpSb.Append("\"MalSahibiTCKNO\" : \"");
						tmpSb.Append(k.MalSahibiTCKNO);
						tmpSb.Append("\",");
					}

					if (k.GEKAPTutar.HasValue)
					{
						tmpSb.Append("\"GEKAPTutar\" : \"");
						tmpSb.Append(k.GEKAPTutar.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.GEKAPAmbTutar.HasValue)
					{
						tmpSb.Append("\"GEKAPAmbTutar\" : \"");
						tmpSb.Append(k.GEKAPAmbTutar.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.KalemStopajOran.HasValue)
					{
						// KalemStopajOran is written under the shorter key StopajOran.
						tmpSb.Append("\"StopajOran\" : \"");
						tmpSb.Append(k.KalemStopajOran.GetDoubleStrForJson());
						tmpSb.Append("\",");
					}

					if (k.SevkSubeDepo.HasValue)
					{
						tmpSb.Append("\"SevkSubeDepo\" : \"");
						tmpSb.Append(k.SevkSubeDepo.Value.ToString());
						tmpSb.Append("\",");
					}

					tmpSb.Append("\"MusteriyeSevk\" : \"");
					tmpSb.Append(k.MusteriyeSevk);
					tmpSb.Append("\",");

					if (k.SarjSeri.isAssigned())
					{
						tmpSb.Append("\"SarjSeri\" : \"");
						tmpSb.Append(k.SarjSeri);
						tmpSb.Append("\",");
					}

					// Every member of KalemDetay, including the unconditional MusteriyeSevk, ends
					// with a comma, so a comma always precedes this call and the closing brace.
					RemoveLastCharIsComma(tmpSb);

					// The brace is followed by a comma because KalemSeriList is always written
					// next.
					tmpSb.Append("},");
					tmpSb.Append("\"KalemSeriList\": [");
					// m uses the same counter pattern as i and j. An unassigned or empty KalemSeri
					// still writes "KalemSeriList": [].
					var m = 1;
					if (k.KalemSeri.HasItems())
					{
						foreach (ItemSlipLineSeries l in k.KalemSeri)
						{
							tmpSb.Append("{");
							// Seri1 is written as SERI_NO, and Seri3 and Seri4 below go to
							// SERI_NO_3 and SERI_NO_4.
							tmpSb.Append("\"SERI_NO\" : \"");
							tmpSb.Append(l.Seri1);
							tmpSb.Append("\",");

							// Key and property numbers do not line up in this block. Aciklama2
							// goes to ACIK3, Aciklama1 to ACIK2 and Seri2 to ACIK1. Further down,
							// Aciklama4 goes to ACIKLAMA_5 and ACIKLAMA3 to ACIKLAMA_4.
							tmpSb.Append("\"ACIK3\" : \"");
							tmpSb.Append(l.Aciklama2);
							tmpSb.Append("\",");

							tmpSb.Append("\"ACIK2\" : \"");
							tmpSb.Append(l.Aciklama1);
							tmpSb.Append("\",");

							tmpSb.Append("\"ACIK1\" : \"");
							tmpSb.Append(l.Seri2);
							tmpSb.Append("\",");

							tmpSb.Append("\"SERI_NO_4\" : \"");
							tmpSb.Append(l.Seri4);
							tmpSb.Append("\",");

							tmpSb.Append("\"SERI_NO_3\" : \"");
							tmpSb.Append(l.Seri3);
							tmpSb.Append("\",");

							if (l.Miktar.HasValue)
							{
								tmpSb.Append("\"MIKTAR\" : \"");
								tmpSb.Append(l.Miktar.GetDoubleStrForJson());
								tmpSb.Append("\",");
							}

							tmpSb.Append("\"ACIKLAMA_5\" : \"");
							tmpSb.Append(l.Aciklama4);
							tmpSb.Append("\",");

							tmpSb.Append("\"ACIKLAMA_4\" : \"");
							tmpSb.Append(l.ACIKLAMA3);
							tmpSb.Append("\",");

							if (l.Miktar2.HasValue)
							{
								tmpSb.Append("\"MIKTAR2\" : \"");
								tmpSb.Append(l.Miktar2.GetDoubleStrForJson());
								tmpSb.Append("\",");
							}

							if (l.SonKulTar.HasValue)
							{
								tmpSb.Append("\"SON_KULLANMA_TARIHI\" : \"");
								tmpSb.Append(l.SonKulTar.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
								tmpSb.Append("\",");
							}

							// The unguarded pairs above all end with a comma, so each series
							// object reaches this call with a trailing comma even when Miktar,
							// Miktar2 and SonKulTar have no value.
							RemoveLastCharIsComma(tmpSb);

							tmpSb.Append("}");
							// With 2 series rows, a comma follows the first object only.
							if (m < k.KalemSeri.Count)
							{
								tmpSb.Append(",");
							}
							m++;
						}
					}

					// The array is closed with a comma because AsortiList always follows.
					tmpSb.Append("],");


					tmpSb.Append("\"AsortiList\": [");
					// l1 counts assortment rows the same way m counts series rows; an empty Asorti
					// gives "AsortiList": [].
					var l1 = 1;
					if (k.Asorti.HasItems())
					{
						foreach (ItemSlipLinesAssortment l in k.Asorti)
						{
							tmpSb.Append("{");
							tmpSb.Append("\"AsortiKod\" : \"");
							tmpSb.Append(l.AsortiKod);
							tmpSb.Append("\",");

							tmpSb.Append("\"AozDegerKod\" : \"");
							tmpSb.Append(l.AozDegerKod);
							tmpSb.Append("\",");

							tmpSb.Append("\"SetMiktar\" : \"");
							// SetMiktar and Fiyat are read without a HasValue check, so every
							// assortment row carries all four members.
							tmpSb.Append(l.SetMiktar.ToString());
							tmpSb.Append("\",");

							tmpSb.Append("\"Fiyat\" : \"");
							tmpSb.Append(l.Fiyat.GetDoubleStrForJson());
							tmpSb.Append("\",");

							// Fiyat, the last pair, ends with a comma, so one always precedes this
							// call.
							RemoveLastCharIsComma(tmpSb);

							tmpSb.Append("}");
							if (l1 < k.Asorti.Count)
							{
								tmpSb.Append(",");
							}
							l1++;
						}
					}

					// Closed with a comma since the two fixed members of the line object follow.
					tmpSb.Append("],");
					tmpSb.Append("\"KosulMalFazlasiIsle\" : \"");
					tmpSb.Append(k.KosulMalFazlasiIsle.ToString());
					tmpSb.Append("\",");
					// This pair ends without a comma because it is the last member; the brace
					// right after closes the line object.
					tmpSb.Append("\"SeriTakibi\" : \"");
					tmpSb.Append(k.SeriTakibi);
					tmpSb.Append("\"");
					tmpSb.Append("}");
					// Compared with Kalems.Count to place a comma between line objects but not
					// after the last.
					if (i < pData.Kalems.Count)
					{
						tmpSb.Append(",");
					}
					i++;
				}
			}
			// Only the array is closed here; the enclosing object stays open for the caller.
			tmpSb.Append("]");
		}
	}
}
