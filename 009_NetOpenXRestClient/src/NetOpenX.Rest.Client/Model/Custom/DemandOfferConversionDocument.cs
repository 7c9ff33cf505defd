/*
 * A plain data row of document number, code and item order number, used as the element type of the
 * Belgeler lists.
 */
namespace NetOpenX.Rest.Client.Model.Custom
{
    public class DemandOfferConversionDocument
    {
        public string DocumentNumber { get; set; }
        public string CurrentCode { get; set; }
        public int ItemOrderNo { get; set; }
    }
}
