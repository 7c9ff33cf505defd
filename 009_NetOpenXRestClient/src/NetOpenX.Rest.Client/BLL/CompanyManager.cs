using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Client;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
namespace NetOpenX.Rest.Client.BLL{

  /// <summary>
  /// CompanyManager
  /// </summary>
  public class CompanyManager : BaseManager {
      /// <summary>
      /// Prefix for every route in this class except Describe, which writes "Company" out
      /// literally; changing it moves all the other routes but not describe.
      /// </summary>
      public const string BASEURL = "Company";
        public CompanyManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {}

    /// <summary>
    /// Returns the text from baseDescription for the describe route, with no TResult wrapping.
    /// </summary>
    public string Describe()
    {
        // Literal path with a trailing slash, built without BASEURL.
        return baseDescription("Company/describe/");
    }
      /// <summary>
      /// ExecuteReport metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// Açıklaması:  EXE'ye ait olan CrExecuteReport  metodunu çağırarak, Excel,Word,CsV şeklinde excell rapor çalıştırablir.
      /// </summary>
      public TResult<byte[]>  ExecuteReport(ExecuteReportParam restParam)
      {
        // POSTs the parameters to Company/ExecuteReport; the result carries the report as raw
        // bytes.
        return basePostInternal<ExecuteReportParam, TResult<byte[]>>(restParam, BASEURL + "/ExecuteReport");
      }

      /// <summary>
      /// Every Async method here has this shape. The blocking call runs on a thread-pool thread, so
      /// a thread is still held for the whole request, and any exception it throws is rethrown at
      /// the await.
      /// </summary>
      public async Task<TResult<byte[]>> ExecuteReportAsync(ExecuteReportParam restParam)
      {
        // Placeholder that the lambda overwrites before Task.Run completes, so any value returned
        // is the server call's result.
        var result = new TResult<byte[]>();
        await Task.Run(() => result=ExecuteReport(restParam));
        return result; 
      }

      /// <summary>
      /// ExecuteOpenRecipeAnalysis metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// Açıklaması:  EXE'ye ait OpenRecipeDemand Metodu
      /// </summary>
      public TResult<bool>  ExecuteOpenRecipeAnalysis(ExecuteOpenRecipeAnalysisParam restParam)
      {
        // Only a success flag comes back; no analysis data is returned through this call.
        return basePostInternal<ExecuteOpenRecipeAnalysisParam, TResult<bool>>(restParam, BASEURL + "/ExecuteOpenRecipeAnalysis");
      }

      /// <summary>
      /// Same Task.Run wrapper as ExecuteReportAsync; the bool is available only after the await.
      /// </summary>
      public async Task<TResult<bool>> ExecuteOpenRecipeAnalysisAsync(ExecuteOpenRecipeAnalysisParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=ExecuteOpenRecipeAnalysis(restParam));
        return result; 
      }

      /// <summary>
      /// BringBalance metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// Açıklaması:  stok karti bilgilerinin guncellenmesi
      /// </summary>
      public TResult<int>  BringBalance(ItemBalances restParam)
      {
        // One of two calls here whose payload is an int rather than a bool; GetCompanyCode is the
        // other.
        return basePostInternal<ItemBalances, TResult<int>>(restParam, BASEURL + "/BringBalance");
      }

      public async Task<TResult<int>> BringBalanceAsync(ItemBalances restParam)
      {
        var result = new TResult<int>();
        await Task.Run(() => result=BringBalance(restParam));
        return result; 
      }

      /// <summary>
      /// ArpsMovementControl metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// Açıklaması:  Conpany Metods -  Cari Hareket kontrol
      /// </summary>
      public TResult<bool>  ArpsMovementControl(ArpsMovementControlParam restParam)
      {
        return basePostInternal<ArpsMovementControlParam, TResult<bool>>(restParam, BASEURL + "/ArpsMovementControl");
      }

      public async Task<TResult<bool>> ArpsMovementControlAsync(ArpsMovementControlParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=ArpsMovementControl(restParam));
        return result; 
      }

      /// <summary>
      /// ChangeArpsCode metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// Açıklaması:  Cari Kodu Degiştirme
      /// </summary>
      public TResult<bool>  ChangeArpsCode(ChangeArpsCodeParam restParam)
      {
        return basePostInternal<ChangeArpsCodeParam, TResult<bool>>(restParam, BASEURL + "/ChangeArpsCode");
      }

      public async Task<TResult<bool>> ChangeArpsCodeAsync(ChangeArpsCodeParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=ChangeArpsCode(restParam));
        return result; 
      }

      /// <summary>
      /// SendEmail metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// Açıklaması:  eposta gönderimi
      /// </summary>
      public TResult<bool>  SendEmail(SendEmailParam restParam)
      {
        // The mail content travels in SendEmailParam; this method adds nothing to the request.
        return basePostInternal<SendEmailParam, TResult<bool>>(restParam, BASEURL + "/SendEmail");
      }

      public async Task<TResult<bool>> SendEmailAsync(SendEmailParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=SendEmail(restParam));
        return result; 
      }

      /// <summary>
      /// ChangeItemSlipNumber metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// Açıklaması:  Stok Fişi No Degiştirme
      /// </summary>
      public TResult<bool>  ChangeItemSlipNumber(ChangeItemSlipNumberParam restParam)
      {
        return basePostInternal<ChangeItemSlipNumberParam, TResult<bool>>(restParam, BASEURL + "/ChangeItemSlipNumber");
      }

      public async Task<TResult<bool>> ChangeItemSlipNumberAsync(ChangeItemSlipNumberParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=ChangeItemSlipNumber(restParam));
        return result; 
      }

      /// <summary>
      /// ExecuteVisualReportDraft metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// Açıklaması:  EXE'ye ait Customize Edilmis Taslak
      /// </summary>
      public TResult<string>  ExecuteVisualReportDraft(ExecuteVisualReportDraftParam restParam)
      {
        // The payload is a string, unlike the bool and int results of the neighbouring calls.
        return basePostInternal<ExecuteVisualReportDraftParam, TResult<string>>(restParam, BASEURL + "/ExecuteVisualReportDraft");
      }

      public async Task<TResult<string>> ExecuteVisualReportDraftAsync(ExecuteVisualReportDraftParam restParam)
      {
        var result = new TResult<string>();
        await Task.Run(() => result=ExecuteVisualReportDraft(restParam));
        return result; 
      }

      /// <summary>
      /// RecipeStockLinkCreate metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  RecipeStockLinkCreate()
      {
        // This endpoint takes no parameter object, so null is posted as the body; object only
        // satisfies the generic type parameter.
        return basePostInternal<object, TResult<bool>>(null, BASEURL + "/RecipeStockLinkCreate");
      }

      public async Task<TResult<bool>> RecipeStockLinkCreateAsync()
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=RecipeStockLinkCreate());
        return result; 
      }

      /// <summary>
      /// StockMotionCheck metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  StockMotionCheck(StockMotionCheckParam restParam)
      {
        return basePostInternal<StockMotionCheckParam, TResult<bool>>(restParam, BASEURL + "/StockMotionCheck");
      }

      public async Task<TResult<bool>> StockMotionCheckAsync(StockMotionCheckParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=StockMotionCheck(restParam));
        return result; 
      }

      /// <summary>
      /// StockCodeChange metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  StockCodeChange(StockCodeChangeParam restParam)
      {
        return basePostInternal<StockCodeChangeParam, TResult<bool>>(restParam, BASEURL + "/StockCodeChange");
      }

      public async Task<TResult<bool>> StockCodeChangeAsync(StockCodeChangeParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=StockCodeChange(restParam));
        return result; 
      }

      /// <summary>
      /// JournalCheck metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  JournalCheck(JournalCheckParam restParam)
      {
        return basePostInternal<JournalCheckParam, TResult<bool>>(restParam, BASEURL + "/JournalCheck");
      }

      public async Task<TResult<bool>> JournalCheckAsync(JournalCheckParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=JournalCheck(restParam));
        return result; 
      }

      /// <summary>
      /// ArpsBalanceExchangeDiff metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  ArpsBalanceExchangeDiff(ARPsExRatesInfo restParam)
      {
        // Takes the ARPsExRatesInfo model directly rather than a dedicated parameter class.
        return basePostInternal<ARPsExRatesInfo, TResult<bool>>(restParam, BASEURL + "/ArpsBalanceExchangeDiff");
      }

      public async Task<TResult<bool>> ArpsBalanceExchangeDiffAsync(ARPsExRatesInfo restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=ArpsBalanceExchangeDiff(restParam));
        return result; 
      }

      /// <summary>
      /// MontlyVoucherTransfer metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  MontlyVoucherTransfer(MontlyVoucherTransferParam restParam)
      {
        // The route keeps the spelling MontlyVoucherTransfer; it must match the server's endpoint
        // name exactly.
        return basePostInternal<MontlyVoucherTransferParam, TResult<bool>>(restParam, BASEURL + "/MontlyVoucherTransfer");
      }

      public async Task<TResult<bool>> MontlyVoucherTransferAsync(MontlyVoucherTransferParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=MontlyVoucherTransfer(restParam));
        return result; 
      }

      /// <summary>
      /// AccountTransfer metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  AccountTransfer(AccountTransferParam restParam)
      {
        return basePostInternal<AccountTransferParam, TResult<bool>>(restParam, BASEURL + "/AccountTransfer");
      }

      public async Task<TResult<bool>> AccountTransferAsync(AccountTransferParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=AccountTransfer(restParam));
        return result; 
      }

      /// <summary>
      /// SetModuleProcessType metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  SetModuleProcessType(ModuleProcessTypeParam restParam)
      {
        return basePostInternal<ModuleProcessTypeParam, TResult<bool>>(restParam, BASEURL + "/SetModuleProcessType");
      }

      public async Task<TResult<bool>> SetModuleProcessTypeAsync(ModuleProcessTypeParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=SetModuleProcessType(restParam));
        return result; 
      }

      /// <summary>
      /// HasSpecialParameter metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<bool>  HasSpecialParameter(HasSpecialParameterParam restParam)
      {
        return basePostInternal<HasSpecialParameterParam, TResult<bool>>(restParam, BASEURL + "/HasSpecialParameter");
      }

      public async Task<TResult<bool>> HasSpecialParameterAsync(HasSpecialParameterParam restParam)
      {
        var result = new TResult<bool>();
        await Task.Run(() => result=HasSpecialParameter(restParam));
        return result; 
      }

      /// <summary>
      /// GetCompanyCode metodu özel(custom) yordam veya fonksiyonlar için tanımlanmıştır
      /// </summary>
      public TResult<int>  GetCompanyCode()
      {
        // The only GET in this class. string.Format finds no placeholders here and returns the
        // route unchanged, but a brace added to BASEURL would throw FormatException.
        return baseGetInternal<TResult<int>>(string.Format(BASEURL + "/GetCompanyCode"));
      }

      public async Task<TResult<int>> GetCompanyCodeAsync()
      {
        var result = new TResult<int>();
        await Task.Run(() => result=GetCompanyCode());
        return result; 
      }
  }
}
