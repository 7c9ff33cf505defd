using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// No null-handling attributes here, so the serializer's settings decide whether null filters
    /// or document info are written. Both document types are enums and always sent.
    /// </summary>
    public class OrderBatchInvoicingPrm
    {
        /// <summary>
        /// Evrak Filtreleri
        /// </summary>
        public OrderBatchInvoicingFilterPrm OrderBatchInvoicingFilterPrm { get; set; }
        
        /// <summary>
        /// Yeni Belge Bilgileri
        /// </summary>
        public OrderBatchInvoicingNewDocInfo OrderBatchInvoicingNewDocInfo { get; set; }

        /// <summary>
        /// Kaynak Fatura Tipi
        /// </summary>
        public JTFaturaTip SourceDocType { get; set; }

        /// <summary>
        /// Hedef Fatura Tipi
        /// </summary>
        public JTFaturaTip DestinationDocType { get; set; }
    }
}
