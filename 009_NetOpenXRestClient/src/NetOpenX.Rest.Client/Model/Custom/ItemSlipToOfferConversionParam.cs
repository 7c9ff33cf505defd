/*
 * Source document type, conversion settings and the documents to convert. With no JsonProperty
 * attributes, null handling follows the serializer's settings.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ConvertToOfferParam
    {
        public JTFaturaTip KaynakBelgeTipi { get; set; }
        public DemandOffer Parametreler { get; set; }
        public List<DemandOfferConversionDocument> Belgeler { get; set; }
    }
}
