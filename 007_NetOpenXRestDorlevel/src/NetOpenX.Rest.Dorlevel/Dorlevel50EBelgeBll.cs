/*
 * Exposes e-document operations of the NetOpenX COM kernel (create, show, send, query, customer
 * update, e-archive cancellation, item and whole-document responses). Each method creates a fresh
 * EBelge for the authenticated company, runs one kernel call on it, and wraps the outcome in a
 * TResult. Exceptions inside the try become DorlevelError results. The finally block releases the
 * EBelge. Most methods read their parameters from the "dto" entry of Params, cast to a
 * method-specific parameter type.
 */
using System;
using NetOpenX50;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Dorlevel
{
    public class EBelgeBll: BaseBll<EDocument>, IBaseBll<EDocument>
    {
        public EBelgeBll(TaskParams prms) : base(prms)
        {

        }

        /// <summary>
        /// The DTO is copied onto the COM object before kayitYeni. The result is then read back
        /// from that same object, so it carries any values the kernel set while saving.
        /// </summary>
        public TResult<EDocument> PostInternal()
        {
            var obj = default(EBelge);
            try
            {
                // Data.Tip is nullable, and a missing value throws here, inside the try.
                obj = Auth.NKernel.yeniEBelge(Auth.NSirket, Data.Tip.Value);

                Data.ToCom(ref obj);
                obj.kayitYeni();

                var result = new EDocument();
                result.ToJson(obj);

                return new TResult<EDocument>(result, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<EDocument>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(obj);
            }
        }

        public TResult<string> ShowEDocument()
        {
            // The lookup and cast run before the try, so a missing or mismatched dto throws out of
            // the method instead of producing an error result; the same holds in the methods below
            // that read "dto".
            var dto = Params.Get("dto");
            var showedoc = (EDocumentShowParam)dto;
            var eDocument = default(EBelge);

            try
            {
                eDocument = Auth.NKernel.yeniEBelge(Auth.NSirket, showedoc.EDocumentType);
                // Returns the kernel's string unchanged; what that string holds depends on the
                // kernel.
                var value = eDocument.EBelgeGoruntuleme(showedoc.GIBDocumentNumber, showedoc.HtmlPath, showedoc.DocumentBoxType, showedoc.EnvelopeId);
                return new TResult<string>()
                {
                    IsSuccessful = true,
                    Data = value
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(eDocument);
            }
        }

        public TResult<bool> SendEDocument()
        {
            var dto = Params.Get("dto");
            var senddoc = (EDocumentSendParam)dto;
            var eDocument = default(EBelge);

            try
            {
                eDocument = Auth.NKernel.yeniEBelge(Auth.NSirket, senddoc.EDocumentType);
                // The export flag is set before sending so that the send call runs with it.
                eDocument.Ihracat = senddoc.IsExport;
                var value = eDocument.EBelgeGonderme(senddoc.DocumentNumber, senddoc.CustomerCode, senddoc.DocumentType);
                return new TResult<bool>()
                {
                    IsSuccessful = true,
                    Data = value
                };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(eDocument);
            }
        }

        public TResult<string> CheckEDocument()
        {
            var dto = Params.Get("dto");
            var checkdoc = (EDocumentCheckParam)dto;
            var eDocument = default(EBelge);

            try
            {
                eDocument = Auth.NKernel.yeniEBelge(Auth.NSirket, checkdoc.EDocumentType);
                // The query's return value, if any, is not captured, and the method reports an
                // empty string on success.
                eDocument.EBelgeSorgula(checkdoc.StartDate, checkdoc.EndDate, checkdoc.DocumentBoxType, checkdoc.AllBranches);

                return new TResult<string>()
                {
                    IsSuccessful = true,
                    Data = ""
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(eDocument);
            }
        }

        public TResult<bool> EDocCurrentUpdate()
        {
            var eDocument = default(EBelge);

            try
            {
                // The type is fixed to invoice here because this call takes no request parameters.
                eDocument = Auth.NKernel.yeniEBelge(Auth.NSirket, TEBelgeTip.fatura);
                eDocument.EBelgeCariGuncelle();

                return new TResult<bool>()
                {
                    IsSuccessful = true,
                    Data = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(eDocument);
            }
        }

        public TResult<bool> EArchiveCancellationInvoice()
        {
            var eDocument = default(EBelge);
            var dto = Params.Get("dto");

            var param = (EArchiveCancelInvoiceParam)dto;
            try
            {
                eDocument = Auth.NKernel.yeniEBelge(Auth.NSirket, TEBelgeTip.earsiv);
                // The document number is set on the object before IptalFaturasiOlustur, since that
                // call takes no arguments.
                eDocument.BelgeNo = param.DocumentNumber;
                eDocument.IptalFaturasiOlustur();


                return new TResult<bool>()
                {
                    IsSuccessful = true,
                    Data = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(eDocument);
            }
        }

        public TResult<string> EDocumentItemResponse()
        {
            var eDocument = default(EBelge);
            var itemResponse = default(EBelgeYanitKalem);
            var dto = Params.Get("dto");

            var param = (EDocumentItemResponseParam)dto;
            try
            {
                eDocument = Auth.NKernel.yeniEBelge(Auth.NSirket, param.EDocumentType);

                // With no item responses, acceptance is still requested with an empty item set.
                if (param.ItemResponses.isAssigned())
                {
                    foreach (var dtoitemResponse in param.ItemResponses)
                    {
                        // Each item response is created on the same document and filled from its
                        // DTO, so all of them exist before EBelgeKalemKabul runs.
                        itemResponse = eDocument.EBelgeYanitKalemYeni();
                        dtoitemResponse.ToCom(ref itemResponse);
                    }
                }

                var value = eDocument.EBelgeKalemKabul(param.GIBDocumentNumber);

                return new TResult<string>()
                {
                    IsSuccessful = true,
                    Data = value
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(itemResponse);
                DisposeComObject(eDocument);
            }
        }

        public TResult<string> EDocumentResponse()
        {
            var eDocument = default(EBelge);
            var param = (EDocumentResponseParam)Params.Get("dto");

            try
            {
                eDocument = Auth.NKernel.yeniEBelge(Auth.NSirket, param.EDocumentType);

                // ResponseType is passed through unchanged; the kernel decides how accept and
                // reject are told apart.
                var value = eDocument.EBelgeKabulRet(param.GIBDocumentNumber, param.ResponseType);

                return new TResult<string>()
                {
                    IsSuccessful = true,
                    Data = value
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.DorlevelError, ex);
            }
            finally
            {
                DisposeComObject(eDocument);
            }
        }
    }
}
