/*
 * Converts, prints, renumbers, recodes, e-mails and unlinks invoice-type documents through the
 * NetOpenX kernel. The two conversion methods can also go through a 64-bit service helper. Each
 * method reads its input from the "dto" entry of Params and opens a Fatura object with
 * Auth.NKernel.yeniFatura. Most then read the header with OkuUst, and usually the lines with
 * OkuKalem, before calling the kernel operation, and release the COM objects in finally. The
 * conversion methods store a key in Id and reload the result through GetInternalById. Every method
 * catches exceptions and returns them as a TResult with ErrorCode.DorlevelError instead of
 * throwing.
 */
#pragma warning disable CA1416 // Platform compatibility

using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Data.Common;
using System.Text;
using NetOpenX50;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Custom;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Fatura tabanlı belgelerin '<see cref="ItemSlips"/>' tüm işlemlerinin yapıldığı sınıftır.
    /// '<seealso cref="BaseBll{Te}.Id"/>' üzerinde gerekli bilgiler depolanır.
    /// </summary>
    public partial class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips>
    {
        /// <summary>
        /// <see cref="ItemSlips"/>, <see cref="ItemSlips.Tip"/> alanına göre "irsaliye faturaya dönüştürme" işlemlerini yapar.
        /// </summary>
        /// <returns></returns>
        public TResult<ItemSlips> IrsToFat()
        {
            // The parameter object supplies the source document's type, number and customer code,
            // and here also the flag that selects the service path or the COM path.
            ItemSlipsDetailParam param = Params.Get("dto");
            ItemSlips model = param.ItemSlip;

            if (param.Use64BitService)
            {
                try
                {
                    StringBuilder faturaSefJson = new StringBuilder();
                    // The target invoice model is serialized twice, with GetGnlFatJson and with
                    // GetFaturaNoxSaveJSon. These become the first two strings passed to the
                    // service.
                    GetGnlFatJson(faturaSefJson, model);

                    StringBuilder irsaliyeReferansJson = new StringBuilder();
                    GetFaturaNoxSaveJSon(irsaliyeReferansJson, model);

                    // This header-only slip carries the source document's number, type and
                    // customer code, and is serialized as the third string.
                    ItemSlips itemSlip = new ItemSlips();
                    itemSlip.FatUst = new ItemSlipsHeader()
                    {
                        FATIRS_NO = param.DocumentNumber,
                        Tip = param.DocumentType,
                        CariKod = param.CustomerCode
                    };

                    StringBuilder faturaReferansJson = new StringBuilder();
                    GetGnlFatJson(faturaReferansJson, itemSlip);

                    // The argument order matters: the GetGnlFatJson model string, the save-format
                    // model string, then the header-only reference.
                    var execRes = My64BitServiceHelper.IrsaliyeToFatura(Auth, faturaSefJson.ToString(), irsaliyeReferansJson.ToString(), faturaReferansJson.ToString());

                    // On success the service's DataJson becomes Id, the key GetInternalById reads.
                    // On failure the code and description are joined into an exception message,
                    // which the catch below turns into DorlevelError.
                    if (execRes.IsSuccess)
                        Id = execRes.DataJson;
                    else
                        throw new Exception($"{execRes.ErrorCode}: {execRes.ErrorDescription}");

                    return GetInternalById();
                }
                catch (Exception e)
                {
                    return new TResult<ItemSlips>(ErrorCode.DorlevelError, e);
                }
            }
            else
            {
                // These are declared null outside try so finally can reach whichever objects were
                // created, even when a later step fails.
                Fatura oIrsaliye = null;
                Fatura oFatura = null;
                FatUst oIrsaliyeUst = null;
                FatUst oFaturaUst = null;

                try
                {
                    // The source object is opened with the type from the parameters, not the
                    // model.
                    oIrsaliye = Auth.NKernel.yeniFatura(Auth.NSirket, param.DocumentType);

                    if (UseTrans)
                        oIrsaliye.TransactSupport = false;

                    // The target type is FaturaTip when assigned and FatUst.Tip otherwise. The
                    // chosen value's Value is read, so a missing type throws here and ends in the
                    // catch block.
                    oFatura = Auth.NKernel.yeniFatura(Auth.NSirket, (model.FaturaTip.isAssigned() ? model.FaturaTip : model.FatUst.Tip).Value);

                    if (UseTrans)
                        oFatura.TransactSupport = false;

                    // The target object's lines and header are filled from the request model
                    // before conversion, so Irsaliye2Fatura writes into a prepared invoice.
                    model.ToCom(ref oFatura);

                    oFaturaUst = oFatura.Ust();
                    model.FatUst.ToCom(ref oFaturaUst);

                    // The source header and then its lines must be loaded before Irsaliye2Fatura,
                    // which converts from the loaded document into oFatura.
                    oIrsaliye.OkuUst(param.DocumentNumber, param.CustomerCode);
                    oIrsaliye.OkuKalem();
                    oIrsaliye.Irsaliye2Fatura(oFatura);

                    oIrsaliyeUst = oIrsaliye.Ust();

                    // The key is read back from the target header after conversion, so a number
                    // set during conversion is included. For example, type T, number A001 and
                    // customer 120-01 give "T;A001;120-01". The customer part comes from the
                    // parameters.
                    Id = $"{oFaturaUst.Tip};{oFaturaUst.FATIRS_NO};{param.CustomerCode}";

                    return GetInternalById();
                }
                catch (Exception e)
                {
                    return new TResult<ItemSlips>(ErrorCode.DorlevelError, e);
                }
                finally
                {
                    // Headers are released before the document objects they were taken from.
                    DisposeComObject(oIrsaliyeUst);
                    DisposeComObject(oFaturaUst);
                    DisposeComObject(oFatura);
                    DisposeComObject(oIrsaliye);
                }
            }
        }

        /// <summary>
        /// <see cref="ItemSlips"/>, <see cref="ItemSlips.Tip"/> alanına göre "siparişten irsaliye faturaya dönüştürme" işlemlerini yapar.
        /// </summary>
        /// <returns></returns>
        public TResult<ItemSlips> SiparisToIrsFat()
        {
            ItemSlipsDetailParam param = Params.Get("dto");
            ItemSlips model = param.ItemSlip;

            // Unlike IrsToFat, the path switch here is read from the model rather than the
            // parameter object.
            if (model.Use64BitService)
            {
                try
                {
                    StringBuilder faturaSefJson = new StringBuilder();
                    GetGnlFatJson(faturaSefJson, model);

                    StringBuilder faturaSiparisJson = new StringBuilder();
                    GetFaturaNoxSaveJSon(faturaSiparisJson, model);

                    ItemSlips itemSlip = new ItemSlips();
                    itemSlip.FatUst = new ItemSlipsHeader()
                    {
                        FATIRS_NO = param.DocumentNumber,
                        Tip = param.DocumentType,
                        CariKod = param.CustomerCode
                    };

                    StringBuilder faturaReferansJson = new StringBuilder();
                    // The reference slip is serialized with GetFaturaNoxSaveJSon here, whereas
                    // IrsToFat uses GetGnlFatJson for it.
                    GetFaturaNoxSaveJSon(faturaReferansJson, itemSlip);

                    var execRes = My64BitServiceHelper.SiparisToIrsaliyeFatura(Auth, faturaSefJson.ToString(), faturaSiparisJson.ToString(), faturaReferansJson.ToString());

                    if (execRes.IsSuccess)
                        Id = execRes.DataJson;
                    else
                        throw new Exception($"{execRes.ErrorCode}: {execRes.ErrorDescription}");

                    return GetInternalById();
                }
                catch (Exception e)
                {
                    return new TResult<ItemSlips>(ErrorCode.DorlevelError, e);
                }
            }
            else
            {
                Fatura oSiparis = null;
                Fatura oFatura = null;
                FatUst oFaturaUst = null;

                try
                {
                    // The order object is opened with the parameter type and becomes the source of
                    // Siparis2IrsFat.
                    oSiparis = Auth.NKernel.yeniFatura(Auth.NSirket, param.DocumentType);

                    if (UseTrans)
                        oSiparis.TransactSupport = false;

                    oFatura = Auth.NKernel.yeniFatura(Auth.NSirket, (model.FaturaTip.isAssigned() ? model.FaturaTip : model.FatUst.Tip).Value);

                    if (UseTrans)
                        oFatura.TransactSupport = false;

                    model.ToCom(ref oFatura);

                    oFaturaUst = oFatura.Ust();
                    model.FatUst.ToCom(ref oFaturaUst);

                    // Header then lines are loaded so Siparis2IrsFat has the full order to copy
                    // into the prepared target.
                    oSiparis.OkuUst(param.DocumentNumber, param.CustomerCode);
                    oSiparis.OkuKalem();
                    oSiparis.Siparis2IrsFat(oFatura);

                    // This key is built from the request model, not read back from the kernel. The
                    // number part is whatever model.FatUst.FATIRS_NO held in the request, and
                    // GetInternalById looks the document up with it.
                    Id = $"{(model.FaturaTip.isAssigned() ? model.FaturaTip : model.FatUst.Tip)};{model.FatUst.FATIRS_NO};{param.CustomerCode}";

                    return GetInternalById();
                }
                catch (Exception e)
                {
                    return new TResult<ItemSlips>(ErrorCode.DorlevelError, e);
                }
                finally
                {
                    // oFaturaUst came from oFatura, so it is released first.
                    DisposeComObject(oFaturaUst);
                    DisposeComObject(oFatura);
                    DisposeComObject(oSiparis);
                }
            }
        }

        /// <summary>
        /// <see cref="ItemSlips"/>, <see cref="ItemSlips.Tip"/> alanına göre faturanın yazdırma işlemini yapar.
        /// </summary>
        /// <returns></returns>
        public TResult<string> Printing()
        {
            // Printing reads only the header; no lines are loaded before the print call.
            ItemSlipsPrintParam param = Params.Get("dto");
            IFatura oFatura = null;
            // The output starts empty, so Data is an empty string unless FaturaBasimYap writes a
            // value through the ref argument.
            string nCrystal = string.Empty;

            try
            {
                oFatura = Auth.NKernel.yeniFatura(Auth.NSirket, param.DocumentType);
                oFatura.OkuUst(param.DocumentNumber, param.CustomerCode);
                // DesignNumber selects the print design and StreamSupport is passed through
                // unchanged. The result filled into nCrystal is returned as Data.
                oFatura.FaturaBasimYap(param.DesignNumber, param.StreamSupport, ref nCrystal);

                return new TResult<string> { IsSuccessful = true, Data = nCrystal };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.DorlevelError, e);
            }
            finally
            {
                DisposeComObject(oFatura);
            }
        }

        /// <summary>
        /// <see cref="ItemSlips"/>, <see cref="ItemSlips.Tip"/> alanına göre "numara değiştirme" işlemlerini yapar.
        /// </summary>
        /// <returns></returns>
        public TResult<string> ChangeNumber()
        {
            ItemSlipsChangeNumberParam param = Params.Get("dto");
            IFatura oFatura = null;

            try
            {
                oFatura = Auth.NKernel.yeniFatura(Auth.NSirket, param.DocumentType);

                if (UseTrans)
                    oFatura.TransactSupport = false;

                // The document must be loaded, header and lines, before NumaraDegistir acts on it.
                oFatura.OkuUst(param.DocumentNumber, param.CustomerCode);
                oFatura.OkuKalem();
                // The new number and new customer code replace the loaded ones;
                // NotChangeDeliveryCode is passed through as given.
                oFatura.NumaraDegistir(param.NewDocumentNumber, param.NewCustomerCode, param.NotChangeDeliveryCode);

                return new TResult<string> { IsSuccessful = true, Data = "" };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.DorlevelError, e);
            }
            finally
            {
                DisposeComObject(oFatura);
            }
        }

        /// <summary>
        /// <see cref="ItemSlips"/>, <see cref="ItemSlips.Tip"/> alanına göre belge gönderim işlemlerini yapar.
        /// </summary>
        /// <returns></returns>
        public TResult<string> SendEMailDesign()
        {
            ItemSlipsCodeParam param = Params.Get("dto");
            IFatura oFatura = null;

            try
            {
                oFatura = Auth.NKernel.yeniFatura(Auth.NSirket, param.DocumentType);
                oFatura.OkuUst(param.DocumentNumber, param.CustomerCode);
                oFatura.OkuKalem();
                // Code is converted to an integer inside try, so a value that cannot be converted
                // comes back as DorlevelError.
                oFatura.DizaynEpostaGonder(Convert.ToInt32(param.Code));

                return new TResult<string> { IsSuccessful = true, Data = "" };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.DorlevelError, e);
            }
            finally
            {
                DisposeComObject(oFatura);
            }
        }

        /// <summary>
        /// <see cref="ItemSlips"/>, <see cref="ItemSlips.Tip"/> alanına göre "kod değiştirme" işlemlerini yapar.
        /// </summary>
        /// <returns></returns>
        public TResult<string> ChangeCode()
        {
            ItemSlipsChangeCodeParam param = Params.Get("dto");
            IFatura oFatura = null;

            try
            {
                oFatura = Auth.NKernel.yeniFatura(Auth.NSirket, param.DocumentType);

                if (UseTrans)
                    oFatura.TransactSupport = false;

                oFatura.OkuUst(param.DocumentNumber, param.CustomerCode);
                oFatura.OkuKalem();

                // E-mail sending is switched off on the object before the code change is applied.
                oFatura.EPostaGonderilsin = false;

                // The new customer code, dependent customer code and the three switches are
                // forwarded to KodDegistir in this order.
                oFatura.KodDegistir(param.NewCustomerCode, param.DependentCustomerCode, param.ChangeDependentCustomerCode, param.NotChangeDeliveryCode, param.ChangeAdditionalField);
                
                return new TResult<string> { IsSuccessful = true, Data = "" };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.DorlevelError, e);
            }
            finally
            {
                DisposeComObject(oFatura);
            }
        }

        /// <summary>
        /// <see cref="ItemSlips"/>, <see cref="ItemSlips.Id"/> alanına göre "siparişlerden fiyat getir" işlemlerini yapar.
        /// </summary>
        /// <returns></returns>
        public TResult<double> ContractsOpenPrice()
        {
            // The whole "dto" value is the link id. The conversion runs before try, so a value
            // that cannot be converted leaves the method as an exception instead of a TResult.
            int baglantiID = Convert.ToInt32(Params.Get("dto"));

            IFatura oFatura = null;

            try
            {
                // A fixed document type is used; only BaglantiAcikTutar is called on this object,
                // with the link id.
                oFatura = Auth.NKernel.yeniFatura(Auth.NSirket, (TFaturaTip)7);
                // The open amount for the link id is returned directly as Data.
                double toplam = oFatura.BaglantiAcikTutar(baglantiID);

                return new TResult<double> { IsSuccessful = true, Data = toplam };
            }
            catch (Exception e)
            {
                return new TResult<double>(ErrorCode.DorlevelError, e);
            }
            finally
            {
                DisposeComObject(oFatura);
            }
        }


        /// <summary>
        /// <see cref="ItemSlipsHeader"/>, <see cref="ItemSlipsHeader.Id"/> alanına göre "bağlantılı irsaliyeyi sil" işlemlerini yapar.
        /// Dizi olarak <see cref="ItemSlipsHeader.Id"/> alanını olarak gönderilebilir.
        /// </summary>
        /// <returns></returns>
        public TResult<string> DeleteItemSlipLinkedWaybillInternal()
        {
            // A ready ItemSlipsParam passed as "dto" is used as is; the type check is exact, so a
            // derived type falls through.
            var param = new ItemSlipsParam();
            dynamic objDto = Params.Get("dto");

            if (objDto != null && objDto.GetType() == typeof(ItemSlipsParam))
                param = objDto;
            else
                param.SetParam(Id.Split(';'));

            NetOpenX50.IFatura oFatura = null;

            try
            {
                oFatura = Auth.NKernel.yeniFatura(Auth.NSirket, param.DocumentType);

                if (UseTrans)
                    oFatura.TransactSupport = false;

                // The delete runs only when the kernel returned an object. If it did not, the
                // method still reports success with empty Data.
                if (oFatura.isAssigned())
                {
                    // Header and lines are loaded so IrsaliyeBagliFaturaSil acts on the document
                    // named by the parameters.
                    oFatura.OkuUst(param.DocumentNumber, param.CustomerCode);
                    oFatura.OkuKalem();
                    oFatura.IrsaliyeBagliFaturaSil();
                }

                return new TResult<string> { Data = "", IsSuccessful = true };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.DorlevelError, e);
            }
            finally
            {
                DisposeComObject(oFatura);
            }
        }
    }
}
