/*
 * Holds the fields of a foreign-trade expense statement request for Json.NET serialization.
 * SetParam fills them from a positional string array.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ForeignTradeExpenseStatementParam
    {
        /// <summary>
        /// Dýþ Ticaret Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDisTicTip DisTicTip { get; set; }

        /// <summary>
        /// Dekont Numarasý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DekontNo { get; set; }

        /// <summary>
        /// Masraf Daðýtým Detaylarý Dahil
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool MasrafDagitimDetayDahil { get; set; }
        
        /// <summary>
        /// Elements are read in order: [0] is the enum name for DisTicTip, [1] is DekontNo and [2]
        /// is MasrafDagitimDetayDahil; trailing elements that are missing leave their properties
        /// unchanged.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            JTDisTicTip disTicTip = JTDisTicTip.dttIhracat;
            if (parameters.Length > 0)
            {
                // The return value of TryParse is not checked, so an unknown name does not throw;
                // whatever TryParse leaves in disTicTip is assigned.
                Enum.TryParse(parameters[0], out disTicTip);
                this.DisTicTip = disTicTip;
            }
            // Convert.ToInt32 throws on text such as "abc", and Boolean.Parse throws on "yes".
            // Unlike the enum slot, either one can fail the whole call.
            if (parameters.Length > 1)
                this.DekontNo = Convert.ToInt32(parameters[1]);
            if (parameters.Length > 2)
                this.MasrafDagitimDetayDahil = Boolean.Parse(parameters[2]);

        }

    }
}
