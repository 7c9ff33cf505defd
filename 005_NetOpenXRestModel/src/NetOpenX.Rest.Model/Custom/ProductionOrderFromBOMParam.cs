/*
 * Parameters for creating a production order from a BOM, with an optional list of items. The
 * constructor sets the strings to empty and the numbers and flag to zero and false, so none of
 * them is null and Ignore does not drop them; only ProductionOrderItemList stays null until
 * assigned.
 */
using NetOpenX.Rest.Model.NetOpenX;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Custom
{
	public class ProductionOrderFromBOMParam
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ProductionOrderNumber { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int AltBOMNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool SaveBOM { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int TopProdOrderId { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string TopProductionOrderNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string RevNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<ProductionOrderItemFromBOM> ProductionOrderItemList { get; set; }

		public ProductionOrderFromBOMParam()
		{
			// Empty strings instead of null mean these fields are serialized even when never set.
			this.ProductionOrderNumber = "";
			this.AltBOMNo = 0;
			this.SaveBOM = false;
			this.TopProdOrderId = 0;
			this.TopProductionOrderNo = "";
			this.RevNo = "";
		}

	}
}
