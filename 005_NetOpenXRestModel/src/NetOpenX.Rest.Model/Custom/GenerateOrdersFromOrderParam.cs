/*
 * Bundles the filter, the new-document info and the source and destination JTFaturaTip values for
 * an OrderBatchInvoicing request, each with the serializer's default JSON handling.
 */
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Custom
{
	public class OrderBatchInvoicingPrm
	{
		public OrderBatchInvoicingFilterPrm OrderBatchInvoicingFilterPrm { get; set; }
		public OrderBatchInvoicingNewDocInfo OrderBatchInvoicingNewDocInfo { get; set; }
		public JTFaturaTip SourceDocType { get; set; }
		public JTFaturaTip DestinationDocType { get; set; }

	}
}
