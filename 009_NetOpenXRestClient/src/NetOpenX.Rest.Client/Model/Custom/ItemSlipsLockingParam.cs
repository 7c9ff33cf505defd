/*
 * Identifies an item slip to lock by invoice type, document number and customer code, with
 * SetParam reading them from a positional string array.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ItemSlipsLockingParam
    {
        /// <summary>
        /// Fatura Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip DocumentType { get; set; }
        
        /// <summary>
        /// Evrak Noý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
        
        /// <summary>
        /// Cari Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }

        /// <summary>
        /// Order is [0] invoice type name, [1] document number, [2] customer code; missing trailing
        /// elements leave those properties untouched.
        /// </summary>
        public void SetParam(string[] _params)
        {
            JTFaturaTip faturaTip = JTFaturaTip.ftAFat;
            if (_params.Length > 0)
            {
                // The TryParse result is not checked, so an unrecognized type name assigns
                // whatever TryParse produced instead of throwing.
                Enum.TryParse(_params[0], out faturaTip);
                this.DocumentType = faturaTip;
            }
            if (_params.Length > 1) 
                this.DocumentNumber = _params[1];
            if (_params.Length > 2)
                this.CustomerCode = _params[2];

        }
    }
}
