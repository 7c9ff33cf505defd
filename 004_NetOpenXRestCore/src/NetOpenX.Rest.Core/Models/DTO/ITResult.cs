namespace NetOpenX.Rest.Core.Models.DTO
{
    /// <summary>
    /// Tipinden bağımsız sonuç (TResult) bilgisi; transaction işlemleri sonucu bununla okur.
    /// </summary>
    public interface ITResult
    {
        /// <summary>
        /// Lets transaction code read the outcome without knowing T.
        /// </summary>
        bool IsSuccessful { get; set; }
        string ErrorDesc { get; set; }
    }
}
