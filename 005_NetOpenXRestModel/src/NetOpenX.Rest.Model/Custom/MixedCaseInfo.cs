/*
 * Ties an item code and a configuration code to a list of ItemSlipLineSeries entries, serialized
 * with default settings.
 */
using NetOpenX.Rest.Model.NetOpenX;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Custom
{
    public class MixedCaseInfo
    {
        public string ItemCode { get; set; }
        public string ConfigurationCode { get; set; }
        public List<ItemSlipLineSeries> ItemSlipLineSeries { get; set; }
    }
}
