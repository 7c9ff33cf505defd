/*
 * Exposes company-level operations of the NetOpenX kernel as methods that return TResult wrappers.
 * Each method except RecipeStockLinkCreate and GetCompanyCode first reads its input object from
 * Params under the key "dto". Every method then calls or accesses one member of Auth.NSirket and
 * wraps the outcome. Exceptions raised inside each try block become a TResult built from
 * ErrorHelper.ErrorCode.GenelHataKodu and the exception, so callers receive those failures as
 * values. Void kernel calls report Data = true on completion, while kernel calls that return a
 * value pass it through as Data.
 */
using Microsoft.SqlServer.TransactSql.ScriptDom;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Groups company-wide kernel actions; each method is independent and shares no state of its
    /// own beyond what the base class supplies.
    /// </summary>
    public class KernelSirketBll : BaseBll<NetOpenX.Rest.Model.NetOpenX.Company>, IBaseBll<NetOpenX.Rest.Model.NetOpenX.Company>
    {
        /// <summary>
        /// Only forwards the task parameters to the base constructor; Params and Auth used below
        /// are not declared in this class.
        /// </summary>
        public KernelSirketBll(Core.Models.TaskParams prms) : base(prms) { }
        public TResult<byte[]> ExecuteReport()
        {
            // The dto lookup sits outside the try block, so an exception thrown by Params.Get
            // propagates to the caller instead of becoming an error TResult; the same holds in
            // every method that reads a dto.
            ExecuteReportParam dto = Params.Get("dto");
            try
            {
                ISirket Sirket = Auth.NSirket;
                // The last argument is always passed as an empty string, so callers can choose
                // module, program, design and output type but not this value.
                string ReportResult = Sirket.RaporTaslagiCalistir(dto.ModuleNo, dto.ProgramNo, dto.DesignNo, dto.ReportResultFileType, "");
                // If isAssigned reports the returned string as unset, the method returns
                // IsSuccessful = false with a fixed Turkish ErrorDesc rather than throwing.
                if (ReportResult.isAssigned())
                {
                    // The kernel's string result is handed to GetBase64DataFromPdf, and the byte
                    // array it yields becomes Data.
                    var arBytes = ReportResult.GetBase64DataFromPdf();
                    var res = new TResult<byte[]> { IsSuccessful = true, Data = (arBytes) };
                    return res;
                }
                else
                    return new TResult<byte[]> { IsSuccessful = false, Data = null, ErrorDesc = "Rapor taslağı çalışma sonucu dosya yolu boş." };
            }
            catch (Exception ex)
            {
                return new TResult<byte[]>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> ExecuteOpenRecipeAnalysis()
        {
            ExecuteOpenRecipeAnalysisParam dto = Params.Get("dto");
            try
            {
                // Runs over the stock code range from BaslangicStokKodu to BitisStokKodu with the
                // given revision and order values; nothing is returned, so Data = true only means
                // no exception occurred.
                Auth.NSirket.AcikReceteAnaliziCalistir(dto.BaslangicStokKodu, dto.BitisStokKodu, dto.RevizyonNumarasi, dto.Sira);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<double> BringBalance()
        {
            ItemBalances dto = Params.Get("dto");
            // The COM stock object is created before the try block; ToCom then copies the dto's
            // fields into it by reference.
            StokPH stok = new StokPHClass();
            try
            {
                dto.ToCom(ref stok);
                // Bakiye_Getir fills the totals on the same stok object, which the next line reads
                // back.
                Auth.NSirket.Bakiye_Getir(stok);
                // The balance is total incoming minus total outgoing quantity, for example 120 in
                // and 45 out gives 75; it is negative when outgoing exceeds incoming.
                double Result = stok.Top_Giris_Mik - stok.Top_Cikis_Mik;
                return new TResult<double> { Data = Result };
            }
            catch (Exception ex)
            {
                return new TResult<double>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> ArpsMovementControl()
        {
            ArpsMovementControlParam dto = Params.Get("dto");
            try
            {
                // The kernel call returns nothing here, so a failed check reaches the caller only
                // as a caught exception.
                Auth.NSirket.CariHareketKontrol(dto.CariKodu);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> ChangeArpsCode()
        {
            ChangeArpsCodeParam dto = Params.Get("dto");
            try
            {
                // Both transfer flags are passed unchanged, so whether a transfer is made and
                // whether the old code is deleted afterwards depends entirely on the dto.
                Auth.NSirket.CariKoduDegistir(dto.EskiKod, dto.YeniKod, dto.VirmanYapilsin, dto.VirmanSonrasiEskiKodSilinsin);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> SendEmail()
        {
            SendEmailParam dto = Params.Get("dto");
            try
            {
                // The kernel's boolean is returned as Data, so a false send result still arrives
                // as a normal result rather than as an error.
                bool Result = Auth.NSirket.EPostaGonder(dto.EMailTO, dto.EMailCC, dto.EMailKonu, dto.DosyaListesi, dto.EMailBody);
                return new TResult<bool> { Data = Result };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> ChangeItemSlipNumber()
        {
            ChangeItemSlipNumberParam dto = Params.Get("dto");
            try
            {
                // The fourth argument is always 0 and cannot be set by the caller.
                Auth.NSirket.FisNumaraDegisikligi(dto.AyKodu, dto.FisNumara, dto.YeniFisNumara, 0);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }

        }
        public TResult<string> ExecuteVisualReportDraft()
        {
            ExecuteVisualReportDraftParam dto = Params.Get("dto");
            try
            {
                string ReportResult = Auth.NSirket.GorselRaporTaslagiCalistir(dto.TaslakId, dto.DosyaYolu);
                // Only an exactly empty string takes the failure branch; every other returned
                // string becomes Data.
                if (ReportResult != "")
                {
                    return new TResult<string> { IsSuccessful = true, Data = ReportResult };
                }
                else
                    return new TResult<string> { IsSuccessful = false, Data = null, ErrorDesc = "Rapor taslağı çalışma sonucu dosya yolu boş." };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> RecipeStockLinkCreate()
        {
            try
            {
                // Takes no dto, so no request input can influence this call.
                Auth.NSirket.ReceteStokBaglantiOlustur();
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> StockMotionCheck()
        {
            StockMotionCheckParam dto = Params.Get("dto");
            try
            {
                // Checks movements for the stock code range from BaslangicStokKodu to
                // BitisStokKodu.
                Auth.NSirket.StokHareketKontrol(dto.BaslangicStokKodu, dto.BitisStokKodu);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> StockCodeChange()
        {
            StockCodeChangeParam dto = Params.Get("dto");
            try
            {
                // Takes the same two flags as ChangeArpsCode plus YapKodGuncelle, which is also
                // passed through as given.
                Auth.NSirket.StokKoduDegistir(dto.EskiKod, dto.YeniKod, dto.VirmanYapilsin, dto.VirmanSonrasiEskiKodSilinsin, dto.YapKodGuncelle);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> JournalCheck()
        {
            JournalCheckParam dto = Params.Get("dto");
            try
            {
                // The second argument is always 0; only the branch-inclusion flag comes from the
                // dto.
                Auth.NSirket.YevmiyeKontrol(dto.YevSubeDahil, 0);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> ArpsBalanceExchangeDiff()
        {
            ARPsExRatesInfo dto = Params.Get("dto");
            // The COM exchange-difference object is created outside the try block and filled by
            // ToCom before the kernel closes the differences.
            CariKurFarkibilgi kurFarki = new CariKurFarkibilgiClass();
            try
            {
                dto.ToCom(ref kurFarki);
                Auth.NSirket.CariDovizFarklariniKapat(kurFarki);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> MontlyVoucherTransfer()
        {
            MontlyVoucherTransferParam dto = Params.Get("dto");
            try
            {
                // All eleven arguments are positional, so their order must match the kernel
                // signature exactly; the source and target year come last, after the flags.
                Auth.NSirket.MuhAydanAyaFisAktarim(dto.KaynakAy, dto.KaynakFisNo, dto.HedefAy, dto.HedefFisNo, dto.HedefFisTarih, dto.EvrakTarHedefTarOlsun, dto.DegisecekAcik, dto.AktYeniAcik, dto.AktEskiFisSilinsin, dto.KaynakYil, dto.HedefYil);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> AccountTransfer()
        {
            AccountTransferParam dto = Params.Get("dto");
            try
            {
                // The date range, the old and new sub-ledger codes, the slip number range, the
                // branch flag and the transfer type are passed in this fixed order.
                Auth.NSirket.MuhHesapKoduAktarim(dto.AktBasTarih, dto.AktBitTarih, dto.EskiMuavin, dto.YeniMuavin, dto.AktIlkFisNo, dto.AktSonFisNo, dto.AktSubeDahil, dto.AktarimTuru);
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> SetModuleProcessType()
        {
            ModuleProcessTypeParam dto = Params.Get("dto");
            try
            {
                // Assigns a kernel property instead of calling a method; Data = true once the
                // setter returns without throwing.
                Auth.NSirket.ModulIslemTipi = dto.ModuleProcessType;
                return new TResult<bool> { Data = true };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<bool> HasSpecialParameter()
        {
            HasSpecialParameterParam dto = Params.Get("dto");
            try
            {
                // Returns the kernel's answer for the GroupCode and Key pair directly, so false
                // means the parameter is absent, not that the call failed.
                bool Result = Auth.NSirket.OzelParametreVarmi(dto.GroupCode, dto.Key);
                return new TResult<bool> { Data = Result };
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
        public TResult<int> GetCompanyCode()
        {
            try
            {
                // Reads the company code property; an exception from the read is caught like the
                // other kernel calls.
                int Result = Auth.NSirket.IntIsletmeKodu;
                return new TResult<int> { Data = Result };
            }
            catch (Exception ex)
            {
                return new TResult<int>(ErrorHelper.ErrorCode.GenelHataKodu, ex);
            }
        }
    }
}
