/*
 * Runs invoice, order and batch-conversion operations through the NetOpenX50 COM kernel on behalf
 * of REST calls. Most public methods read a "dto" entry from Params, cast it to their parameter
 * type, create a COM object through Auth.NKernel for Auth.NSirket, run one kernel operation, and
 * wrap the outcome in a TResult. Any exception becomes a ServiceGeneralError result. COM objects a
 * method creates are handed to DisposeComObject in its finally block. ReadAndSave differs: it
 * forwards the dto as JSON to My64BitServiceHelper instead of touching COM objects here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetOpenX50;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Utils.Json;

namespace NetOpenX.Rest.Dorlevel
{
    public partial class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips>
    {
        public TResult<string> NewEWaybillNumber()
        {
            dynamic param = Params.Get("dto");
            var dto = (ItemSlipsCodeParam)param;
            Fatura fatura = null;
            try
            {
                fatura = Auth.NKernel.yeniFatura(Auth.NSirket, dto.DocumentType);
                // TransactSupport is cleared only when UseTrans is set; otherwise it keeps the
                // value yeniFatura produced.
                if (UseTrans) fatura.TransactSupport = false;
                string yeniNumara = "";
                // If the kernel returns an unassigned object, no number is requested and the
                // method still reports success with an empty string.
                if (fatura.isAssigned())
                {
                    yeniNumara = fatura.YeniEIrsaliyeNumara(dto.Code);
                }

                return new TResult<string>
                {
                    IsSuccessful = true,
                    Data = yeniNumara
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ServiceGeneralError, ex);
            }
            finally
            {
                DisposeComObject(fatura);
            }
        }

        /// <summary>
        /// Builds a WHERE fragment on the Tip and YEDEK columns. The four e-invoice variants share
        /// Tip codes and are told apart by YEDEK: null, 'D' or 'X'. Every other value, including
        /// null, falls to the default and matches Tip on tip.GetValue() alone. The e-invoice
        /// fragments start with a space and the default one does not.
        /// </summary>
        private string getTipWhereConditions(JTFaturaTip? tip)
        {
            var tipStr = "";
            switch (tip)
            {
                case JTFaturaTip.Efatura:
                    tipStr = " Tip IN ('8','9') AND YEDEK IS NULL";
                    break;
                case JTFaturaTip.EfaturaIrsaliye:
                    tipStr = " Tip = '8' AND YEDEK = 'D'";
                    break;
                case JTFaturaTip.EfaturaIade:
                    tipStr = " Tip = '9' AND YEDEK = 'X'";
                    break;
                case JTFaturaTip.EfaturaIadeIrsaliye:
                    tipStr = " Tip = '8' AND YEDEK = 'X'";
                    break;
                default:
                    tipStr = $"Tip = '{tip.GetValue()}'";
                    break;
            }

            return tipStr;
        }

        private void FillCurrency(ref ItemSlipLines line)
        {
            // The shared CurrencyManager instance is re-initialised with the current Params before
            // each pair of lookups.
            CurrencyManager.Self.Init(Params);
            line.DovizAdi = CurrencyManager.Self.GetName(line.DOVTIP);
            line.STra_DovizAdi = CurrencyManager.Self.GetName(line.STra_DOVTIP);
        }

        /// <summary>
        /// Builds a complete invoice in memory from dto.ItemSlip, header first and then each line
        /// with its extras, and passes it to SiparisRevizyon together with the revision order
        /// number and delivery start date.
        /// </summary>
        public TResult<string> OrderRevision()
        {
            Fatura fatura = null;
            FatUst ust = null;
            FatKalem kalem = null;
            dynamic param = Params.Get("dto");
            var dto = (OrderRevisionParam)param;
            try
            {
                // The document type comes from FaturaTip, or from the header's Tip when FaturaTip
                // is null. If both are null, or FatUst itself is null, the exception turns into a
                // ServiceGeneralError result.
                fatura = Auth.NKernel.yeniFatura(Auth.NSirket, dto.ItemSlip.FaturaTip ?? dto.ItemSlip.FatUst.Tip.Value);
                ust = fatura.Ust();
                //Faturanın oluşması sırasında eFatura gönderilmesin.
                fatura.EPostaGonderilsin = false;
                dto.ItemSlip.ToCom(ref fatura);
                if (UseTrans) fatura.TransactSupport = false;
                if (dto.ItemSlip.FatUst.isAssigned())
                {
                    dto.ItemSlip.FatUst.ToCom(ref ust);
                    // A number is generated only when the header arrives without FATIRS_NO and a
                    // series is given. The else pairs with the inner if. An e-invoice customer on
                    // a sales or purchase invoice gets an e-invoice number; every other case gets
                    // a plain series number.
                    if (ust.FATIRS_NO.isNotAssigned() && dto.ItemSlip.Seri.isAssigned())
                        if (ust.EfaturaCarisiMi && fatura.FaturaTip.Contains(new[] { "ftSFat", "ftAFat" }))
                            ust.FATIRS_NO = fatura.YeniEfaturaNumara(dto.ItemSlip.Seri);
                        else
                            ust.FATIRS_NO = fatura.YeniNumara(dto.ItemSlip.Seri);
                }

                if (dto.ItemSlip.Kalems.isAssigned())
                    foreach (var line in dto.ItemSlip.Kalems)
                    {
                        kalem = fatura.kalemYeni(line.StokKodu);
                        line.ToCom(ref kalem);
                        if (line.SatirBaziAciks.isAssigned())
                        {
                            var i = 1;
                            // For up to 11 entries every entry is written, and list index i-1 maps
                            // to slot i; for example, 3 entries fill slots 1 to 3. With more than
                            // 11 entries, only slots 1 to 10 are written.
                            while (i < (line.SatirBaziAciks.Count > 11 ? 11 : line.SatirBaziAciks.Count + 1))
                            {
                                kalem.set_SatirBaziAcik(i, line.SatirBaziAciks[i - 1]);
                                i++;
                            }
                        }

                        if (line.Asorti.HasItems())
                            foreach (var item in line.Asorti)
                                kalem.AsortiKalemIsle(item.AsortiKod, item.AozDegerKod, item.SetMiktar, item.Fiyat);

                        if (kalem.KoliStok)
                        {
                            // The line count is captured before KarmaKoliIsle so the loop below
                            // visits only the component lines that this call appended.
                            var ilkKalemAdedi = fatura.KalemAdedi;

                            kalem.KarmaKoliIsle();

                            if (line.MixedCaseInfos.isAssigned())
                            {
                                for (var i = ilkKalemAdedi; i < fatura.KalemAdedi; i++)
                                {
                                    var karmaKoliKalemi = fatura.get_Kalem(i);
                                    // The first entry that matches wins. Stock codes must match
                                    // case-insensitively, and the configuration codes must be
                                    // either both absent or both present and equal, ignoring case.
                                    var selectedKoliInfo = line.MixedCaseInfos.FirstOrDefault(x => x.ItemCode.isAssigned() && x.ItemCode.Equals(karmaKoliKalemi.StokKodu, StringComparison.OrdinalIgnoreCase) &&
                                    ((karmaKoliKalemi.YapKod.isNotAssigned() && x.ConfigurationCode.isNotAssigned()) || (karmaKoliKalemi.YapKod.isAssigned() && x.ConfigurationCode.isAssigned() && x.ConfigurationCode.Equals(karmaKoliKalemi.YapKod, StringComparison.OrdinalIgnoreCase))));
                                    if (selectedKoliInfo.isAssigned() && selectedKoliInfo.ItemSlipLineSeries.isAssigned())
                                    {
                                        foreach (var item in selectedKoliInfo.ItemSlipLineSeries)
                                        {
                                            // Missing quantities are passed as 0. A missing expiry
                                            // date becomes DateTime.MinValue, converted to an OLE
                                            // Automation date number.
                                            karmaKoliKalemi.SeriEkle(item.Seri1, item.Seri2, item.Aciklama1, item.Aciklama2, item.Miktar.GetValueOrDefault(), item.Miktar2.GetValueOrDefault(),
                                                                item.Seri3, item.Seri4, item.ACIKLAMA3, item.Aciklama4, item.SonKulTar.GetValueOrDefault(DateTime.MinValue).ToOADate());
                                        }
                                    }
                                }
                            }
                        }

                        // Totals are recalculated before this line's conditional free goods are
                        // processed. KosulluHesapla is then switched off and stays off for every
                        // later line.
                        if (line.KosulMalFazlasiIsle)
                        {
                            fatura.HesaplamalariYap();
                            kalem.KosulMalFazIsle();
                            fatura.KosulluHesapla = false;
                        }
                    }

                // On success the returned data is the revision order number taken from the dto,
                // not a value reported by the kernel.
                fatura.SiparisRevizyon(dto.RevisionOrderNumber, dto.DeliverStartingDate);
                return new TResult<string> { IsSuccessful = true, Data = dto.RevisionOrderNumber };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ServiceGeneralError, ex);
            }
            finally
            {
                DisposeComObject(kalem);
                DisposeComObject(ust);
                DisposeComObject(fatura);
            }
        }

        /// <summary>
        /// The dto here is a plain string, passed as the series to YeniEArsivNumara on a
        /// ftPratikFatura object. UseTrans is not consulted.
        /// </summary>
        public TResult<string> NewEArchiveNumber()
        {
            Fatura fatura = null;
            dynamic param = Params.Get("dto");
            var dto = (string)param;
            try
            {
                fatura = Auth.NKernel.yeniFatura(Auth.NSirket, TFaturaTip.ftPratikFatura);
                var seri = fatura.YeniEArsivNumara(dto);
                return new TResult<string> { IsSuccessful = true, Data = seri };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ServiceGeneralError, ex);
            }
            finally
            {
                DisposeComObject(fatura);
            }
        }

        /// <summary>
        /// Loads the header of the existing document, sets the new GIB number on it, and then calls
        /// Kopyala to copy the document under NewDocNumber with the four copy options. OkuUst must
        /// run first so that Ust() returns the loaded header that receives the GIB number.
        /// </summary>
        public TResult<string> CopyItemSlip()
        {
            Fatura fatura = null;
            FatUst ust = null;
            dynamic param = Params.Get("dto");
            var dto = (CopyItemSlipParam)param;
            try
            {
                fatura = Auth.NKernel.yeniFatura(Auth.NSirket, dto.DocumentType);
                fatura.OkuUst(dto.OldDocNumber, "");
                if (UseTrans) fatura.TransactSupport = false;
                ust = fatura.Ust();
                ust.GIB_FATIRS_NO = dto.NewGIBDocNumber;
                fatura.Kopyala(
                    dto.NewDocNumber,
                    dto.DecreaseDeliverQuantity,
                    dto.TransferZeroOrNegativeItems,
                    dto.CloseOldOrder,
                    dto.DomesticTransaction
                );

                return new TResult<string> { IsSuccessful = true, Data = dto.NewDocNumber };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.ServiceGeneralError, ex);
            }
            finally
            {
                DisposeComObject(fatura);
                DisposeComObject(ust);
            }
        }

        /// <summary>
        /// Converts the filter and the new-document settings into COM parameter objects. It then
        /// creates a batch converter for the source and destination document types and runs it
        /// once. Success is always reported as true; any failure surfaces only as an exception.
        /// </summary>
        public TResult<bool> TopluSiparisToIrsFat()
        {
            dynamic param = Params.Get("dto");
            var dto = (OrderBatchInvoicingPrm)param;
            var filter = dto.OrderBatchInvoicingFilterPrm;
            var newDocInfo = dto.OrderBatchInvoicingNewDocInfo;
            SiparisTopluIrsFat fatura = null;
            // Both parameter objects are created before the try block. If a conversion fails, they
            // are still released in finally.
            TopluSipToIrsFatFilterPrm filterParam = new TopluSipToIrsFatFilterPrmClass();
            TopluSipToIrsFatYeniBelgeBilgi yeniBelgeBilgi = new TopluSipToIrsFatYeniBelgeBilgiClass();
            try
            {
                filter.ToCom(ref filterParam);
                newDocInfo.ToCom(ref yeniBelgeBilgi);
                fatura = Auth.NKernel.yeniTopluSiparisToIrsFat(Auth.NSirket, dto.SourceDocType, dto.DestinationDocType);
                fatura.TopluSiparisToIrsFat(filterParam, yeniBelgeBilgi);

                return new TResult<bool> { IsSuccessful = true, Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.ServiceGeneralError, ex);
            }
            finally
            {
                DisposeComObject(fatura);
                DisposeComObject(filterParam);
                DisposeComObject(yeniBelgeBilgi);
            }
        }

        public TResult<bool> ReadAndSave()
        {
            dynamic param = Params.Get("dto");
            var dto = (ItemSlipsReadAndSaveParam)param;
            try
            {
                // The dto is round-tripped as JSON, and the helper receives Auth along with it.
                var jsonString = JSonSerializer<ItemSlipsReadAndSaveParam>.Serialize(dto);
                var response = My64BitServiceHelper.ItemSlipsReadAndSave(Auth, jsonString);

                // DataJson must parse as a boolean; anything else throws a FormatException, which
                // becomes a ServiceGeneralError. A failed response is rethrown as "code:
                // description" and ends in the same error result.
                if (response.IsSuccess)
                    return new TResult<bool> { IsSuccessful = true, Data = Boolean.Parse(response.DataJson) };
                else
                    throw new Exception(response.ErrorCode + ": " + response.ErrorDescription);
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.ServiceGeneralError, ex);
            }
        }
    }
}
