namespace Dorlevel.EFatura
{
    public partial class EFaturaFacade
    {
        /// <summary>
        /// The UBL document object the facade builds (an InvoiceType for an invoice).
        /// </summary>
        private readonly object fObj;

        public EFaturaFacade(object aObj)
        {
            fObj = aObj;
        }
    }
}
