/*
 * Turns print requests into rendered documents and returns the resulting bytes wrapped in a
 * TResult. Each print method reads its DTO from Params under the key "dto" and creates a Basim
 * from Auth.NKernel for Auth.NSirket, plus any Kasa or Fatura it needs. It then sets PDFPath to
 * the shared PDF_TAG, calls one kernel print routine, and converts whatever PDFPath holds
 * afterwards with GetBase64DataFromPdf. Exceptions become OPERATIONFAILED results, and the COM
 * objects a method creates are released in its finally block. The generic CRUD entry points answer
 * METHODNOTIMPLEMENTED and do no work.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using TDataTable = NetOpenX.Rest.Model.NetOpenX.Print;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Business layer whose TDataTable is aliased to the Print model, although every working method
    /// here returns byte arrays rather than TDataTable rows.
    /// </summary>
    public class BasimBll : BaseBll<TDataTable>,IBaseBll<TDataTable>
    {
        /// <summary>
        /// Written into Basim.PDFPath before every print call in this class; afterwards the
        /// property is tested with isAssigned and converted, so changing this value changes what
        /// every print method hands to the kernel.
        /// </summary>
        private const string PDF_TAG = "Base64";

        #region Construction

        /// <summary>
        /// Constructor, should taking prms param
        /// </summary>
        /// <param name="prms"></param>
        public BasimBll(TaskParams prms) : base(prms)
        {
        }
        #endregion

        #region Crud
        #region base
        /// <summary>
        /// Internal get method for specific database logic
        /// </summary>
        /// <returns></returns>
        public TSelectData<TDataTable> GetInternal()
        {
            // Returns METHODNOTIMPLEMENTED without touching the kernel, as does every other method
            // in this CRUD region.
            return new TSelectData<TDataTable>(ErrorHelper.ErrorCode.METHODNOTIMPLEMENTED);
        }

        /// <summary>
        /// Internal getById method for specific database logic
        /// </summary>
        /// <returns></returns>
        public TResult<TDataTable> GetInternalById()
        {
            return new TResult<TDataTable>(ErrorHelper.ErrorCode.METHODNOTIMPLEMENTED);
        }

        /// <summary>
        /// Internal post method for specific database logic
        /// </summary>
        /// <returns></returns>
        public TResult<TDataTable> PostInternal()
        {
            return new TResult<TDataTable>(ErrorHelper.ErrorCode.METHODNOTIMPLEMENTED);
        }

        /// <summary>
        /// Internal put method for specific database logic
        /// </summary>
        /// <returns></returns>
        public TResult<TDataTable> PutInternal()
        {
            return new TResult<TDataTable>(ErrorHelper.ErrorCode.METHODNOTIMPLEMENTED);
        }

        /// <summary>
        /// Internal patch method for specific database logic
        /// </summary>
        /// <returns></returns>
        public TResult<TDataTable> PatchInternal()
        {
            return new TResult<TDataTable>(ErrorHelper.ErrorCode.METHODNOTIMPLEMENTED);
        }

        /// <summary>
        /// Internal delete method for specific database logic
        /// </summary>
        /// <returns></returns>
        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(ErrorHelper.ErrorCode.METHODNOTIMPLEMENTED);
        }
        #endregion
        #endregion

        #region Custom
        #region Item Slips
        public TResult<byte[]> ItemSlipsPrinting()
        {
            // Fetched outside the try block, so an exception from Params.Get reaches the caller
            // instead of becoming an OPERATIONFAILED result; a null DTO fails only at its first
            // member access inside the try, where it is caught.
            ItemSlipsPrintParam item_name = Params.Get("dto");
            // Declared as null before the try so the finally block can release it whether or not
            // yeniBasim succeeded.
            Basim bsm = null;

            try
            {
                bsm = Auth.NKernel.yeniBasim(Auth.NSirket);
                // Set before the print call, so the kernel routine runs with this value in place
                // and the code below reads PDFPath back from the same object.
                bsm.PDFPath = PDF_TAG;
                // The document is picked by type, number and customer code and rendered with the
                // design number from the request.
                bsm.FaturaBasimDizaynNo(item_name.DocumentType, item_name.DocumentNumber, item_name.CustomerCode, item_name.DesignNumber);

                // If PDFPath is not assigned after printing, a failed result with null Data is
                // returned; the finally block still releases bsm.
                if (!bsm.PDFPath.isAssigned())
                    return new TResult<byte[]>()
                    {
                        Data = null,
                        IsSuccessful = false,
                        ErrorDesc = "Print-Base64 conversion failed."
                    };

                // The value left in PDFPath after printing is what becomes the response bytes.
                var base64Data = bsm.PDFPath.GetBase64DataFromPdf();
                return new TResult<byte[]>()
                {
                    Data = base64Data,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                // Any exception from creation, printing or conversion is returned as
                // OPERATIONFAILED together with the exception instead of being rethrown.
                return new TResult<byte[]>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                // Runs on every exit path, including the early failure return and the catch
                // branch.
                DisposeComObject(bsm);
            }
        }
        #endregion

        #region Gl Slips
        /// <summary>
        /// Follows the same create, tag, print, convert and release sequence as ItemSlipsPrinting,
        /// but calls the GL slip print routine.
        /// </summary>
        public TResult<byte[]> GLSlipsPrinting()
        {
            GLSlipsPrintParam gl_slips = Params.Get("dto");
            Basim bsm = null;
            try
            {
                bsm = Auth.NKernel.yeniBasim(Auth.NSirket);
                bsm.PDFPath = PDF_TAG;
                // The slip id, month and design number come from the DTO; the fourth argument is
                // always passed as 0.
                bsm.YevmiyeFisBasimDizaynNo(gl_slips.GLSlipsId, gl_slips.Month, gl_slips.DesignNumber, 0);
                if (!bsm.PDFPath.isAssigned())
                    return new TResult<byte[]>()
                    {
                        Data = null,
                        IsSuccessful = false,
                        ErrorDesc = "Print-Base64 conversion failed."

                    };

                var base64Data = bsm.PDFPath.GetBase64DataFromPdf();
                return new TResult<byte[]>()
                {
                    Data = base64Data,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                DisposeComObject(bsm);
            }
        }
        #endregion

        #region Check and Promissory Notes Main
        public TResult<byte[]> CheckAndPNotesMainPrinting()
        {
            CheckAndPNotesMainPrintParam item_name = Params.Get("dto");
            Basim bsm = null;
            try
            {
                bsm = Auth.NKernel.yeniBasim(Auth.NSirket);
                bsm.PDFPath = PDF_TAG;
                // Tip is read through .Value, so a request without Tip throws
                // InvalidOperationException here, and the catch turns it into OPERATIONFAILED.
                bsm.CekSenetBasimDizaynNo(item_name.Tip.Value, item_name.BordroNo, item_name.DesignNumber);
                if (!bsm.PDFPath.isAssigned())
                    return new TResult<byte[]>()
                    {
                        Data = null,
                        IsSuccessful = false,
                        ErrorDesc = "Print-Base64 conversion failed."

                    };

                var base64Data = bsm.PDFPath.GetBase64DataFromPdf();
                return new TResult<byte[]>()
                {
                    Data = base64Data,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                DisposeComObject(bsm);
            }
        }
        #endregion

        #region Safe Deposits
        public TResult<byte[]> SafeDepositsPrinting()
        {
            SafeDepositPrintParam sd_info = Params.Get("dto");
            Basim bsm = null;
            Kasa ksinfo = null;

            try
            {
                bsm = Auth.NKernel.yeniBasim(Auth.NSirket);
                // A Kasa object is created alongside the Basim because KasaBasim takes the loaded
                // record object rather than an id.
                ksinfo = Auth.NKernel.yeniKasa(Auth.NSirket);

                // The record is read with a filter built from the request; for example, Sira 15
                // gives "SIRA=15". The oktIlk read with an empty filter follows before ksinfo is
                // printed.
                ksinfo.kayitOku(TOkumaTipi.oktSira, $"SIRA={sd_info.Sira}");
                ksinfo.kayitOku(TOkumaTipi.oktIlk, "");

                bsm.PDFPath = PDF_TAG;
                bsm.KasaBasim(ksinfo, sd_info.DesignNumber, sd_info.PrintingType);

                if (!bsm.PDFPath.isAssigned())
                    return new TResult<byte[]>()
                    {
                        Data = null,
                        IsSuccessful = false,
                        ErrorDesc = "Print-Base64 conversion failed."
                    };

                var base64Data = bsm.PDFPath.GetBase64DataFromPdf();
                return new TResult<byte[]>()
                {
                    Data = base64Data,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                // Both COM objects are released on every path, the Kasa before the Basim.
                DisposeComObject(ksinfo);
                DisposeComObject(bsm);
            }
        }
        #endregion

        #region Statements Header
        public TResult<byte[]> StatementsHeaderPrinting()
        {
            StatementsHeaderPrintParam item_name = Params.Get("dto");
            Basim bsm = null;
            try
            {
                bsm = Auth.NKernel.yeniBasim(Auth.NSirket);
                bsm.PDFPath = PDF_TAG;
                // The design, serial and statement numbers come first, and the three person names
                // from the DTO are passed through unchanged after them.
                bsm.DekontBasimDizaynNo(item_name.DesignNumber, item_name.Seri_No, item_name.Dekont_No, item_name.PersonPrepared, item_name.PersonConfirmed, item_name.PersonChecked);
                if (!bsm.PDFPath.isAssigned())
                    return new TResult<byte[]>()
                    {
                        Data = null,
                        IsSuccessful = false,
                        ErrorDesc = "Print-Base64 conversion failed."

                    };

                var base64Data = bsm.PDFPath.GetBase64DataFromPdf();
                return new TResult<byte[]>()
                {
                    Data = base64Data,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                DisposeComObject(bsm);
            }
        }
        #endregion

        #region Item Slip Items Barcode Batch
        /// <summary>
        /// Prints barcodes for all lines of a Fatura loaded from the request. Unlike the slip
        /// prints, it falls back to a temp file when PDFPath is not assigned.
        /// </summary>
        public TResult<byte[]> ItemSlipsItemsBatchBarcodePrinting()
        {
            ItemSlipsItemsBatchBarcodePrintParam item_name = Params.Get("dto");
            Basim bsm = null;
            Fatura frt = null;
            FatUst fu = null;

            try
            {
                bsm = Auth.NKernel.yeniBasim(Auth.NSirket);
                // The Fatura is created for the request's document type, its header is read by
                // document number and customer code, and its lines are read with OkuKalem, all
                // before it is handed to IrsFatBarkodBas.
                frt = Auth.NKernel.yeniFatura(Auth.NSirket, item_name.DocumentType);
                frt.OkuUst(item_name.DocumentNumber, item_name.CustomerCode);
                // The header object returned by Ust is held in fu so that the finally block
                // releases it too.
                fu = frt.Ust();

                frt.OkuKalem();
                bsm.PDFPath = PDF_TAG;
                bsm.IrsFatBarkodBas(frt, item_name.DesignCode, item_name.PrintCount);

                if (!bsm.PDFPath.isAssigned())
                {
                    // Fallback: the file dizayn.txt in the temp directory is converted instead.
                    // Path.GetTempPath ends with a directory separator, so plain concatenation
                    // gives the temp folder path followed directly by dizayn.txt.
                    var backup = (Path.GetTempPath() + "dizayn.txt").GetBase64DataFromPdf();
                    // A converted fallback counts as success; "Can't find printed file." is
                    // returned only when neither PDFPath nor the temp file yields data.
                    if (backup.isAssigned())
                        return new TResult<byte[]>()
                        {
                            Data = backup,
                            IsSuccessful = true
                        };

                    return new TResult<byte[]>()
                    {
                        Data = null,
                        IsSuccessful = false,
                        ErrorDesc = "Can't find printed file."

                    };
                }

                var base64Data = bsm.PDFPath.GetBase64DataFromPdf();
                return new TResult<byte[]>()
                {
                    Data = base64Data,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                // The release order is the Fatura, its header object, then the Basim; any of them
                // may still be null if an earlier step threw.
                DisposeComObject(frt);
                DisposeComObject(fu);
                DisposeComObject(bsm);
            }
        }
        #endregion

        #region Item Slip Item Barcode 
        /// <summary>
        /// Works like the batch variant but prints barcodes only for the line given by ItemNumber,
        /// with the same temp-file fallback.
        /// </summary>
        public TResult<byte[]> ItemSlipsItemBarcodePrinting()
        {
            ItemSlipsItemBarcodePrintParam item_name = Params.Get("dto");
            Basim bsm = null;
            Fatura frt = null;
            FatUst fu = null;

            try
            {
                bsm = Auth.NKernel.yeniBasim(Auth.NSirket);
                frt = Auth.NKernel.yeniFatura(Auth.NSirket, item_name.DocumentType);
                frt.OkuUst(item_name.DocumentNumber, item_name.CustomerCode);
                fu = frt.Ust();

                frt.OkuKalem();
                bsm.PDFPath = PDF_TAG;
                bsm.IrsFatBarkodKalemBas(frt, item_name.ItemNumber, item_name.DesignCode, item_name.PrintCount);

                if (!bsm.PDFPath.isAssigned())
                {
                    var backup = (Path.GetTempPath() + "dizayn.txt").GetBase64DataFromPdf();
                    if (backup.isAssigned())
                        return new TResult<byte[]>()
                        {
                            Data = backup,
                            IsSuccessful = true
                        };

                    return new TResult<byte[]>()
                    {
                        Data = null,
                        IsSuccessful = false,
                        ErrorDesc = "Can't find printed file."
                    };
                }

                var base64Data = bsm.PDFPath.GetBase64DataFromPdf();
                return new TResult<byte[]>()
                {
                    Data = base64Data,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                DisposeComObject(frt);
                DisposeComObject(fu);
                DisposeComObject(bsm);
            }
        }
        #endregion

        #region Item Barcode
        public TResult<byte[]> ItemBarcodePrinting()
        {
            ItemBarcodePrintingParam item_name = Params.Get("dto");
            Basim bsm = null;

            try
            {
                bsm = Auth.NKernel.yeniBasim(Auth.NSirket);
                bsm.PDFPath = PDF_TAG;
                // A new BarkodBilgi is filled from the request's TagInfo through ToCom by
                // reference and passed to StokBarkodBas; no document is read from the kernel for
                // this print.
                var bb = new BarkodBilgi();
                item_name.TagInfo.ToCom(ref bb);
                bsm.StokBarkodBas(bb);

                if (!bsm.PDFPath.isAssigned())
                    return new TResult<byte[]>()
                    {
                        Data = null,
                        IsSuccessful = false,
                        ErrorDesc = "Print-Base64 conversion failed."

                    };

                var base64Data = bsm.PDFPath.GetBase64DataFromPdf();
                return new TResult<byte[]>()
                {
                    Data = base64Data,
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(ErrorHelper.ErrorCode.OPERATIONFAILED, ex);
            }
            finally
            {
                DisposeComObject(bsm);
            }

        }
        #endregion

        #endregion
    }
}
