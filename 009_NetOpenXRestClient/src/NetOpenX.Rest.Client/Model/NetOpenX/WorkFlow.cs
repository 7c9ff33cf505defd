using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Every value property is nullable, so any field left unset is omitted from the JSON instead
    /// of being sent as 0, false or MinValue.
    /// </summary>
    public class WorkFlow                      // İş Akışı Nesnesi
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Property names are written as JSON keys exactly as spelled, upper case included;
        /// renaming one changes the field sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PATHKODU { get; set; }     // İş Akış Yolu Kodu

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ONAYNUMARASI { get; set; }   // İş Akışı Modülü İçin Onay Numarası

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ModulNo { get; set; }              // İş Akışı Modülü Modül Numarası

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ProgramNo { get; set; }            // İş Akışı Modülü Program Numarası

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTIsAkisDurum? DURUMU { get; set; }      // İşlem Durumu

        /// <summary>
        /// Both timestamps stay null until set and are omitted until then.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? GIRISZAMANI { get; set; }      // İş Akışının Başlatıldığı Tarih

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CIKISZAMANI { get; set; }      // İş Akışının Tamamlandığı Tarih

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }   // İş Akışı Açıklaması

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KULLANICINO { get; set; }            // Kullanıcı Numarası

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KAPKULLANICINO { get; set; }         // İşle İlgilenen Kullanıcı Numarası

        /// <summary>
        /// Nullable enum: null omits the field, while a set value is sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTIsAkisDBOpType? DBOPTYPE { get; set; }  // Veritabanı Operasyon Tipi

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ILKACIKLAMA { get; set; } // İlk Açıklama

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ONCEKIINCKEYNO { get; set; } // Önceki Anahtar Numara

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string WFONTABLES { get; set; }

        /// <summary>
        /// IncKeyNo and ONCEKIINCKEYNO are separate fields; nothing here links them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTIsAkisIslemType? WFPROCESSTYPE { get; set; }
    }
}
