/*
 * Pairs a GnlFatJson payload with a FaturaInfoJson block of flags and counts in one top-level
 * FaturaJson object. Both classes are plain auto-property holders with no logic, so every member
 * is null, false or zero until assigned.
 */
namespace NetOpenX.Rest.Core.Helper
{
    public class FaturaJson
    {
        public GnlFatJson GnlFat { get; set; }

        public FaturaInfoJson FaturaInfo { get; set; }
    }

    public class FaturaInfoJson
    {
        public bool FaturaOtvTevkifatHesaplansin { get; set; }

        public bool OtomatikIslemTipiGetir { get; set; }

        public bool YuklemeGunuHesapla { get; set; }

        public bool KosulluHesapla { get; set; }

        public bool OtoBolgeFarkIskGetir { get; set; }

        public bool EPostaGonderilsin { get; set; }

        public bool SonNumaraYazilsin { get; set; }

        public bool SeriliHesapla { get; set; }

        public bool TahsilatKayitKullan { get; set; }

        public bool FiyatSistemineGoreHesapla { get; set; }

        public bool KayitliNumaraOtomatikGuncellensin { get; set; }

        public bool MaliyetTipineGoreHesapla { get; set; }

        public bool AcikBelgeTahsilat { get; set; }

        public bool OtomatikOdemeKoduGetir { get; set; }

        public bool StokKartinaGoreHesapla { get; set; }

        /// <summary>
        /// Siralama is the only string in FaturaInfoJson, so it starts null, while the bool and
        /// numeric members start at false and zero.
        /// </summary>
        public string Siralama { get; set; }

        public bool BaglantiKontrol { get; set; }

        public bool RiskKontrol { get; set; }

        public bool OtoVadeGunGetir { get; set; }

        public bool TransactSupport { get; set; }

        public bool OtoNakliyeKatSayisiGetir { get; set; }

        public bool OtoIskontoGetir { get; set; }

        public bool MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// KalemAdedi and TahsilatKalemAdedi are set on their own; nothing in these classes ties
        /// them to the size of the lists inside GnlFat.
        /// </summary>
        public int KalemAdedi { get; set; }

        /// <summary>
        /// Declared as long, so it holds 64-bit values that an int could not.
        /// </summary>
        public long InternalObjectAddress { get; set; }

        public int TahsilatKalemAdedi { get; set; }

        public bool OtomatikCevrimYapilsin { get; set; }
    }
}
