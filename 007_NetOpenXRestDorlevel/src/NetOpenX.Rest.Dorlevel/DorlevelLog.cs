using System;
using NetOpenX.Rest.Core.Helper;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Bll adımlarının günlüğü: her adımı iz (trace) kaydı olarak LogMe'ye yazar.
    /// </summary>
    public class DorlevelLog
    {
        /// <summary>
        /// All four parts go into a single Trace-level entry. tip only appears inside the text and
        /// never sets the entry's level.
        /// </summary>
        public void Calistir(LogType tip, LogState durum, string islem, string detay)
        {
            LogMe.Add($"{tip} {durum} {islem} {detay}", LogType.Trace);
        }

        public void Calistir(LogType tip, Exception ex)
        {
            // The exception is logged with tip's name passed as the accompanying text.
            LogMe.Add(ex, tip.ToString());
        }
    }

    public static class DorlevelFunctions
    {
        /// <summary>
        /// Verinin alanlarını JSON metni olarak verir.
        /// </summary>
        public static string CreateJsonDataFields(object data)
        {
            // Null members are left out and the output has no indentation.
            return JsonConvert.SerializeObject(data, Formatting.None, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}
