/*
 * Plain data-transfer classes that the REST client turns into JSON bodies and fills from JSON
 * responses through Newtonsoft.Json, with no logic of their own. Every property has a JsonProperty
 * attribute set to ignore nulls, and every value-typed property is nullable, so an unset property
 * is left out of the serialized object instead of being sent as zero, false or a default enum
 * member. BOM nests a list of BOMItem rows, and DocumentLocking nests a list of
 * DocumentLockingSelectedUser entries. BOMLocking extends DocumentLocking with two fields and
 * redeclares five of its members. Each class has its own Meta property.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// A flat set of optional values with no nesting apart from Meta. A caller fills only the
    /// fields a request needs, and the null-ignoring attributes drop the rest from the JSON. No
    /// PropertyName is given anywhere in these classes, so each JSON key is exactly the C# property
    /// name, and renaming a property renames the key on the wire.
    /// </summary>
    public class BarcodeInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }
        /// <summary>
        /// KOD1 and KOD2 are upper case while Kod3 to Kod5 are mixed case. Serialization writes
        /// each key with this exact casing. Newtonsoft matches keys without regard to case when
        /// reading, so a response using either spelling still lands in these properties.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod5 { get; set; }
        /// <summary>
        /// DepoKoduAlt and DepoKoduUst are separate nullable integers. Either one can be set
        /// without the other, and the unset one is omitted rather than sent as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKoduAlt { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKoduUst { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DizaynKodu { get; set; }
        /// <summary>
        /// Null omits the key. A non-null enum value is written using whatever enum handling the
        /// serializer settings apply.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFiyatListesi? FiyatListesi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SqlKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiralamaKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
        /// <summary>
        /// Adet is int?, so a count above 2,147,483,647 cannot be stored. Leaving it null omits the
        /// key, which is different from sending 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Adet { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUpdateKodu? UpdateKodu { get; set; }
        /// <summary>
        /// These two flags are bool? so three states are possible. Null omits the key, while false
        /// is written explicitly as false, so the receiving side sees an explicit false and an
        /// absent flag differently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BakiyeMiktarBas { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? UpdateKoduSifirlansin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FIYATGRUBU { get; set; }
        /// <summary>
        /// A null Tarih is omitted. A set value is written as a date string whose exact text
        /// depends on the serializer settings and on the value's DateTimeKind.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
    }

    /// <summary>
    /// BOMLocking inherits SeciliKullanicilar from DocumentLocking and adds MamulKodu and
    /// MamulYapKod. It also redeclares Meta, KilitDurumu, KilitlenecekIslem, SeciliKullaniciSayisi
    /// and Aciklama without the new modifier, so each one hides the base property and has its own
    /// separate storage. A value assigned through a DocumentLocking-typed reference is therefore
    /// not seen through a BOMLocking-typed reference to the same object, and the reverse is also
    /// true. Set these five through one static type only.
    /// </summary>
    public class BOMLocking : DocumentLocking
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeKilitDurumTipi? KilitDurumu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKilitlenecekIslemTipi? KilitlenecekIslem { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeciliKullaniciSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// MamulKodu and MamulYapKod are the only members that exist on BOMLocking and not on its
        /// base class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulYapKod { get; set; }
    }

    /// <summary>
    /// The base class for locking payloads, holding a list of selected users plus its own count and
    /// status fields. SeciliKullaniciSayisi is set independently of SeciliKullanicilar; nothing
    /// here keeps the count equal to the list length, so a caller changing one must update the
    /// other itself.
    /// </summary>
    public class DocumentLocking
    {
        /// <summary>
        /// A null list is omitted entirely. An empty list is not null, so it is sent as an empty
        /// JSON array.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentLockingSelectedUser> SeciliKullanicilar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeKilitDurumTipi? KilitDurumu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKilitlenecekIslemTipi? KilitlenecekIslem { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeciliKullaniciSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
    }

    /// <summary>
    /// A header object that carries its rows in BOMItemList. ReceteSayisi and ReceteToplami are
    /// plain stored fields, not computed from the list, so adding or removing rows leaves them
    /// unchanged unless the caller updates them.
    /// </summary>
    public class BOM
    {
        /// <summary>
        /// Each entry is a complete BOMItem with its own Meta and its own Mamul_Kodu. A null list
        /// drops the key, while an empty list is written as an empty array.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<BOMItem> BOMItemList { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmMamulKodu { get; set; }
        /// <summary>
        /// PrmSira and PrmSeviye are nullable integers. When they are unset the key is omitted, so
        /// the server never receives a 0 that the caller did not choose.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PrmSira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PrmSeviye { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmSetNo { get; set; }
        /// <summary>
        /// PrmOtoUret is a string here, whereas BOMItem has a bool? H_OTOMATIK_URETIM. Whatever
        /// text is put into PrmOtoUret is sent unchanged, with no conversion to or from a boolean.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmOtoUret { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ReceteSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulYapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ReceteToplami { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcuBirimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmOprBil { get; set; }
    }

    /// <summary>
    /// One row of BOM.BOMItemList. Its Mamul_Kodu is stored per row and is independent of the
    /// parent's PrmMamulKodu; nothing in these classes keeps the two in step. Quantities, times and
    /// costs are double?, so decimal fractions such as 0.1 are held as the nearest binary value
    /// rather than exactly.
    /// </summary>
    public class BOMItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mamul_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ham_Kodu { get; set; }
        /// <summary>
        /// Miktar, FireMik and SabitFireMik are separate nullable doubles. Setting one does not
        /// affect the others, and no total is derived from them here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FireMik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OpNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SabitFireMik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Maliyet { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MiktarSabitle { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? H_OTOMATIK_URETIM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? H_MamulMu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? H_ALIS_FIAT1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string H_Stok_Adi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string H_Olcu_Br1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? H_Kilit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string M_Stok_Adi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? M_Formul_Toplami { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string M_Olcu_Br1 { get; set; }
        /// <summary>
        /// OncelikDegissin is a bool? flag and Oncelik an int?, set independently. Sending Oncelik
        /// does not by itself set the flag.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OncelikDegissin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Planlama_Orani { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FiktifMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SarfMamul_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FiktifMam_Maliyet { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OpKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Opr_Bil { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HamYapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IstasyonKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HazirlikSuresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretimSuresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TransferSuresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GecisMiktari { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? IscilikMaliyeti { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DigerMaliyetler { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? UEDahilEdilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonOperasyon { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SimTezMiktari { get; set; }
        /// <summary>
        /// AmbarCikisFisi, DATransferFisi and UretimSonuKaydi share the JTAlternatifPolitikalar
        /// enum type, while Mrp uses a different enum type, JTAltPolitikaMrp. Each of the four is
        /// nullable and omitted on its own when unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? AmbarCikisFisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? DATransferFisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? UretimSonuKaydi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAltPolitikaMrp? Mrp { get; set; }
        /// <summary>
        /// IncKeyNo is int?. When it is left null the key is dropped, so a new row carries no value
        /// for it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
    }

    /// <summary>
    /// A flat payload of account codes, dates and amounts. Tutar, DovizKuru, TahsilMasraf,
    /// BankaBorcBedel and KURFARKI are double? rather than decimal, so money values pass through
    /// binary floating-point, and for example 0.1 + 0.2 gives 0.30000000000000004 when added in
    /// code before sending.
    /// </summary>
    public class CheckAndPNoteStatements
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_NO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri { get; set; }
        /// <summary>
        /// Dekont_Tarihi and Islem_Tarihi are separate nullable dates. Either one may be sent
        /// without the other, and nothing here checks how they relate.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Dekont_Tarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TTHesap_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizKuru { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TahsilMasraf { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GiderHesapKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BankaBorcBedel { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VirmanHesapKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AlacakCari { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BorcCari { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariRaporKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Islem_Tarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_M { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Banka_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KURFARKI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }
        /// <summary>
        /// DovizTipi is short?, so it holds only -32768 to 32767. A JSON number outside that range
        /// fails to deserialize into this property.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? DovizTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
    }

    /// <summary>
    /// Combines several bool? switches with document identifiers. Each switch is sent only when it
    /// is non-null, so a false must be assigned explicitly for it to appear in the JSON.
    /// </summary>
    public class DemandOffer
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BelgelerKapatilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BelgeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OdemeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KurlarGuncellensin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKirilimiYapilsin { get; set; }
        /// <summary>
        /// BelgeTipi uses the JTFaturaTip enum. When it is null the key is omitted rather than
        /// defaulting to the enum's zero member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? BelgeTipi { get; set; }
        /// <summary>
        /// TalebeAitTeklifleriKapat and KalemTeklifKapat are independent flags. This class does not
        /// stop both from being set at once.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TalebeAitTeklifleriKapat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KalemTeklifKapat { get; set; }
    }

    /// <summary>
    /// One element of DocumentLocking.SeciliKullanicilar, holding a single user name. The list type
    /// puts no limit on duplicates, so the same name can appear more than once.
    /// </summary>
    public class DocumentLockingSelectedUser
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KullaniciAdi { get; set; }
    }

    /// <summary>
    /// Per-line values for a response, made of four quantity and unit pairs: Teslim, Ret, Eksik and
    /// Fazla. Each quantity is a double? and each unit a string. The pairs are not linked in code,
    /// so a quantity can be sent without its unit or a unit without its quantity.
    /// </summary>
    public class EDocumentResponseItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// YanitKalemSiraNo is int?. When a response is read, any key absent from the JSON leaves
        /// the matching property null here, because no member is marked as required.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YanitKalemSiraNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YanitTeslimMiktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YanitRetMiktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YanitEksikMiktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YanitFazlaMiktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitKalemAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitTeslimOlcuBr { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitRetOlcuBr { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitEksikOlcuBr { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitFazlaOlcuBr { get; set; }
    }
}
