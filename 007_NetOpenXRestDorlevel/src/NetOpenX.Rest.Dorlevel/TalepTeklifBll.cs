/*
 * Creates request/offer documents and converts existing ones into orders or offers through the
 * NetOpenX COM kernel, and hands document numbering to FaturaBll. Each COM method builds a fresh
 * TalepTeklifIslem from the session's kernel and company, copies request values onto it, runs one
 * kernel operation, and frees the object in a finally block. Any exception becomes a failed
 * TResult carrying Operation_Unsuccessfull instead of propagating.
 */
using Microsoft.CSharp.RuntimeBinder;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Dorlevel
{
    public class TalepTeklifBll : BaseBll<DemandOffer>, IBaseBll<DemandOffer>
    {
        public TalepTeklifBll(TaskParams prms) : base(prms)
        {
        }

        public TResult<DemandOffer> PostInternal()
        {
            // Declared outside the try so that the finally block can dispose it whether creation,
            // mapping or saving failed.
            NetOpenX50.TalepTeklifIslem islem = null;
            try
            {
                // BelgeTipi is nullable, and Value throws when it is empty; the catch below
                // returns that as an ordinary failed result.
                islem = Auth.NKernel.YeniTalepTeklifIslem(Auth.NSirket, Data.BelgeTipi.Value);
                Data.ToCom(ref islem);
                // When UseTrans is set, the object's own TransactSupport is turned off before
                // anything is written.
                if (this.UseTrans)
                    islem.TransactSupport = false;

                islem.kayitYeni();
                // Copies the saved object's values back into Data, so the response reflects what
                // the kernel stored rather than only what was sent.
                Data.ToJson(islem);

                return new TResult<DemandOffer>
                {
                    IsSuccessful = true,
                    Data = Data
                };
            }
            catch (Exception ex)
            {
                return new TResult<DemandOffer>(ErrorHelper.ErrorCode.Operation_Unsuccessfull, ex);
            }
            finally
            {
                DisposeComObject(islem);
            }
        }

        public TResult<string> ConvertToOrder()
        {
            NetOpenX50.TalepTeklifIslem islem = null;
            ConvertToOrderParam prms = Params.Get("dto");
            try
            {
                // The object is opened with the source document type, since the listed documents
                // are read as that type and then converted.
                islem = Auth.NKernel.YeniTalepTeklifIslem(Auth.NSirket, prms.KaynakBelgeTipi);
                prms.Parametreler.ToCom(ref islem);
                if (this.UseTrans)
                    islem.TransactSupport = false;

                foreach (var item in prms.Belgeler)
                {
                    // Each entry adds one source line, identified by document number, account code
                    // and line order number. An empty list adds no lines, but Siparislestir is
                    // still called.
                    islem.kalemYeni(item.DocumentNumber, item.CurrentCode, item.ItemOrderNo);
                }
                islem.Siparislestir();

                // BelgeNo is read after conversion and is the number of the new order document.
                return new TResult<string>
                {
                    IsSuccessful = true,
                    Data = islem.BelgeNo
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.Operation_Unsuccessfull, ex);
            }
            finally
            {
                DisposeComObject(islem);
            }
        }

        public TResult<string> ConvertToOffer()
        {
            NetOpenX50.TalepTeklifIslem islem = null;
            ConvertToOfferParam prms = Params.Get("dto");
            try
            {
                islem = Auth.NKernel.YeniTalepTeklifIslem(Auth.NSirket, prms.KaynakBelgeTipi);
                prms.Parametreler.ToCom(ref islem);
                if (this.UseTrans)
                    islem.TransactSupport = false;

                foreach (var item in prms.Belgeler)
                {
                    islem.kalemYeni(item.DocumentNumber, item.CurrentCode, item.ItemOrderNo);
                }
                // Same flow as ConvertToOrder; only this call differs, producing an offer instead
                // of an order.
                islem.Tekliflestir();

                return new TResult<string>
                {
                    IsSuccessful = true,
                    Data = islem.BelgeNo
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.Operation_Unsuccessfull, ex);
            }
            finally
            {
                DisposeComObject(islem);
            }
        }

        public TResult<string> NewNumber()
        {
            try
            {
                FaturaBll bll = new FaturaBll(this.Params);
                // Numbering is delegated to FaturaBll with the same request parameters, so both
                // classes share one numbering routine.
                return bll.NewNumber();
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.Operation_Unsuccessfull, ex);
            }
        }
    }
}
