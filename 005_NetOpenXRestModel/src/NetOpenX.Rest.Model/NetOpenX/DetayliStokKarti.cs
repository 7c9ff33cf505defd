/*
 * Moves the parameters for building an order plan between three forms: a
 * NetOpenX50.SiparisDengelemePrm COM object, this JSON-serializable model, and a single row read
 * from a NetRS recordset or a DataRow. Both ToJson(dal) and the two row readers fill the model,
 * while ToCom and ToComUpdated write it back into a COM object passed by ref. Every value property
 * is nullable and left out of JSON when null, so a null means "not given" and the COM object keeps
 * its own value for it. The row readers share a static cache that maps property names to column
 * attributes. That cache is built on first use and then reused by every instance.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Sipariş planı oluştururken gerekli parametreleri taşımak için kullanılır.
    /// </summary>
    public class OrderBalancingPrm: global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Cache of property name to JXCLassPropertyAttribute, filled by GetClassAllProperty on the
        /// first row read and never rebuilt. Because it is static, one map serves all instances,
        /// and a property with no entry in it is skipped by both row readers.
        /// </summary>
        static Dictionary<string, Core.Models.Attributes.JXCLassPropertyAttribute> table;


        /// <summary>
        /// Rest verisi döndürür.Zaten rest servisi metada verisi dolu geliyor.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }

        /// <summary>
        /// Like every property below, this is left out of the JSON when it is null, so a caller can
        /// send only the options it wants. Meta, declared above, is not read or written by any of
        /// the converters in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Oturum nesnesidir kullanıcı
        /// </summary>
        public string Oturum { get; set; }

        /// <summary>
        /// Sipariş planı oluşturulan ya da istenen fabrika
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu { get; set; }

        /// <summary>
        /// Siparişin ait olduğu stok kartı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        /// <summary>
        /// Siparişin ait olduğu yapı kartı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        /// <summary>
        /// Siparişin grup başlangıç numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiparisBaslangicNo { get; set; }

        /// <summary>
        /// Siparişin kayıt tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SiparisKayitTarihi { get; set; }

        /// <summary>
        /// Siparişin gerekli tarihini kullanıcı tanımlı tarihe set eder.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparisleriBildirimTarihineAc { get; set; }

        /// <summary>
        /// Stoğun ilişkendiği satıcı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKodu { get; set; }

        /// <summary>
        /// Satıcının stok kullanılsın mı bilgisi. Seçilmezse PlanParametreleriFormu'ndaki SatıcınınStoğuKullanılsın seçeneği kullanılır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan { get; set; }

        /// <summary>
        /// Belirli depo kodu. StokDepoKullan parametresi true yapılırsa depo kodu belirtilmiş olmalıdır. 
        /// Değer belirtilmezse PlanParametreleriFormu'ndaki Depo Kodu seçeneğini kullanır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? StokDepoKodu { get; set; }

        /// <summary>
        /// Kullanıcının belirtmiş olduğu tedarikçi kodu aralığı.Bu kodlar virgülle ayrılmış
        /// bir dizi ile gönderilir.Seçilmezse PlanParametreleriFormu üzerindeki aralık kullanılır.Mesela"AS001,AS00100"
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKoduKisit { get; set; }

        /// <summary>
        /// İleri kısıt.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiIleriKisit { get; set; }

        /// <summary>
        /// Tüm tedarikçiler getirilsin mi?
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IhtiyaclarinTumSaticilariGetirilsin { get; set; }

        /// <summary>
        /// İhtiyacın satıcı bilgisi olmaması durumunda oluşturulacak olan siparişe atanacak tedarikçi kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTSaticiKoduBosIhtiyaclar? SaticiKoduBosIhtiyaclar { get; set; }

        /// <summary>
        /// Siparişin mrp kuralına yazılmış olan ileri siparişleri dikkate alsın mı bilgisi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MrpIleriKisit { get; set; }

        /// <summary>
        /// Siparişin stok yazılımındaki mrp kuralına bakarak onaylanan siparişleri dikkate alsın mı?
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIleriKisit { get; set; }

        /// <summary>
        /// İhtiyaçlar Gruplara Göre Nasıl Bölünsün?
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGruplamaSecenekTipi? GruplamaSecenegi { get; set; }

        /// <summary>
        /// Gün veya Ay
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GrupDetaySure { get; set; }

        /// <summary>
        /// Gruplar Hangi Detaylılık Düzeyinde Olsun?
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGrupDetaySureTipi? GrupDetaySureTipi { get; set; }

        /// <summary>
        /// Daha önceki Plan işlemleri esnasında Oluşturulmuş Resource'lar Yedeklenecek mi?
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MevcutMrpYedeklensin { get; set; }


        /// <summary>
        /// Despite its name, this method makes no JSON text: it fills this model from a COM
        /// parameter object by copying each property one-to-one. The date and the three enum
        /// conversions run in their own try blocks, so a failure in one of them clears only that
        /// property to null and the copy goes on with the rest.
        /// </summary>
        public void ToJson(NetOpenX50.SiparisDengelemePrm dal)
        {

            // Strings are copied as they are, with no check, so a null or empty value on the COM
            // side carries over unchanged.
            this.Oturum = dal.Oturum;
            this.FabrikaKodu = dal.FabrikaKodu;
            this.StokKodu = dal.StokKodu;
            this.YapKod = dal.YapKod;
            this.SiparisBaslangicNo = dal.SiparisBaslangicNo;

            // Reading the date from the COM object can throw (for example on a value it cannot
            // convert). The catch turns that into a null, which is then left out of the JSON.
            try
            {
                this.SiparisKayitTarihi = dal.SiparisKayitTarihi;
            }
            catch
            {
                this.SiparisKayitTarihi = null;
            }
            // Flags and numbers are copied straight from the COM object, so once this method runs
            // they hold the COM object's current values instead of null.
            this.SiparisleriBildirimTarihineAc = dal.SiparisleriBildirimTarihineAc;
            this.SaticiKodu = dal.SaticiKodu;
            this.StokDepoKullan = dal.StokDepoKullan;
            this.StokDepoKodu = dal.StokDepoKodu;
            this.SaticiKoduKisit = dal.SaticiKoduKisit;
            this.SaticiIleriKisit = dal.SaticiIleriKisit;
            this.IhtiyaclarinTumSaticilariGetirilsin = dal.IhtiyaclarinTumSaticilariGetirilsin;
            // The COM enum is converted with ToJEnum and then cast to the model's JT enum. Any
            // exception, such as an unmapped value, leaves this property null instead of stopping
            // the copy.
            try
            {
                this.SaticiKoduBosIhtiyaclar = (JTSaticiKoduBosIhtiyaclar)dal.SaticiKoduBosIhtiyaclar.ToJEnum();
            }
            catch
            {
                this.SaticiKoduBosIhtiyaclar = null;
            }
            this.MrpIleriKisit = dal.MrpIleriKisit;
            this.StokIleriKisit = dal.StokIleriKisit;
            try
            {
                this.GruplamaSecenegi = (JTGruplamaSecenekTipi)dal.GruplamaSecenegi.ToJEnum();
            }
            catch
            {
                this.GruplamaSecenegi = null;
            }
            this.GrupDetaySure = dal.GrupDetaySure;
            try
            {
                this.GrupDetaySureTipi = (JTGrupDetaySureTipi)dal.GrupDetaySureTipi.ToJEnum();
            }
            catch
            {
                this.GrupDetaySureTipi = null;
            }
            this.MevcutMrpYedeklensin = dal.MevcutMrpYedeklensin;



        }
        /// <summary>
        /// Writes the model into the COM object, but only for properties the caller actually
        /// supplied: strings must pass isAssigned and nullables must be non-null. For example, a
        /// model with only StokKodu "X" and GrupDetaySure 3 changes just those two COM properties
        /// and leaves all others as they were. The parameter is passed by ref, so the caller's
        /// variable ends up pointing at the object that was written to.
        /// </summary>
        public void ToCom(ref NetOpenX50.SiparisDengelemePrm dal)
        {

            // The isAssigned gate keeps an unset string from overwriting a value the COM object
            // already holds.
            if (Oturum.isAssigned())
            {
                dal.Oturum = this.Oturum;
            }
            if (FabrikaKodu.isAssigned())
            {
                dal.FabrikaKodu = this.FabrikaKodu;
            }
            if (StokKodu.isAssigned())
            {
                dal.StokKodu = this.StokKodu;
            }
            if (YapKod.isAssigned())
            {
                dal.YapKod = this.YapKod;
            }
            if (SiparisBaslangicNo.isAssigned())
            {
                dal.SiparisBaslangicNo = this.SiparisBaslangicNo;
            }
            // Only a non-null date is sent, and .Value is safe here because of the null check.
            if (SiparisKayitTarihi != null)
            {
                try
                {
                    dal.SiparisKayitTarihi = this.SiparisKayitTarihi.Value;
                }
                catch
                {
                    // If the COM object rejects the date, the error is swallowed. The model's own
                    // property, not the COM object, is reset to DateTime(1,1,1), and the COM
                    // object's date stays as it was.
                    SiparisKayitTarihi = new DateTime(1, 1, 1);
                }
            }
            // From here on, each nullable is written through .Value only when it has a value. This
            // is what stops a missing JSON field from turning into false or 0 on the COM side.
            if (SiparisleriBildirimTarihineAc != null)
            {
                dal.SiparisleriBildirimTarihineAc = this.SiparisleriBildirimTarihineAc.Value;
            }
            if (SaticiKodu.isAssigned())
            {
                dal.SaticiKodu = this.SaticiKodu;
            }
            if (this.StokDepoKullan != null)
            {
                dal.StokDepoKullan = this.StokDepoKullan.Value;
            }
            if (this.StokDepoKodu != null)
            {
                dal.StokDepoKodu = this.StokDepoKodu.Value;
            }
            if (this.SaticiKoduKisit.isAssigned())
            {
                dal.SaticiKoduKisit = this.SaticiKoduKisit;
            }
            if (this.SaticiIleriKisit.isAssigned())
            {
                dal.SaticiIleriKisit = this.SaticiIleriKisit;
            }
            if (IhtiyaclarinTumSaticilariGetirilsin != null)
            {
                dal.IhtiyaclarinTumSaticilariGetirilsin = this.IhtiyaclarinTumSaticilariGetirilsin.Value;
            }
            // This maps the model's JT enum back to the COM enum type by calling ToJEnum and
            // casting. It is the reverse of the mapping done in ToJson(dal).
            if (SaticiKoduBosIhtiyaclar != null)
            {
                dal.SaticiKoduBosIhtiyaclar = (NetOpenX50.TSaticiKoduBosIhtiyaclar)this.SaticiKoduBosIhtiyaclar.ToJEnum();
            }
            if (this.MrpIleriKisit.isAssigned())
            {
                dal.MrpIleriKisit = this.MrpIleriKisit;
            }
            if (this.StokIleriKisit.isAssigned())
            {
                dal.StokIleriKisit = this.StokIleriKisit;
            }
            if (GruplamaSecenegi != null)
            {
                dal.GruplamaSecenegi = (NetOpenX50.TGruplamaSecenekTipi)this.GruplamaSecenegi.ToJEnum();
            }
            if (GrupDetaySure != null)
            {
                dal.GrupDetaySure = this.GrupDetaySure.Value;
            }
            if (GrupDetaySureTipi != null)
            {
                dal.GrupDetaySureTipi = (NetOpenX50.TGrupDetaySureTipi)this.GrupDetaySureTipi.ToJEnum();
            }
            if (this.MevcutMrpYedeklensin != null)
            {
                dal.MevcutMrpYedeklensin = this.MevcutMrpYedeklensin.Value;
            }

        }
        /// <summary>
        /// Works like ToCom, but each supplied value is first compared with the COM object's
        /// current value and written only if it differs. Equal values cause no property write at
        /// all. For example, if dal.GrupDetaySure is already 3 and the model holds 3, nothing is
        /// assigned; if the model holds 5, the value 5 is written.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.SiparisDengelemePrm dal)
        {
            if (Oturum.isAssigned())
            {
                // Strings use C# == and != here, which compare by value, so an identical code is
                // not written again.
                if (this.Oturum != dal.Oturum)
                {
                    dal.Oturum = this.Oturum;
                }
            }
            if (FabrikaKodu.isAssigned())
            {
                if (this.FabrikaKodu != dal.FabrikaKodu)
                {
                    dal.FabrikaKodu = this.FabrikaKodu;
                }
            }
            if (StokKodu.isAssigned())
            {
                if (this.StokKodu != dal.StokKodu)
                {
                    dal.StokKodu = this.StokKodu;
                }
            }
            if (YapKod.isAssigned())
            {
                if (this.YapKod != dal.YapKod)
                {
                    dal.YapKod = this.YapKod;
                }
            }
            if (SiparisBaslangicNo.isAssigned())
            {
                if (this.SiparisBaslangicNo != dal.SiparisBaslangicNo)
                {
                    dal.SiparisBaslangicNo = this.SiparisBaslangicNo;
                }
            }
            // The date gets extra handling because reading the COM object's current date, needed
            // for the comparison, can itself throw.
            if (SiparisKayitTarihi != null)
            {
                try
                {
                    // This compares a DateTime? with the COM date. The comparison is lifted, so it
                    // returns true only when the two actual values differ.
                    if (this.SiparisKayitTarihi != dal.SiparisKayitTarihi)
                    {
                        dal.SiparisKayitTarihi = this.SiparisKayitTarihi.Value;
                    }
                }
                catch (Exception e)
                {
                    // This is an exact, case-sensitive match on the text DateTime throws for an
                    // out-of-range OLE Automation date. That error usually means the COM object's
                    // stored date could not be read for the comparison, so the assignment is tried
                    // again directly, without comparing first.
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.SiparisKayitTarihi = this.SiparisKayitTarihi.Value;
                        }
                        catch
                        {
                            // The direct write failed too, so the model's own date is set to
                            // DateTime(1,1,1) and the COM object's date is left unchanged.
                            SiparisKayitTarihi = new DateTime(1, 1, 1);
                        }
                    }
                    else
                    {
                        // Any other exception message skips the retry and just resets the model's
                        // own date to DateTime(1,1,1).
                        SiparisKayitTarihi = new DateTime(1, 1, 1);
                    }
                }
            }
            if (SiparisleriBildirimTarihineAc != null)
            {
                // A bool? compared with the COM value uses lifted equality. Since this line runs
                // only when the model value is non-null, it comes down to a plain comparison of
                // the two flags.
                if (this.SiparisleriBildirimTarihineAc != dal.SiparisleriBildirimTarihineAc)
                {
                    dal.SiparisleriBildirimTarihineAc = this.SiparisleriBildirimTarihineAc.Value;
                }
            }
            if (SaticiKodu.isAssigned())
            {
                if (this.SaticiKodu != dal.SaticiKodu)
                {
                    dal.SaticiKodu = this.SaticiKodu;
                }
            }
            if (this.StokDepoKullan != null)
            {
                if (this.StokDepoKullan != dal.StokDepoKullan)
                {
                    dal.StokDepoKullan = this.StokDepoKullan.Value;
                }
            }
            if (this.StokDepoKodu != null)
            {
                if (this.StokDepoKodu != dal.StokDepoKodu)
                {
                    dal.StokDepoKodu = this.StokDepoKodu.Value;
                }
            }
            if (this.SaticiKoduKisit.isAssigned())
            {
                if (this.SaticiKoduKisit != dal.SaticiKoduKisit)
                {
                    dal.SaticiKoduKisit = this.SaticiKoduKisit;
                }
            }
            if (this.SaticiIleriKisit.isAssigned())
            {
                if (this.SaticiIleriKisit != dal.SaticiIleriKisit)
                {
                    dal.SaticiIleriKisit = this.SaticiIleriKisit;
                }
            }
            if (IhtiyaclarinTumSaticilariGetirilsin != null)
            {
                if (this.IhtiyaclarinTumSaticilariGetirilsin != dal.IhtiyaclarinTumSaticilariGetirilsin)
                {
                    dal.IhtiyaclarinTumSaticilariGetirilsin = this.IhtiyaclarinTumSaticilariGetirilsin.Value;
                }
            }
            if (SaticiKoduBosIhtiyaclar != null)
            {
                // The model enum is converted and cast once for the comparison and again for the
                // assignment. The two conversions must agree, or the value would be written on
                // every call.
                if ((NetOpenX50.TSaticiKoduBosIhtiyaclar)this.SaticiKoduBosIhtiyaclar.ToJEnum() != dal.SaticiKoduBosIhtiyaclar)
                {
                    dal.SaticiKoduBosIhtiyaclar = (NetOpenX50.TSaticiKoduBosIhtiyaclar)this.SaticiKoduBosIhtiyaclar.ToJEnum();
                }
            }
            if (this.MrpIleriKisit.isAssigned())
            {
                if (this.MrpIleriKisit != dal.MrpIleriKisit)
                {
                    dal.MrpIleriKisit = this.MrpIleriKisit;
                }
            }
            if (this.StokIleriKisit.isAssigned())
            {
                if (this.StokIleriKisit != dal.StokIleriKisit)
                {
                    dal.StokIleriKisit = this.StokIleriKisit;
                }
            }
            if (GruplamaSecenegi != null)
            {
                if ((NetOpenX50.TGruplamaSecenekTipi)this.GruplamaSecenegi.ToJEnum() != dal.GruplamaSecenegi)
                {
                    dal.GruplamaSecenegi = (NetOpenX50.TGruplamaSecenekTipi)this.GruplamaSecenegi.ToJEnum();
                }
            }
            if (GrupDetaySure != null)
            {
                if (this.GrupDetaySure != dal.GrupDetaySure)
                {
                    dal.GrupDetaySure = this.GrupDetaySure.Value;
                }
            }
            if (GrupDetaySureTipi != null)
            {
                if ((NetOpenX50.TGrupDetaySureTipi)this.GrupDetaySureTipi.ToJEnum() != dal.GrupDetaySureTipi)
                {
                    dal.GrupDetaySureTipi = (NetOpenX50.TGrupDetaySureTipi)this.GrupDetaySureTipi.ToJEnum();
                }
            }
            if (this.MevcutMrpYedeklensin != null)
            {
                if (this.MevcutMrpYedeklensin != dal.MevcutMrpYedeklensin)
                {
                    dal.MevcutMrpYedeklensin = this.MevcutMrpYedeklensin.Value;
                }
            }

        }


        /// <summary>
        /// Fills the model from the current row of a NetRS recordset. A property is read only if it
        /// has a cached attribute and the attribute's ColumnName is one of the recordset's columns.
        /// Any other property keeps whatever it held before the call. The GetValue result is
        /// converted to each property's type when it is assigned.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {

            Core.Models.Attributes.JXCLassPropertyAttribute attr = null;
            // The recordset's column names are collected once up front, so each property's check
            // is a hashtable lookup instead of a query against the recordset.
            Hashtable columns = Core.Models.ModelCommon.ColumnNames(rs);

            // The first call from any instance, through either row reader, builds the attribute
            // map by reflecting over this type. Every later call reuses that map.
            if (table.isNotAssigned())
            {
                table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
            }

            // This same pattern repeats for each property. The attribute is looked up by the
            // property's C# name, while the recordset column is matched by attr.ColumnName, which
            // may be a different name.
            attr = table.ContainsKey("Oturum") ? table["Oturum"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.Oturum = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("FabrikaKodu") ? table["FabrikaKodu"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.FabrikaKodu = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.StokKodu = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.YapKod = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("SiparisBaslangicNo") ? table["SiparisBaslangicNo"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.SiparisBaslangicNo = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            // Both the lookup and the read are inside the try, so a date that cannot be converted
            // sets the property to null instead of aborting the rest of the row.
            try
            {
                attr = table.ContainsKey("SiparisKayitTarihi") ? table["SiparisKayitTarihi"] : null;
                if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
                {
                    this.SiparisKayitTarihi = Core.Models.ModelCommon.GetValue(rs, attr);
                }
            }
            catch
            {
                this.SiparisKayitTarihi = null;
            }



            attr = table.ContainsKey("SiparisleriBildirimTarihineAc") ? table["SiparisleriBildirimTarihineAc"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.SiparisleriBildirimTarihineAc = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("SaticiKodu") ? table["SaticiKodu"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.SaticiKodu = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("StokDepoKullan") ? table["StokDepoKullan"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.StokDepoKullan = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("StokDepoKodu") ? table["StokDepoKodu"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.StokDepoKodu = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("SaticiKoduKisit") ? table["SaticiKoduKisit"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.SaticiKoduKisit = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("SaticiIleriKisit") ? table["SaticiIleriKisit"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.SaticiIleriKisit = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("IhtiyaclarinTumSaticilariGetirilsin") ? table["IhtiyaclarinTumSaticilariGetirilsin"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.IhtiyaclarinTumSaticilariGetirilsin = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("SaticiKoduBosIhtiyaclar") ? table["SaticiKoduBosIhtiyaclar"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                // Enum columns are read as text through ToString and parsed by the
                // JTSaticiKoduBosIhtiyaclarValue extension. GruplamaSecenegi and GrupDetaySureTipi
                // below follow the same path with their own parsers.
                this.SaticiKoduBosIhtiyaclar = ((string)Core.Models.ModelCommon.GetValue(rs, attr).ToString()).JTSaticiKoduBosIhtiyaclarValue();
            }


            attr = table.ContainsKey("MrpIleriKisit") ? table["MrpIleriKisit"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.MrpIleriKisit = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("StokIleriKisit") ? table["StokIleriKisit"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.StokIleriKisit = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("GruplamaSecenegi") ? table["GruplamaSecenegi"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.GruplamaSecenegi = ((string)Core.Models.ModelCommon.GetValue(rs, attr).ToString()).JTGruplamaSecenekTipiValue();
            }


            attr = table.ContainsKey("GrupDetaySure") ? table["GrupDetaySure"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.GrupDetaySure = Core.Models.ModelCommon.GetValue(rs, attr);
            }


            attr = table.ContainsKey("GrupDetaySureTipi") ? table["GrupDetaySureTipi"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                this.GrupDetaySureTipi = ((string)Core.Models.ModelCommon.GetValue(rs, attr).ToString()).JTGrupDetaySureTipiValue();
            }


            attr = table.ContainsKey("MevcutMrpYedeklensin") ? table["MevcutMrpYedeklensin"] : null;
            if (attr.isAssigned() && columns.ContainsKey(attr.ColumnName))
            {
                // This is the last property. Only these listed properties are read, so Meta is
                // never filled from a recordset.
                this.MevcutMrpYedeklensin = Core.Models.ModelCommon.GetValue(rs, attr);
            }


        }

        /// <summary>
        /// This is the DataRow counterpart of the NetRS reader, and it shares the same static
        /// attribute cache. Unlike that reader, it has no column list: every property with a cached
        /// attribute is read through GetValue, whether or not the row's table has a matching
        /// column.
        /// </summary>
        public void ToJson(DataRow rs)
        {

            // The cache is shared with the NetRS reader, so whichever reader runs first builds it
            // for both.
            if (table.isNotAssigned())
            {
                table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType());
            }


            // The only guard here is the attribute map. How a missing column is handled depends on
            // GetValue, since this method makes no check of its own.
            if (table.ContainsKey("Oturum"))
            {
                this.Oturum = Core.Models.ModelCommon.GetValue(rs, table["Oturum"]);
            }


            if (table.ContainsKey("FabrikaKodu"))
            {
                this.FabrikaKodu = Core.Models.ModelCommon.GetValue(rs, table["FabrikaKodu"]);
            }


            if (table.ContainsKey("StokKodu"))
            {
                this.StokKodu = Core.Models.ModelCommon.GetValue(rs, table["StokKodu"]);
            }


            if (table.ContainsKey("YapKod"))
            {
                this.YapKod = Core.Models.ModelCommon.GetValue(rs, table["YapKod"]);
            }


            if (table.ContainsKey("SiparisBaslangicNo"))
            {
                this.SiparisBaslangicNo = Core.Models.ModelCommon.GetValue(rs, table["SiparisBaslangicNo"]);
            }


            // The date read is wrapped in a try the same way as in the NetRS reader, and a failure
            // leaves the property null.
            try
            {
                if (table.ContainsKey("SiparisKayitTarihi"))
                {
                    this.SiparisKayitTarihi = Core.Models.ModelCommon.GetValue(rs, table["SiparisKayitTarihi"]);
                }
            }
            catch
            {
                this.SiparisKayitTarihi = null;
            }

            if (table.ContainsKey("SiparisleriBildirimTarihineAc"))
            {
                this.SiparisleriBildirimTarihineAc = Core.Models.ModelCommon.GetValue(rs, table["SiparisleriBildirimTarihineAc"]);
            }


            if (table.ContainsKey("SaticiKodu"))
            {
                this.SaticiKodu = Core.Models.ModelCommon.GetValue(rs, table["SaticiKodu"]);
            }


            if (table.ContainsKey("StokDepoKullan"))
            {
                this.StokDepoKullan = Core.Models.ModelCommon.GetValue(rs, table["StokDepoKullan"]);
            }


            if (table.ContainsKey("StokDepoKodu"))
            {
                this.StokDepoKodu = Core.Models.ModelCommon.GetValue(rs, table["StokDepoKodu"]);
            }


            if (table.ContainsKey("SaticiKoduKisit"))
            {
                this.SaticiKoduKisit = Core.Models.ModelCommon.GetValue(rs, table["SaticiKoduKisit"]);
            }


            if (table.ContainsKey("SaticiIleriKisit"))
            {
                this.SaticiIleriKisit = Core.Models.ModelCommon.GetValue(rs, table["SaticiIleriKisit"]);
            }


            if (table.ContainsKey("IhtiyaclarinTumSaticilariGetirilsin"))
            {
                this.IhtiyaclarinTumSaticilariGetirilsin = Core.Models.ModelCommon.GetValue(rs, table["IhtiyaclarinTumSaticilariGetirilsin"]);
            }


            if (table.ContainsKey("SaticiKoduBosIhtiyaclar"))
            {
                // Unlike the NetRS reader, this value is cast to string instead of passed through
                // ToString before being parsed into the JT enum. GruplamaSecenegi and
                // GrupDetaySureTipi below are handled the same way.
                this.SaticiKoduBosIhtiyaclar = ((string)Core.Models.ModelCommon.GetValue(rs, table["SaticiKoduBosIhtiyaclar"])).JTSaticiKoduBosIhtiyaclarValue();
            }


            if (table.ContainsKey("MrpIleriKisit"))
            {
                this.MrpIleriKisit = Core.Models.ModelCommon.GetValue(rs, table["MrpIleriKisit"]);
            }


            if (table.ContainsKey("StokIleriKisit"))
            {
                this.StokIleriKisit = Core.Models.ModelCommon.GetValue(rs, table["StokIleriKisit"]);
            }


            if (table.ContainsKey("GruplamaSecenegi"))
            {
                this.GruplamaSecenegi = ((string)Core.Models.ModelCommon.GetValue(rs, table["GruplamaSecenegi"])).JTGruplamaSecenekTipiValue();
            }


            if (table.ContainsKey("GrupDetaySure"))
            {
                this.GrupDetaySure = Core.Models.ModelCommon.GetValue(rs, table["GrupDetaySure"]);
            }


            if (table.ContainsKey("GrupDetaySureTipi"))
            {
                this.GrupDetaySureTipi = ((string)Core.Models.ModelCommon.GetValue(rs, table["GrupDetaySureTipi"])).JTGrupDetaySureTipiValue();
            }


            if (table.ContainsKey("MevcutMrpYedeklensin"))
            {
                // This is the final property. As in the other readers, Meta is not filled from the
                // row.
                this.MevcutMrpYedeklensin = Core.Models.ModelCommon.GetValue(rs, table["MevcutMrpYedeklensin"]);
            }


        }

    }
}
