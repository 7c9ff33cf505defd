/*
 * Has the same shape as ConvertToOfferParam: a source document type, DemandOffer parameters and
 * the documents to convert, serialized with default settings.
 */
using NetOpenX.Rest.Model.Enums;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Custom
{
    public class ConvertToOrderParam
    {
        public JTFaturaTip KaynakBelgeTipi { get; set; }
        public NetOpenX.DemandOffer Parametreler { get; set; }
        public List<DemandOfferConversionDocument> Belgeler { get; set; }
    }
}
