/*
 * Extends StatementsHeader with NetSessionInfoJson, a string carried alongside the inherited
 * header fields.
 */
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Custom
{
    public class StatementsHeader64BitSavePutRequest : StatementsHeader
    {
        public string NetSessionInfoJson { get; set; }
    }
}
