using System;

namespace NetOpenX.Rest.Service.Helper.Extensions
{
    /// <summary>
    /// Swagger dokümanında bir action'ın bölümü (ör. "Lojistik/Satış|Fatura|Kayıt") ve açıklaması.
    /// SwaggerConfig bölümü ve açıklamayı operation'ın summary'sine yazar.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ActionSwaggerDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Both arguments are optional. actionGrouping is stored as SectionName, and ActionGrouping
        /// only reads it back.
        /// </summary>
        public ActionSwaggerDescriptionAttribute(string actionGrouping = null, string actionDescription = null)
        {
            SectionName = actionGrouping;
            ActionDescription = actionDescription;
        }

        /// <summary>Bölüm, "|" ile ayrılmış gruplar ("Üretim|MRP|İşlemler"); ctor'daki actionGrouping.</summary>
        public string SectionName { get; set; }

        /// <summary>SectionName ile aynı (ctor parametresinin adıyla).</summary>
        public string ActionGrouping => SectionName;

        public string ActionDescription { get; set; }

        /// <summary>
        /// The constructor never sets this, so it stays null unless given as a named property in
        /// the attribute usage.
        /// </summary>
        public string ControllerPath { get; set; }
    }
}
