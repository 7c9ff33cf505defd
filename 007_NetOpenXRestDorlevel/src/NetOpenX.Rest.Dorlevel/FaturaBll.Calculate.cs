/*
 * Calculates totals for an item slip built from Data and returns the calculated copy as a TResult.
 * Calculate takes one of two paths. When Data.Use64BitService is set, it serializes Data into two
 * JSON strings, sends them to My64BitServiceHelper.CalculateItemSlips and maps the returned
 * FaturaJson back. Otherwise it fills a NetOpenX50 Fatura COM object from Data, runs
 * HesaplamalariYap, and reads the header, lines, spare lines and their serials into a new
 * ItemSlips. Either path returns an ApiInnerException result on failure instead of throwing. The
 * private helpers turn the JSON's integer codes and day numbers into enums and DateTime values for
 * FaturaJSonToItemSlipsUst, which fills the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Helper;
using System.Text;
using NetOpenX.Rest.Utils.Json;

namespace NetOpenX.Rest.Dorlevel
{
    public partial class FaturaBll: BaseBll<ItemSlips>, IBaseBll<ItemSlips>
    {
        public TResult<ItemSlips> Calculate()
        {
            #region Network Service

            if (Data.Use64BitService)
            {
                try
                {
                    StringBuilder ItemSlipsJson = new StringBuilder();
                    // Both strings come from the same Data. GetGnlFatJson and GetFaturaNoxSaveJSon
                    // each append to their own StringBuilder, and the service receives them as two
                    // separate arguments.
                    GetGnlFatJson(ItemSlipsJson, Data);

                    StringBuilder ItemSlipsSaveJson = new StringBuilder();
                    GetFaturaNoxSaveJSon(ItemSlipsSaveJson, Data);

                    var response = My64BitServiceHelper.CalculateItemSlips(this.Auth, ItemSlipsJson.ToString(), ItemSlipsSaveJson.ToString());
                    if (response.IsSuccess)
                    {
                        FaturaJson faturaJson = JSonSerializer<FaturaJson>.DeSerialize(response.DataJson);
                        ItemSlips data = Data;
                        // The header, e-waybill info, expense info and both line lists are
                        // replaced with empty objects before mapping. This leaves only values from
                        // the response in them.
                        data.FatUst = new ItemSlipsHeader();
                        data.EIrsEkBilgi = new EWaybillInfo();
                        data.HalFaturaMasraflari = new FruitVegMarketBillInfo();
                        data.Kalems = new List<ItemSlipLines>();
                        data.YedekKalems = new List<ItemSlipLines>();
                        // Tahsilats is reset only when the response reports at least one receipt
                        // line. With zero it keeps whatever it held before the call.
                        if (faturaJson.FaturaInfo.TahsilatKalemAdedi > 0)
                        {
                            data.Tahsilats = new List<MixedReceipts>();
                        }
                        this.FaturaJSonToItemSlipsData(data, faturaJson);
                        return new TResult<ItemSlips>(data, Query.qpm);
                    }

                    // A failed response is turned into an exception carrying ErrorCode and
                    // ErrorDescription. That sends it into the same catch, so it comes back as an
                    // ApiInnerException result like any other failure.
                    throw new Exception(response.ErrorCode + ": " + response.ErrorDescription);
                }
                catch (Exception ex)
                {
                    return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ApiInnerException, ex);
                }
            }

            #endregion //Network Service

            // These locals are declared outside the try so the finally block can reach the COM
            // references they hold. val3 and val6 are reused on every pass of the loops, so at
            // that point they hold only the last line and serial.
            ItemSlips data2 = new ItemSlips();
            NetOpenX50.Fatura com = null;
            FatUst val2 = null;
            FatKalem val3 = null;
            HizliTahsilat val4 = null;
            IKalemDetay val5 = null;
            KalemSeri val6 = null;
            try
            {
                // The slip type is Data.FaturaTip when that is set; otherwise it falls back to
                // Data.FatUst.Tip, cast straight to JTFaturaTip.
                com = Auth.NKernel.yeniFatura(Auth.NSirket, (JTFaturaTip)((Data.FaturaTip.isAssigned() ? Data.FaturaTip.Value : Data.FatUst.Tip)));
                val2 = com.Ust();
                // This is set before Data.ToCom runs, so any value Data.ToCom writes to
                // EPostaGonderilsin replaces it.
                com.EPostaGonderilsin = false;
                Data.ToCom(ref com);
                if (Data.FatUst.isAssigned())
                {
                    Data.FatUst.ToCom(ref val2);
                    // KasayaIslenmesin is copied only when it has a value and the header's TIPI is
                    // ft4Makbuz. In every other case the COM object keeps its own setting.
                    if (Data.KasayaIslenmesin.HasValue && (Data.FatUst.TIPI == JTFaturaTipi.ft4Makbuz))
                    {
                        com.KasayaIslenmesin = Data.KasayaIslenmesin.Value;
                    }
                }
                if (Data.Kalems.isAssigned())
                {
                    foreach (ItemSlipLines kalem in Data.Kalems)
                    {
                        // Each COM line is created from the line's StokKodu and then filled by
                        // ToCom. Serials, text slots, assortments and mixed-case expansion are all
                        // added to that line afterwards.
                        val3 = com.kalemYeni(kalem.StokKodu);
                        kalem.ToCom(ref val3);
                        // Serials are added only when SeriTakibi is exactly "E" and a list is
                        // present. A missing Miktar or Miktar2 is sent as 0.0, and a missing
                        // SonKulTar becomes DateTime.MinValue, whose ToOADate is 0.
                        if (kalem.SeriTakibi.isAssigned() && (kalem.SeriTakibi == "E") && kalem.KalemSeri.isAssigned())
                        {
                            foreach (ItemSlipLineSeries serial in kalem.KalemSeri)
                            {
                                val3.SeriEkle(serial.Seri1, serial.Seri2, serial.Aciklama1, serial.Aciklama2, serial.Miktar.GetValueOrDefault(0.0), serial.Miktar2.GetValueOrDefault(0.0), serial.Seri3, serial.Seri4, serial.ACIKLAMA3, serial.Aciklama4, serial.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());
                            }
                        }
                        if (kalem.SatirBaziAciks.isAssigned())
                        {
                            int sbAcikNo = 1;
                            // Slot numbers start at 1 and read list index slot-1. With 3 entries
                            // the bound is 4, so slots 1 to 3 are written. With 15 entries the
                            // bound is 11, so slots 1 to 10 take the first ten entries and the
                            // rest are ignored.
                            while (sbAcikNo < ((kalem.SatirBaziAciks.Count > 11) ? 11 : kalem.SatirBaziAciks.Count + 1))
                            {
                                val3.set_SatirBaziAcik(sbAcikNo, kalem.SatirBaziAciks[sbAcikNo - 1]);
                                sbAcikNo++;
                            }
                        }
                        if (kalem.Asorti.HasItems())
                        {
                            foreach (ItemSlipLinesAssortment assortment in kalem.Asorti)
                            {
                                val3.AsortiKalemIsle(assortment.AsortiKod, assortment.AozDegerKod, assortment.SetMiktar, assortment.Fiyat);
                            }
                        }
                        // KalemAdedi is captured before KarmaKoliIsle. Any lines the call appends
                        // therefore sit at indices from kalemCount up to the new KalemAdedi minus
                        // one. Only those appended lines are visited for mixed-case serials.
                        if (val3.KoliStok)
                        {
                            int kalemCount = com.KalemAdedi;
                            val3.KarmaKoliIsle();
                            if (kalem.MixedCaseInfos.isAssigned())
                            {
                                for (int assortNo = kalemCount; assortNo < com.KalemAdedi; assortNo++)
                                {
                                    FatKalem item = com.Kalem[assortNo];
                                    // A mixed-case entry matches when its ItemCode equals the
                                    // line's StokKodu ignoring case, and its ConfigurationCode is
                                    // either unset together with the line's YapKod or equal to it
                                    // ignoring case. If several entries match, the first one wins.
                                    var kalem_MixedCaseInfo = kalem.MixedCaseInfos.FirstOrDefault(x => x.ItemCode.isAssigned() && x.ItemCode.Equals(item.StokKodu, StringComparison.OrdinalIgnoreCase) && ((item.YapKod.isNotAssigned() && x.ConfigurationCode.isNotAssigned()) || (item.YapKod.isAssigned() && x.ConfigurationCode.isAssigned() && x.ConfigurationCode.Equals(item.YapKod, StringComparison.OrdinalIgnoreCase))));
                                    if (kalem_MixedCaseInfo.isAssigned() && kalem_MixedCaseInfo.ItemSlipLineSeries.isAssigned())
                                    {
                                        foreach (ItemSlipLineSeries serial in kalem_MixedCaseInfo.ItemSlipLineSeries)
                                        {
                                            item.SeriEkle(serial.Seri1, serial.Seri2, serial.Aciklama1, serial.Aciklama2, serial.Miktar.GetValueOrDefault(0.0), serial.Miktar2.GetValueOrDefault(0.0), serial.Seri3, serial.Seri4, serial.ACIKLAMA3, serial.Aciklama4, serial.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());
                                        }
                                    }
                                }
                            }
                        }
                        // For a line flagged KosulMalFazlasiIsle, the whole slip is calculated
                        // before KosulMalFazIsle runs on it. KosulluHesapla is then switched off,
                        // so the following lines and the final HesaplamalariYap run with it false.
                        if (kalem.KosulMalFazlasiIsle)
                        {
                            com.HesaplamalariYap();
                            val3.KosulMalFazIsle();
                            com.KosulluHesapla = false;
                        }
                    }
                }
                // Receipts are added only after every line has been processed.
                if (Data.Tahsilats.isAssigned())
                {
                    foreach (MixedReceipts recipt in Data.Tahsilats)
                    {
                        val4 = com.tahsilatYeni();
                        recipt.ToCom(ref val4);
                    }
                }
                // This final calculation covers every line and receipt. Ust is fetched again
                // afterwards so the header read back reflects the calculated totals.
                com.HesaplamalariYap();
                val2 = com.Ust();
                data2.ToJson(com);
                data2.FatUst = new ItemSlipsHeader();
                data2.FatUst.ToJson(val2);
                data2.Kalems = new List<ItemSlipLines>();
                ItemSlipLines kalemJson = null;
                // Lines are read back from the COM object rather than from Data. This means the
                // result also includes any lines KarmaKoliIsle added, along with every serial each
                // line holds.
                for (int kalemNo = 0; kalemNo < com.KalemAdedi; kalemNo++)
                {
                    kalemJson = new ItemSlipLines();
                    val3 = com.Kalem[kalemNo];
                    kalemJson.ToJson(val3);
                    kalemJson.KalemSeri = new List<ItemSlipLineSeries>();
                    ItemSlipLineSeries seriJson2 = null;
                    for (int seriNo2 = 0; seriNo2 < val3.SeriSayisi; seriNo2++)
                    {
                        seriJson2 = new ItemSlipLineSeries();
                        val6 = val3.SeriOku(seriNo2);
                        seriJson2.ToJson(val6);
                        kalemJson.KalemSeri.Add(seriJson2);
                    }
                    this.FillCurrency(ref kalemJson);
                    data2.Kalems.Add(kalemJson);
                }
                data2.YedekKalems = new List<ItemSlipLines>();
                ItemSlipLines yedekKalemJson2 = null;
                // The spare lines use the same KalemAdedi count as the main lines and are read at
                // the same indices through YedekKalem, with their serials copied in the same way.
                for (int kalemNo2 = 0; kalemNo2 < com.KalemAdedi; kalemNo2++)
                {
                    yedekKalemJson2 = new ItemSlipLines();
                    val3 = com.YedekKalem[kalemNo2];
                    yedekKalemJson2.ToJson(val3);
                    yedekKalemJson2.KalemSeri = new List<ItemSlipLineSeries>();
                    ItemSlipLineSeries seriJson3 = null;
                    for (int seriNo3 = 0; seriNo3 < val3.SeriSayisi; seriNo3++)
                    {
                        seriJson3 = new ItemSlipLineSeries();
                        val6 = val3.SeriOku(seriNo3);
                        seriJson3.ToJson(val6);
                        yedekKalemJson2.KalemSeri.Add(seriJson3);
                    }
                    this.FillCurrency(ref yedekKalemJson2);
                    data2.YedekKalems.Add(yedekKalemJson2);
                }
                return new TResult<ItemSlips>(data2, Query.qpm);
            }
            catch (Exception ex2)
            {
                return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ApiInnerException, ex2);
            }
            finally
            {
                // The nested objects are released before com, which is released last. val5 is
                // never assigned in this method.
                DisposeComObject(val6);
                DisposeComObject(val5);
                DisposeComObject(val4);
                DisposeComObject(val3);
                DisposeComObject(val2);
                DisposeComObject(com);
            }
        }

        /// <summary>
        /// Returns the parsed value, or 0 when TryParse fails, as it does for null, empty or
        /// non-numeric text. For example "12" gives 12, and "abc" gives 0.
        /// </summary>
        private int GetParsedIntegerValueOfString(string pStr)
        {
            int retval = 0;

            if (int.TryParse(pStr, out retval) == true)
                return retval;

            return 0;
        }

        /// <summary>
        /// An empty string skips parsing and maps to enum value 0. Any other text goes through
        /// GetParsedIntegerValueOfString, so unparsable text also ends up as 0.
        /// </summary>
        private T SetEnumValue<T>(string pStr)
        {
            int retval = 0;

            if (pStr != "")
                retval = GetParsedIntegerValueOfString(pStr);

            return SetEnumValue <T> (retval);
        }

        /// <summary>
        /// Enum.Parse accepts a numeric string even when no named member has that value, so 7
        /// yields (T)7 rather than the fallback. The catch retries with "0". When T is not an enum
        /// type that retry throws as well, and the exception reaches the caller.
        /// </summary>
        private T SetEnumValue<T>(int pInt)
        {
            try
            {
                return (T) Enum.Parse (typeof(T), pInt.ToString(), true);
            } catch {
                return (T) Enum.Parse(typeof(T), "0", true);
            }
        }

        /// <summary>
        /// The input is a whole number of days on the OLE Automation scale. A negative value
        /// returns day 0, and so does a value too large for FromOADate, because the resulting
        /// exception is caught.
        /// </summary>
        private DateTime GetDateTimeFromJsonAODate(int pDate)
        {
            try
            {
                if (pDate >= 0)
                    return DateTime.FromOADate(pDate);

                return DateTime.FromOADate(0);
            }
            catch
            {
                return DateTime.FromOADate(0);
            }
        }

        /// <summary>
        /// Copies header fields from gnlFatJson.Ust and gnlFatJson.Fatuek into info.FatUst.
        /// info.FatUst must already exist; Calculate creates an empty one before mapping. The
        /// JSON's Gen_Isk, Fat_AltM and KDVDetay lists, along with its GirisCikisKod, Cari and
        /// Fatuek objects, must be non-null, because they are dereferenced without checks.
        /// </summary>
        private void FaturaJSonToItemSlipsUst(ItemSlips info, GnlFatJson gnlFatJson)
        {
            // FaturaTip and FatUst.Tip are both taken from the same FtIrSip value.
            info.FaturaTip = (JTFaturaTip)gnlFatJson.FtIrSip;

            #region fatUst Alanları

            info.FatUst.Sube_Kodu = gnlFatJson.Ust.Sube;
            info.FatUst.CariKod = gnlFatJson.Ust.Cari.Kod;
            info.FatUst.FATIRS_NO = gnlFatJson.Ust.FatIrs_No;
            info.FatUst.Tarih = GetDateTimeFromJsonAODate(gnlFatJson.Ust.Tarih);
            info.FatUst.Tip = (JTFaturaTip)gnlFatJson.FtIrSip;
            info.FatUst.KOD1 = gnlFatJson.Ust.Kod1;
            info.FatUst.YEDEK = gnlFatJson.Ust.Yedek;
            info.FatUst.KOD2 = gnlFatJson.Ust.Kod2;
            info.FatUst.TIPI = (JTFaturaTipi)gnlFatJson.Ust.Tipi;
            info.FatUst.Aciklama = gnlFatJson.Ust.Aciklama;
            info.FatUst.BRUTTUTAR = gnlFatJson.Ust.BrutTutar;
            info.FatUst.KDV = gnlFatJson.Ust.KDV;
            info.FatUst.DovizTut = gnlFatJson.Ust.DovizTut;
            info.FatUst.SAT_ISKT = gnlFatJson.Ust.Sat_IskT;
            info.FatUst.GENELTOPLAM = gnlFatJson.Ust.GenelToplam;
            info.FatUst.YUVARLAMA = gnlFatJson.Ust.Yuvarlama;
            info.FatUst.MFAZ_ISKT = gnlFatJson.Ust.MFaz_IskT;

            // Only the first three Gen_Isk entries are mapped, to slots 1 to 3; further entries
            // are ignored. With fewer entries, the unused slots keep the values already on the new
            // header.
            if (gnlFatJson.Ust.Gen_Isk.Count > 0)
            {
                info.FatUst.GENISK1TIP = gnlFatJson.Ust.Gen_Isk[0].Tip;
                info.FatUst.GEN_ISK1O = gnlFatJson.Ust.Gen_Isk[0].O;
                info.FatUst.GEN_ISK1T = gnlFatJson.Ust.Gen_Isk[0].T;
            }

            if (gnlFatJson.Ust.Gen_Isk.Count > 1)
            {
                info.FatUst.GENISK2TIP = gnlFatJson.Ust.Gen_Isk[1].Tip;
                info.FatUst.GEN_ISK2O = gnlFatJson.Ust.Gen_Isk[1].O;
                info.FatUst.GEN_ISK2T = gnlFatJson.Ust.Gen_Isk[1].T;
            }

            if (gnlFatJson.Ust.Gen_Isk.Count > 2)
            {
                info.FatUst.GENISK3TIP = gnlFatJson.Ust.Gen_Isk[2].Tip;
                info.FatUst.GEN_ISK3O = gnlFatJson.Ust.Gen_Isk[2].O;
                info.FatUst.GEN_ISK3T = gnlFatJson.Ust.Gen_Isk[2].T;
            }

            // The same positional rule applies here: up to three Fat_AltM values fill FAT_ALTM1 to
            // FAT_ALTM3.
            if (gnlFatJson.Ust.Fat_AltM.Count > 0)
                info.FatUst.FAT_ALTM1 = gnlFatJson.Ust.Fat_AltM[0];

            if (gnlFatJson.Ust.Fat_AltM.Count > 1)
                info.FatUst.FAT_ALTM2 = gnlFatJson.Ust.Fat_AltM[1];

            if (gnlFatJson.Ust.Fat_AltM.Count > 2)
                info.FatUst.FAT_ALTM3 = gnlFatJson.Ust.Fat_AltM[2];

            info.FatUst.KS_KODU = gnlFatJson.Ust.KasaKodu;
            info.FatUst.SIPARIS_NUMARASI = gnlFatJson.Ust.Siparis_Numarasi;
            info.FatUst.ODEMEGUNU = gnlFatJson.Ust.OdemeGunu;
            info.FatUst.ODEMETARIHI = GetDateTimeFromJsonAODate(gnlFatJson.Ust.OdemeTarihi);
            info.FatUst.ENTEGRE_TRH = GetDateTimeFromJsonAODate(gnlFatJson.Ust.Entegre_Trh);
            info.FatUst.KDV_DAHILMI = gnlFatJson.Ust.KDV_Dahilmi;
            info.FatUst.SIPARIS_TEST = GetDateTimeFromJsonAODate(gnlFatJson.Ust.Siparis_Test);
            info.FatUst.CARI_KOD2 = gnlFatJson.Ust.Cari_Kod2;
            info.FatUst.PLA_KODU = gnlFatJson.Ust.Pla_Kodu;
            info.FatUst.SIRANO = gnlFatJson.Ust.SiraNo;
            info.FatUst.DOVIZTIP= gnlFatJson.Ust.DovizTip;

            info.FatUst.Proje_Kodu = gnlFatJson.Ust.Proje_Kodu;
            info.FatUst.KOSULKODU = gnlFatJson.Ust.KosulKodu;
            info.FatUst.FIYATTARIHI = GetDateTimeFromJsonAODate(gnlFatJson.Ust.FiyatTarihi);
            info.FatUst.KOSULTARIHI = GetDateTimeFromJsonAODate(gnlFatJson.Ust.KosulTarihi);
            info.FatUst.EXPORTTYPE = gnlFatJson.Ust.Exporttype;
            info.FatUst.EXGUMRUKNO = gnlFatJson.Ust.ExGumrukNo;
            info.FatUst.EXGUMTARIH = GetDateTimeFromJsonAODate(gnlFatJson.Ust.ExGumTarih);
            info.FatUst.EXFIILITARIH = GetDateTimeFromJsonAODate(gnlFatJson.Ust.ExFiiliTarih);
            info.FatUst.EXPORTREFNO = gnlFatJson.Ust.Exportrefno;
            // Integer codes from the JSON go through SetEnumValue. An int outside the named
            // members is kept as a numeric enum value rather than being rejected.
            info.FatUst.AMBHARTUR = SetEnumValue<JTAmbarHarTur>(gnlFatJson.Ust.AmbHarTur);
            info.FatUst.OnayTipi = gnlFatJson.Ust.OnayTipi;
            info.FatUst.OnayNum = gnlFatJson.Ust.OnayNum;

            info.FatUst.GCKOD_GIRIS = gnlFatJson.Ust.GirisCikisKod.Giris;
            info.FatUst.GCKOD_CIKIS = gnlFatJson.Ust.GirisCikisKod.Cikis;
            info.FatUst.EKACK1 = gnlFatJson.Fatuek.Acik1;
            info.FatUst.EKACK2 = gnlFatJson.Fatuek.Acik2;
            info.FatUst.EKACK3 = gnlFatJson.Fatuek.Acik3;
            info.FatUst.EKACK4 = gnlFatJson.Fatuek.Acik4;
            info.FatUst.EKACK5 = gnlFatJson.Fatuek.Acik5;
            info.FatUst.EKACK6 = gnlFatJson.Fatuek.Acik6;
            info.FatUst.EKACK7 = gnlFatJson.Fatuek.Acik7;
            info.FatUst.EKACK8 = gnlFatJson.Fatuek.Acik8;
            info.FatUst.EKACK9 = gnlFatJson.Fatuek.Acik9;
            info.FatUst.EKACK10 = gnlFatJson.Fatuek.Acik10;
            info.FatUst.EKACK11 = gnlFatJson.Fatuek.Acik11;
            info.FatUst.EKACK12 = gnlFatJson.Fatuek.Acik12;
            info.FatUst.EKACK13 = gnlFatJson.Fatuek.Acik13;
            info.FatUst.EKACK14 = gnlFatJson.Fatuek.Acik14;
            info.FatUst.EKACK15 = gnlFatJson.Fatuek.Acik15;
            info.FatUst.EKACK16 = gnlFatJson.Fatuek.Acik16;

            info.FatUst.CikisYeri = SetEnumValue<JTCikisYeri>(gnlFatJson.Ust.CikisYeri);
            // Degissin is filled from the JSON's Sabitlensin field.
            info.FatUst.Degissin = SetEnumValue<JTFatUstDegissin>(gnlFatJson.Ust.Sabitlensin);
            info.FatUst.TopGirDepo = gnlFatJson.Ust.TopGirDepo;
            info.FatUst.TopDepo = gnlFatJson.Ust.TopDepo;
            info.FatUst.FiiliTarih = GetDateTimeFromJsonAODate(gnlFatJson.Ust.FiiliTarih);
            info.FatUst.OdemeKodu = gnlFatJson.Ust.OdeKod;
            info.FatUst.S_Yedek1 = gnlFatJson.Ust.S_Yedek1;
            info.FatUst.KOSVADEGUNU = gnlFatJson.Ust.KosVadeGunu;
            info.FatUst.BrMaliyet = gnlFatJson.Ust.BrMaliyet;
            info.FatUst.BOLGE_FARKI_ISK = gnlFatJson.Ust.Bolge_Farki_Isk;


            // Up to five KDVDetay entries fill KDV1 to KDV5 by position. Deger goes to the T field
            // and Oran to the O field; entries after the fifth are ignored.
            if (gnlFatJson.Ust.KDVDetay.Count > 0)
            {
                info.FatUst.KDV1T = gnlFatJson.Ust.KDVDetay[0].Deger;
                info.FatUst.KDV1O = gnlFatJson.Ust.KDVDetay[0].Oran;
            }
            if (gnlFatJson.Ust.KDVDetay.Count > 1)
            {
                info.FatUst.KDV2T = gnlFatJson.Ust.KDVDetay[1].Deger;
                info.FatUst.KDV2O = gnlFatJson.Ust.KDVDetay[1].Oran;
            }
            if (gnlFatJson.Ust.KDVDetay.Count > 2)
            {
                info.FatUst.KDV3T = gnlFatJson.Ust.KDVDetay[2].Deger;
                info.FatUst.KDV3O = gnlFatJson.Ust.KDVDetay[2].Oran;
            }
            if (gnlFatJson.Ust.KDVDetay.Count > 3)
            {
                info.FatUst.KDV4T = gnlFatJson.Ust.KDVDetay[3].Deger;
                info.FatUst.KDV4O = gnlFatJson.Ust.KDVDetay[3].Oran;
            }
            if (gnlFatJson.Ust.KDVDetay.Count > 4)
            {
                info.FatUst.KDV5T = gnlFatJson.Ust.KDVDetay[4].Deger;
                info.FatUst.KDV5O = gnlFatJson.Ust.KDVDetay[4].Oran;
            }
            info.FatUst.EfaturaCarisiMi = gnlFatJson.Ust.Cari.EFaturaCari;

            info.FatUst.GIB_FATIRS_NO = gnlFatJson.Ust.Gib_Fatirs_No;
            info.FatUst.BaglantiNo = gnlFatJson.Ust.BaglantiNo;
            info.FatUst.EFatOzelKod = gnlFatJson.Ust.EfatOzelKod;
            info.FatUst.OKCSeriNo = gnlFatJson.Fatuek.OKCSERINO;
            info.FatUst.ZRaporNo = gnlFatJson.Ust.ZRaporNo;
            info.FatUst.OKCTarih = GetDateTimeFromJsonAODate(gnlFatJson.Fatuek.OKCTARIH);
            info.FatUst.OKCFisNo = gnlFatJson.Fatuek.OKCFISNO;
            info.FatUst.OKCFisTip = gnlFatJson.Fatuek.OKCFISTIP;
            info.FatUst.OTV = gnlFatJson.Ust.OTV;
            // EIrsaliye is true only when EBelgeKont equals 1; every other value, including 0,
            // gives false. Konaklama below follows the same rule.
            info.FatUst.EIrsaliye = (gnlFatJson.Ust.EBelgeKont == 1);
            info.FatUst.HalFaturasi = SetEnumValue<JTHalFatTipi>(gnlFatJson.Ust.HalFaturasi);
            info.FatUst.DovBazTarihi = GetDateTimeFromJsonAODate(gnlFatJson.Ust.DovBazTarihi);
            info.FatUst.OTVTevTutar = gnlFatJson.Ust.OTVTevTutar;
            info.FatUst.Bform = gnlFatJson.Ust.Bform;
            info.FatUst.Konaklama = (gnlFatJson.Ust.Konaklama == 1);
            info.FatUst.SarjFaturasi = SetEnumValue<JTSarjTip>(gnlFatJson.Ust.SarjFaturasi);

            #endregion // fatUst Alanları
        }
    }
}
