/*
 * Carries a JTDisTicTip, an int and a bool, which SetParam fills by position from a string array
 * (index 0, 1, 2); a shorter array leaves the later properties at dttIhracat, 0 and false.
 */
using NetOpenX.Rest.Model.Enums;

using Newtonsoft.Json;

using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class ForeignTradeExpenseStatementParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDisTicTip DisTicTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DekontNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool MasrafDagitimDetayDahil { get; set; }

        public void SetParam(string[] parameters)
        {
            JTDisTicTip tmp = JTDisTicTip.dttIhracat;

            if (parameters.Length >= 1)
            {
                // Accepts a member name or a number, so "1" and "dttIthalat" both give dttIthalat;
                // on unknown text TryParse writes 0, which is dttIhracat.
                Enum.TryParse(parameters[0], out tmp);
                DisTicTip = tmp;
            }

            if (parameters.Length >= 2)
                DekontNo = Convert.ToInt32(parameters[1]);

            // Unlike index 0, this entry is not forgiving: bool.Parse accepts only "true" or
            // "false" in any letter case and throws on "yes" or null.
            if (parameters.Length >= 3)
                MasrafDagitimDetayDahil = bool.Parse(parameters[2]);

        }
    }
}
