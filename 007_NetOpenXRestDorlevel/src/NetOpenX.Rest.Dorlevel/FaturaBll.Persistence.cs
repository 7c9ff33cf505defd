/*
 * Creates and deletes item slips through one of two back ends, chosen by a Use64BitService flag on
 * the request. In the 64-bit path, the request is turned into hand-built JSON and sent to
 * My64BitServiceHelper. The reply is deserialized and mapped back into an ItemSlips. Otherwise the
 * document is built object by object on the NetOpenX COM kernel and saved, then reloaded through
 * GetInternalById using an Id of the form type;number;customer. DeleteInternal reads that same Id
 * format back when no parameter object is supplied. PUT and PATCH are not supported and always
 * return ERR103.
 */
namespace NetOpenX.Rest.Dorlevel
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Core.Extention;
using Core.Helper;
using Core.Models.DTO;
using Model;
using Model.Custom;
using Model.Enums;
using Model.NetOpenX;
using NetOpenX50;
using Utils;
using Utils.Json;
using Json = Utils.Json;

public partial class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips> {        

        #region Private Functions
        private static string JsonText(string value)
        {
            // Returns a complete, quoted and escaped JSON string literal, so callers append it
            // without adding quotes of their own; null becomes an empty quoted string rather than
            // the JSON null token.
            return Newtonsoft.Json.JsonConvert.ToString(value ?? string.Empty);
        }
        private void GetGnlFatJsonTahsilats(StringBuilder tmpSb, ItemSlips pData)
        {
            // The receipts array is added only when the list exists and has at least one entry.
            // Its leading comma assumes earlier fields have already been written into the object.
            if (pData.Tahsilats.isAssigned() && pData.Tahsilats.Count > 0)
            {
                tmpSb.Append(",\"Tahsilats\":");
                tmpSb.Append(Json.JSonSerializer<List<MixedReceipts>>.Serialize(pData.Tahsilats));
            }
        }
        private void GetGnlFatJson(StringBuilder tmpSb, ItemSlips pData)
        {
            // Fields are written in a fixed order into one JSON object. FtIrSip is written without
            // a trailing comma, so every part appended after it must begin with its own separator,
            // as the Tahsilats part does.
            tmpSb.Append("{");
            tmpSb.Append("\"CariKod\": ");
            tmpSb.Append(JsonText(pData.FatUst.CariKod) + ",");

            tmpSb.Append("\"FatirsNo\": ");
            tmpSb.Append(JsonText(pData.FatUst.FATIRS_NO) + ",");

            tmpSb.Append("\"FtIrSip\": \"");
            // The explicit FaturaTip wins over the header's Tip, and the enum's integer value is
            // sent as a quoted string, for example "3" rather than 3.
            tmpSb.Append((int)(pData.FaturaTip.isAssigned() ? pData.FaturaTip.Value : pData.FatUst.Tip.Value) + "\"");


            GetGnlFatJsonUst(tmpSb, pData);
            GetGnlFatJsonFatuek(tmpSb, pData);
            GetGnlFatJsonKalem(tmpSb, pData);
            GetGnlFatJsonTahsilats(tmpSb, pData);
            tmpSb.Append("}");
        }
        #endregion

        #region POST


        public TResult<ItemSlips> PostInternal()
        {
            // The 64-bit path sends two payloads, the general document JSON and the NOX save JSON,
            // in a single SaveItemSlips call. A failed response is rethrown so that it lands in
            // the same ERR102 result as any other exception.
            if (Data.Use64BitService) {
                try{
                    StringBuilder tmpSb = new StringBuilder();    
                    GetGnlFatJson(tmpSb,Data);
                    StringBuilder tmpsb= new StringBuilder();
                    GetFaturaNoxSaveJSon(tmpsb,Data);
                    var response = My64BitServiceHelper.SaveItemSlips(Auth,tmpSb.ToString(),tmpsb.ToString());
                    if(response.IsSuccess){
                       var jsonObject = Json.JSonSerializer<FaturaJson>.DeSerialize(response.DataJson);
                       // Every sub-object and list starts out empty so the mapping below has
                       // targets to fill from the returned JSON.
                       ItemSlips itemSlips = new ItemSlips{
                        FatUst = new ItemSlipsHeader(),
                        EIrsEkBilgi = new EWaybillInfo(),
                        HalFaturaMasraflari = new FruitVegMarketBillInfo(),
                        Kalems = new List<ItemSlipLines>(),
                        YedekKalems = new List<ItemSlipLines>(),
                        Tahsilats = new List<MixedReceipts>()
                      };
                       FaturaJSonToItemSlipsData(itemSlips, jsonObject);
                       return new TResult<ItemSlips>(itemSlips, Query.qpm);
                    }else{
                        throw new Exception(response.ErrorCode + ": " + response.ErrorDescription);
                    }
                }catch(Exception ex){
                    return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ERR102, ex);
                }
            }else{
                ItemSlips itemSlips = new ItemSlips();
                
            Fatura nmFatura = null;            
            FatUst nmFatUst = null;
            FatKalem nmFatKalem = null;            
            HizliTahsilat nmTahsilat = null;
            IKalemDetay nmKalemDetay = null;
            EIrsEkBilgi nmEIrsaliyeEkBilgi = null;
            HalFaturasiEkBilgiler nmHalFaturasiEkBilgi = null;
            try
            {
                // Here the explicit FaturaTip is preferred and the header Tip is the fallback. Its
                // Value is read directly, so having neither set throws and ends in ERR102.
                var faturaTip = Data.FaturaTip.isAssigned() ? Data.FaturaTip : Data.FatUst.Tip;
                nmFatura = Auth.NKernel.yeniFatura(Auth.NSirket, faturaTip.Value);
                // When the caller runs its own transaction, the document's own transaction support
                // is switched off.
                if (UseTrans)
                    nmFatura.TransactSupport = false;
                nmFatUst = nmFatura.Ust();
                // A FAT_ALTM2 of -1 makes the five pairs of KDV header fields get copied
                // explicitly. Any of them left null throws on .Value and is reported as ERR102.
                if (Data.FatUst.FAT_ALTM2 == -1)
                {
                    nmFatUst.KDV1O = Data.FatUst.KDV1O.Value;
                    nmFatUst.KDV1T = Data.FatUst.KDV1T.Value;
                    nmFatUst.KDV2O = Data.FatUst.KDV2O.Value;
                    nmFatUst.KDV2T = Data.FatUst.KDV2T.Value;
                    nmFatUst.KDV3O = Data.FatUst.KDV3O.Value;
                    nmFatUst.KDV3T = Data.FatUst.KDV3T.Value;
                    nmFatUst.KDV4O = Data.FatUst.KDV4O.Value;
                    nmFatUst.KDV4T = Data.FatUst.KDV4T.Value;
                    nmFatUst.KDV5O = Data.FatUst.KDV5O.Value;
                    nmFatUst.KDV5T = Data.FatUst.KDV5T.Value;
                }
                nmFatura.EPostaGonderilsin = false;
                // The request-level fields are applied to the document before the header fields
                // are copied onto the header object.
                Data.ToCom(ref nmFatura);
                if (Data.FatUst.isAssigned())
                {
                    Data.FatUst.ToCom(ref nmFatUst);

                    // The skip-cash-posting flag is honoured only for documents whose TIPI is
                    // TahsilatMakbuzu.
                    if (Data.KasayaIslenmesin != null && Data.FatUst.TIPI == JTFaturaTipi.TahsilatMakbuzu)
                        nmFatura.KasayaIslenmesin = Data.KasayaIslenmesin.Value;
                    // A number is generated only when the request gives none and supplies a
                    // series. E-invoice numbering is used when the header marks an e-invoice
                    // customer and the document type matches one of the two listed types.
                    if (Data.FatUst.FATIRS_NO.isNotAssigned() && Data.Seri.isAssigned())
                    {
                        if (nmFatUst.EfaturaCarisiMi && nmFatura.FaturaTip.Contains(new string[] { "ftSFat", "ftAFat" }))
                            nmFatUst.FATIRS_NO = nmFatura.YeniEfaturaNumara(Data.Seri);
                        else
                            nmFatUst.FATIRS_NO = nmFatura.YeniNumara(Data.Seri);
                    }
                    // E-waybill extra info is read from the document and overwritten with the
                    // request's values only when EIrsaliye is true and the info was sent.
                    if (Data.FatUst.EIrsaliye == true && Data.EIrsEkBilgi.isAssigned())
                    {
                        nmEIrsaliyeEkBilgi = nmFatura.EIrsUstBilgileriOku();
                        Data.EIrsEkBilgi.ToCom(ref nmEIrsaliyeEkBilgi);
                    }
                    if (Data.HalFaturaMasraflari.isAssigned())
                    {
                        nmHalFaturasiEkBilgi = nmFatura.HalFaturasiEkYeni();
                        Data.HalFaturaMasraflari.ToCom(ref nmHalFaturasiEkBilgi);
                    }


                }
                if (Data.Kalems.isAssigned())
                {
                    foreach (var k in Data.Kalems)
                    {
                        nmFatKalem = nmFatura.kalemYeni(k.StokKodu);
                        k.ToCom(ref nmFatKalem);
                        // Serial rows are added only when SeriTakibi is exactly "E". A missing
                        // expiry date is sent as the OLE date of DateTime.MinValue.
                        if (k.SeriTakibi.isAssigned())
                        {
                            if (k.SeriTakibi == "E" && k.KalemSeri.isAssigned())
                                foreach (var s in k.KalemSeri)
                                    nmFatKalem.SeriEkle(s.Seri1, s.Seri2, s.Aciklama1, s.Aciklama2, s.Miktar ?? 0, s.Miktar2 ?? 0,
                                        s.Seri3, s.Seri4, s.ACIKLAMA3, s.Aciklama4, s.SonKulTar == null ? DateTime.MinValue.ToOADate() : s.SonKulTar.Value.ToOADate());
                        }
                        if (k.SatirBaziAciks.isAssigned())
                        {
                            // Line descriptions go into slots starting at 1 from list items
                            // starting at 0. For example, 3 entries fill slots 1 to 3, and 15
                            // entries fill only slots 1 to 10.
                            for (var acikCounter = 1; acikCounter < (k.SatirBaziAciks.Count > 11 ? 11 : k.SatirBaziAciks.Count + 1); acikCounter++)
                            {
                                nmFatKalem.set_SatirBaziAcik(acikCounter, k.SatirBaziAciks[acikCounter - 1]);
                            }
                        }

                        if (k.Asorti.HasItems())
                        {
                            foreach (var s in k.Asorti)
                            {
                                nmFatKalem.AsortiKalemIsle(s.AsortiKod, s.AozDegerKod, s.SetMiktar, s.Fiyat);
                            }
                        }

                        if (nmFatKalem.KoliStok)
                        {
                            // The line count is taken before KarmaKoliIsle, so the loop below
                            // visits only the lines that call added. For example, 4 lines before
                            // and 7 after gives indices 4, 5 and 6.
                            var currentKalemAdet = nmFatura.KalemAdedi;
                            nmFatKalem.KarmaKoliIsle();
                            if (k.MixedCaseInfos.isAssigned())
                            {
                                for (var i = currentKalemAdet; i < nmFatura.KalemAdedi; i++)
                                {
                                    var karmaKoliKalemi = nmFatura.get_Kalem(i);
                                    // The first matching entry wins. The item code must match
                                    // ignoring case, and either both the line's YapKod and the
                                    // entry's ConfigurationCode are missing, or both are present
                                    // and equal ignoring case.
                                    var currentMixedCase = k.MixedCaseInfos.FirstOrDefault(x =>
                                            x.ItemCode.isAssigned() &&
                                            x.ItemCode.Equals(karmaKoliKalemi.StokKodu, StringComparison.OrdinalIgnoreCase) &&
                                         (((karmaKoliKalemi.YapKod.isNotAssigned() && x.ConfigurationCode.isNotAssigned())) ||
                                           ((karmaKoliKalemi.YapKod.isAssigned() && x.ConfigurationCode.isAssigned()) &&
                                           (x.ConfigurationCode.Equals(karmaKoliKalemi.YapKod, StringComparison.OrdinalIgnoreCase))
                                            ))
                                    );
                                    if (currentMixedCase.isAssigned())
                                        if (currentMixedCase.ItemSlipLineSeries.isAssigned())
                                                foreach (var s in currentMixedCase.ItemSlipLineSeries)
                                                    karmaKoliKalemi.SeriEkle(s.Seri1, s.Seri2, s.Aciklama1, s.Aciklama2, s.Miktar ?? 0, s.Miktar2 ?? 0,
                                                    s.Seri3, s.Seri4, s.ACIKLAMA3, s.Aciklama4, s.SonKulTar == null ? DateTime.MinValue.ToOADate() : s.SonKulTar.Value.ToOADate());
                                }
                            }
                        }
                        // Conditional free goods are processed only after a full recalculation,
                        // and conditional calculation is then switched off for the document.
                        if (k.KosulMalFazlasiIsle)
                        {
                            nmFatura.HesaplamalariYap();
                            nmFatKalem.KosulMalFazIsle();
                            nmFatura.KosulluHesapla = false;
                        }


                    }

                }
                if (Data.Tahsilats.isAssigned())
                    foreach (var t in Data.Tahsilats)
                    {
                        // Each receipt gets its own new receipt object from the document before
                        // its fields are copied.
                        nmTahsilat = nmFatura.tahsilatYeni();
                        t.ToCom(ref nmTahsilat);
                    }
                // The whole document, with header, lines and receipts, is saved in one call after
                // everything has been added.
                nmFatura.kayitYeni();
                // The Id prefers the header Tip, which is the reverse of the order used at
                // creation. GetInternalById then reloads the saved document, so the caller gets
                // the stored values back.
                Id = (Data.FatUst.Tip.isAssigned()?Data.FatUst.Tip.ToString():Data.FaturaTip.ToString()) + ";" + nmFatUst.FATIRS_NO + ";" + nmFatUst.CariKod;
                return GetInternalById();
            }
            catch (Exception ex)
            {                
                return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ERR102, ex);
            }
            finally
            {
                // The COM wrappers are released whether or not saving succeeded. Variables still
                // null are passed as well.
                DisposeComObject(nmKalemDetay);
                DisposeComObject(nmTahsilat);
                DisposeComObject(nmFatKalem);
                DisposeComObject(nmFatUst);
                DisposeComObject(nmFatura);
                DisposeComObject(nmEIrsaliyeEkBilgi);
                DisposeComObject(nmHalFaturasiEkBilgi);
            }
            }
        }
        #endregion

    #region PUT
        public TResult<ItemSlips> PutInternal()
        {
             // PUT is not supported; the ERR103 result carries no exception.
             return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ERR103, null);            
        }
    #endregion

    #region PATCH
        public TResult<ItemSlips> PatchInternal()
        {
            return new TResult<ItemSlips>(ErrorHelper.ErrorCode.ERR103, null);            
        }

    #endregion

    #region DELETE

        public TResult<string> DeleteInternal()
        {
            ItemSlipsParam param = new ItemSlipsParam();
            // A parameter object is taken from Params only when its runtime type is exactly
            // ItemSlipsParam. Otherwise the Id is split on ';' into the type;number;customer parts
            // that PostInternal builds.
            var dto = Params.Get("dto");
            if (dto != null && dto.GetType() == typeof(ItemSlipsParam))
                param = dto;
            else
            {
                param.SetParam(Id.Split(';'));
            }
            if (param.Use64BitService) {
                try{
                    StringBuilder tmpSb = new StringBuilder();
                    // The delete request needs only the document type, the customer code and the
                    // document number, nested as
                    // {"FtIrSip":"n","Ust":{"Cari":{"Kod":...},"FatIrs_No":...}}.
                    tmpSb.Append("{");
                    tmpSb.Append("\"FtIrSip\": \"");
                    tmpSb.Append(((int)param.DocumentType).ToString());
                    tmpSb.Append("\",");
                    tmpSb.Append("\"Ust\":");
                    tmpSb.Append("{");
                    tmpSb.Append("\"Cari\": {");
                    tmpSb.Append("\"Kod\": ");
                    tmpSb.Append(JsonText(param.CustomerCode));
                    tmpSb.Append("},");
                    tmpSb.Append("\"FatIrs_No\": ");
                    tmpSb.Append(JsonText(param.DocumentNumber));
                    tmpSb.Append("}");                    
                    tmpSb.Append("}");
                    StringBuilder tmpsb = new StringBuilder();                    
                    var response = My64BitServiceHelper.DeleteItemSlips(Auth,tmpSb.ToString());       
            // Success returns an empty string as data. A failure response is rethrown and reported
            // as ERR102.
            if (response.IsSuccess)
                    {
                        return new TResult<string>{Data = "", IsSuccessful = true};
                    }else{
                        throw new Exception(response.ErrorCode + ": " + response.ErrorDescription);
                    }
                }catch(Exception ex){
                    return new TResult<string>(ErrorHelper.ErrorCode.ERR102, ex);
                }
            }else{
            Fatura nmFaturaSil = null;
            
            try
            {
                nmFaturaSil = Auth.NKernel.yeniFatura(Auth.NSirket, param.DocumentType);
                if (UseTrans)
                    nmFaturaSil.TransactSupport = false;
                if (nmFaturaSil.isAssigned())
                {
                    // The header is read by document number and customer, then its lines are read,
                    // before kayitSil deletes the loaded document.
                    nmFaturaSil.OkuUst(param.DocumentNumber, param.CustomerCode);
                    nmFaturaSil.OkuKalem();
                    nmFaturaSil.kayitSil();
                }                

                return new TResult<string> { Data = "", IsSuccessful = true };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ERR102, ex);
            }
            finally
            {
                // The document wrapper is released after both success and failure.
                DisposeComObject(nmFaturaSil);
            }
        }     
        }
        #endregion
    }
}
