/*
 * Foreign-trade REST model that carries only Meta and has no field-level mapping. Its COM
 * conversions are empty, and both record-set readers do no more than build the shared static
 * attribute table on first call.
 */
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX50;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ForeignTrade : IModel  
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        public void ToJson(Disticaret dal)
        {
        }
        public void ToCom(ref Disticaret dal)
        {
        }
        public void ToComUpdated(ref Disticaret dal)
        {
        }
        static Dictionary<string, JXCLassPropertyAttribute> table;
        public void ToJson(NetRS rs)
        {
            
            // The column map is built and discarded because no property reads from it.
            ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
        }
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
        }
    }
}
