using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model
{
    /// <summary>
    /// Liste isteğinin sorgu parametreleri ("ad=değer").
    /// </summary>
    public class SelectFilter
    {
        /// <summary>
        /// Null, empty and malformed items pass through here unchecked.
        /// </summary>
        public List<string> CustomParam { get; set; }
    }
}
