/*
 * Enumerations used by the client models. Most members are pinned to explicit numbers, and
 * Json.NET writes those numbers rather than the names by default, so changing a value changes what
 * the service receives. Several enums give one value two names, and in a few the None-like member
 * is not 0, so an unset property reads as the first real member.
 */
namespace NetOpenX.Rest.Client.Model.Enums
{
    public enum JTBelgeTipi
    {
        btHicBiri = 0,
        btIsEmri = 1,
        btSiparis = 2
    }
    /// <summary>
    /// Same 0/1/2 layout as JTMuhAktTuru: cdBorc 0, cdAlacak 1, with cdHepsi at 2 covering both.
    /// </summary>
    public enum JTBorcAlacak
    {
        cdBorc = 0,
        cdAlacak = 1,
        cdHepsi = 2
    }
    /// <summary>
    /// The last four names alias the first four, so MusteriCek and csMCEK are both 0 and compare
    /// equal; ToString on such a value may print either name, since .NET leaves the choice among
    /// duplicates unspecified.
    /// </summary>
    public enum JTCekSenType
    {
        csMCEK = 0,
        csMSEN = 1,
        csBCEK = 2,
        csBSEN = 3,
        MusteriCek = csMCEK,
        MusteriSenet = csMSEN,
        FirmaCek = csBCEK,
        FirmaSenet = csBSEN
    }
    public enum JTCekSenetEvrakKaydetmeTipi
    {
        ektCekSenAlma = 0,
        ektCekSenVerme = 1,
        ektCekSenTahsil = 2,
        ektCekSenTeminat = 3,
        ektParcaliTahsilat = 4,
        ektSenetTanzim = 5
    }
    public enum JTCikisYeri
    {
        cyMasrafMer = 0,
        cyStokKod = 1,
        cyAnaMalGrp = 2,
        cyMalGrp = 3,
        cySerbest = 4
    }
    public enum JTDekCSTip
    {
        csCek = 0,
        csSenet = 1
    }
    public enum JTDekontTip
    {
        dekCari = 0,
        dekStok = 1,
        dekMuhasebe = 2,
        dekBanka = 3
    }
    /// <summary>
    /// Only dgsHepsi has an explicit value and the rest count on from it, so dgsTarih is 1 and
    /// dgsMiktar is 2.
    /// </summary>
    public enum JTDengelemeGuncellenecekSaha
    {
        dgsHepsi = 0,
        dgsTarih,
        dgsMiktar
    }
    public enum JTDepoBelgeTipi
    {
        dbtSatisFatura = 0,
        dbtAlisFaturasi = 1,
        dbtSatisIrsaliyesi = 2,
        dbtAlisIrsaliyesi = 3,
        dbtAmbarGirisFisi = 4,
        dbtAmbarCikisFisi = 5,
        dbtDepolarArasiTransfer = 6,
        dbtUretim = 7
    }
    public enum JTDepoHareketTipi
    {
        dhtNormal = 0,
        dhtDuzeltme = 1
    }
    public enum JTDepoOnceligi
    {
        doHicBiri = 0,
        doStokDepo = 1,
        doIsEmriDepo = 2,
        doUretDepo = 3
    }
    public enum JTDisTicTip
    {
        dttIhracat = 0,
        dttIthalat = 1,
        DISTICARET_OZETLENEN_SARTNAME = 2,
        DISTICARET_OZEL_SARTNAME = 3
    }
    /// <summary>
    /// An unset property of this type reads as naltNone, and one of JTDorlevelAnaSurum reads as
    /// nasFusion, both 0.
    /// </summary>
    public enum JTDorlevelAltSurum
    {
        naltNone = 0,
        naltDorlevelII = 1,
        naltDorlevelIII = 2,
        naltMuhPak = 3,
        naltGenMuh = 4
    }
    public enum JTDorlevelAnaSurum
    {
        nasFusion = 0,
        nasFusionSt = 1,
        nasEntegre = 2,
        nasNetLite = 3
    }
    /// <summary>
    /// No explicit values: DovizAlis is 0 up to EfektifSatis at 3, so inserting a member before the
    /// end would shift numbers that are already sent.
    /// </summary>
    public enum JTDovCevrimTipi
    {
        DovizAlis,
        DovizSatis,
        EfektifAlis,
        EfektifSatis
    }
    public enum JTEBelgeBoxType
    {
        ebInbox = 0,
        ebOutbox = 1,
        ebAll = 2
    }
    public enum JTEBelgeSenaryo
    {
        ebsHicbiri = 0,
        ebsYatirimTesvik = 1,
        ebsIDIS = 2
    }
    public enum JTEBelgeTip
    {
        ebtArsiv = 0,
        ebtEFatura = 1,
        ebtEIrs = 2,
        ebtEMust = 3
    }
    public enum JTEBelgeYanitTipi
    {
        ytKabul = 0,
        ytRet = 1
    }
    public enum JTFatKalemIskTipi
    {
        fkitOran = 0,
        fkitTutar = 1
    }
    public enum JTFatUstDegissin
    {
        fudDovizFiyati = 0,
        fudKur = 1,
        fudFiyat = 2
    }
    public enum JTFaturaIlacTip
    {
        fitHicbiri = 0,
        fitIlac = 1
    }
    /// <summary>
    /// Values run without gaps from 0 to 54; an unset JTFaturaTip, such as
    /// ItemSlipsParam.DocumentType, defaults to ftSFat (0).
    /// </summary>
    public enum JTFaturaTip
    {
        ftSFat = 0,
        ftAFat = 1,
        ftSIrs = 2,
        ftAIrs = 3,
        ftDepo = 4,
        ftLokalDepo = 5,
        ftASip = 6,
        ftSSip = 7,
        ftAmbarG = 8,
        ftAmbarC = 9,
        ftSSIrs = 10,
        ftSAIrs = 11,
        ftAlTalep = 12,
        ftAlTeklif = 13,
        ftSatTalep = 14,
        ftSatTeklif = 15,
        ftSPSIrs = 16,
        ftSPAIrs = 17,
        ftSProforma = 18,
        ftAProforma = 19,
        ftSBirIrs = 20,
        ftAKProforma = 21,
        ftPratikFatura = 22,
        ftUretimden = 23,
        ftOnMaliyet = 24,
        Efatura = 25,
        EfaturaIade = 26,
        EfaturaIadeIrsaliye = 27,
        EfaturaIrsaliye = 28,
        ftEArsiv = 29,
        ftFIsIrs = 30,
        ftFatIrs = 31,
        ftHal = 32,
        ftHizmetAlis = 33,
        ftHizmetFat = 34,
        ftHizmetIade = 35,
        ftHizmetSat = 36,
        ftIrsFat = 37,
        ftMustahsil = 38,
        ftPerakendeIade = 39,
        ftPerakendeSatis = 40,
        ftProjeFaturasi = 41,
        ftSipTop = 42,
        ftTopluMustahsil = 43,
        ftTopsip = 44,
        ftToptanIade = 45,
        ftToptanSatis = 46,
        jtfAlisIrsaliyesi = 47,
        jtfIhracatFaturasi = 48,
        jtfPerakendeAlisFaturasi = 49,
        jtfPerakendeSatisFaturasi = 50,
        jtfSatisFaturasi = 51,
        jtfSatisIrsaliyesi = 52,
        jtfUretimDekontu = 53,
        jtfVarsayilan = 54
    }
    /// <summary>
    /// Differs from JTFaturaTip by one letter and uses overlapping numbers with other meanings,
    /// e.g. 4 is ft_Iade here but ftDepo there, so the two must not be swapped.
    /// </summary>
    public enum JTFaturaTipi
    {
        ft_Bos = 0,
        ft_Kapali = 1,
        ft_Acik = 2,
        ft_Muhtelif = 3,
        ft_Iade = 4,
        ft_ZIade = 5,
        ft_Ihracat = 6,
        ft_YurtIci = 7,
        ft_YurtDisi = 8,
        TahsilatMakbuzu = 9,
        ft4Makbuz = 10,
        EAkaryakitFatura = 11
    }
    public enum JTFisAnaDetayType
    {
        fdtBorc = 0,
        fdtAlacak = 1
    }
    public enum JTFisType
    {
        ftMahsup = 0,
        ftTahsil = 1,
        ftTediye = 2,
        ftAcilisFisi = 3,
        ftKapanisFisi = 4
    }
    public enum JTFiyatListesi
    {
        flAlis = 0,
        flSatis = 1,
        flYok = 2
    }
    public enum JTGrupDetaySureTipi
    {
        gdGun = 0,
        gdHafta = 1,
        gdAy = 2
    }
    public enum JTGruplamaSecenekTipi
    {
        gsHicbiri = 0,
        gsGunluk = 1,
        gsHaftalik = 2,
        gsAylik = 3,
        gsDetayli = 4
    }
    /// <summary>
    /// normal is an alias of hftHalBos; both are 0.
    /// </summary>
    public enum JTHalFatTipi
    {
        hftHalBos = 0,
        hftHalKomisyon = 1,
        hftSatici = 2,
        hftIrsaliye = 3,
        normal = hftHalBos
    }
    public enum JTHareketTipAraligi
    {
        Devir = 0,
        Fatura = 1,
        IadeFatura = 2,
        Kasa = 3,
        MusteriSenetleri = 4,
        BorcSeneti = 5,
        MusteriCeki = 6,
        BorcCeki = 7,
        ProtestoluSenet = 8,
        KarsiliksizCek = 9,
        Dekont = 10,
        Muhtelif = 11
    }
    public enum JTHataliKayitPolitikasi
    {
        hkAtla = 0,
        hkIslemiDurdur = 1
    }
    /// <summary>
    /// The None-like member here is 2, not 0, so a default JTIsAkisDBOpType is wfopInsert; the same
    /// holds for wfdNone (5) and wfproNone (3) in the next two enums.
    /// </summary>
    public enum JTIsAkisDBOpType
    {
        wfopInsert = 0,
        wfopUpdate = 1,
        wfopNone = 2
    }
    public enum JTIsAkisDurum
    {
        wfdBeklemede = 0,
        wfdOnaylanmis = 1,
        wfdRed = 2,
        wfdGecikmis = 3,
        wfdSilindi = 4,
        wfdNone = 5
    }
    public enum JTIsAkisIslemType
    {
        wfproInsert = 0,
        wfproOnay = 1,
        wfproRed = 2,
        wfproNone = 3
    }
    public enum JTIsEmriGruplamaSecenegi
    {
        iegrHicbiri = 0,
        iegrTekIsEmri = 1,
        iegrStokKodu = 2,
        iegrStokKoduYapKod = 3,
        iegrSipno = 4,
        iegrSipNoSipkont = 5
    }
    public enum JTKapBolmePol
    {
        kbpFarkliPeriyodMakine = 0,
        kbpFarkliPeriyod = 1,
        kbpFarkliMakine = 2,
        kbpBolme = 3
    }
    /// <summary>
    /// Members 0 to 3 follow the numbering of JTCekSenType's csMCEK through csBSEN, with kbDiger
    /// added at 4; an unset SafeDepositPrintParam.PrintingType is kbMCek.
    /// </summary>
    public enum JTKasaBasimTipi
    {
        kbMCek = 0,
        kbMSen = 1,
        kbBCek = 2,
        kbBSen = 3,
        kbDiger = 4
    }
    public enum JTKilitlenecekIslemTipi
    {
        kitTumu = 0,
        kitGuncelleme = 1,
        kitSilme = 2
    }
    public enum JTKurFarkiTipi
    {
        KurHepsi = 0,
        Alici = 1,
        Satici = 2,
        Kefil = 3,
        Toptanci = 4,
        Mustahsil = 5,
        Diger = 6,
        IhrIthKomisyon = 7,
        Avukat = 8
    }
    public enum JTMamulOlcuBirimi
    {
        mobOlcuBirimi1 = 0,
        mobOlcuBirimi2 = 1,
        mobOlcuBirimi3 = 2
    }
    public enum JTMasrafDagitimYontemi
    {
        mdyFiyatBirimAgirlik = 0,
        mdyEsitDagitilsin = 1,
        mdySerbestYuzde = 2,
        mdySerbestTutar = 3,
        mdyScript = 4
    }
    public enum JTMrpPlanlamaTipi
    {
        mptGunluk = 0,
        mptBazTarihi = 1
    }
    /// <summary>
    /// From mrtsSatirAcik1 = 3 onward, each SatirAcikN has the value N + 2; e.g. mrtsSatirAcik10 is
    /// 12.
    /// </summary>
    public enum JTMrpRevizyonTutSaha
    {
        mrtsHicbiri = 0,
        mrtsEkAlan1 = 1,
        mrtsEkAlan2 = 2,
        mrtsSatirAcik1 = 3,
        mrtsSatirAcik2 = 4,
        mrtsSatirAcik3 = 5,
        mrtsSatirAcik4 = 6,
        mrtsSatirAcik5 = 7,
        mrtsSatirAcik6 = 8,
        mrtsSatirAcik7 = 9,
        mrtsSatirAcik8 = 10,
        mrtsSatirAcik9 = 11,
        mrtsSatirAcik10 = 12
    }
    public enum JTMrpSiparis
    {
        msPlanlanan = 0,
        msKesinlesen = 1,
        msHepsi = 2
    }
    public enum JTMrpUrunTipi
    {
        mutTumMamuller = 0,
        mutSiparisBakiye = 1,
        mutTumMamulSipBakiye = 2,
        mutAUP = 3
    }
    public enum JTMuhAktTuru
    {
        atBorc = 0,
        atAlacak = 1,
        atHepsi = 2
    }
    public enum JTOdemeTipi
    {
        otNakit = 0,
        otKrediKart = 1
    }
    /// <summary>
    /// Two name sets share the values 0 to 2: Yok equals Olcu_Br1, Birinci equals Olcu_Br2 and
    /// Ikinci equals Olcu_Br3, so the names in a pair cannot be told apart once converted to a
    /// number.
    /// </summary>
    public enum JTOlcuBr
    {
        Olcu_Br1 = 0,
        Olcu_Br2 = 1,
        Olcu_Br3 = 2,
        Yok = 0,
        Birinci = 1,
        Ikinci = 2
    }
    public enum JTPariteTarihiTipi
    {
        ptBorcTarihi = 0,
        ptAlacakTarihi = 1,
        ptGununTarihi = 2
    }
    public enum JTProsesKontrolTanimTipi
    {
        pkIstasyon = 0,
        pkMakine = 1,
        pkKaynak = 2,
        pkGenel = 3
    }
    public enum JTRaporSonucuCiktiTipi
    {
        rsctExcel = 0,
        rsctPdf = 1,
        rsctNavigatorWeb = 2
    }
    public enum JTSarjTip
    {
        sftSarjBos = 0,
        sftSarj = 1,
        sftSarjAnlik = 2
    }
    public enum JTSaticiKoduBosIhtiyaclar
    {
        biGetirilmesin = 0,
        biGetirilsin = 1,
        biBosOlanGetirilsin = 2
    }
    public enum JTSipTipi
    {
        sTumu = 0,
        sYurtici = 1,
        sYurtDisi = 2
    }
    public enum JTStokMevzuatTipi
    {
        smNone = 0,
        smBinekAlimGider = 1,
        smBinekAlimMaliyet = 2,
        smBinekKira = 3,
        smBinekMasraf = 4,
        smGEKAPStok = 5,
        smGEKAPAmbalaj = 6,
        smIlac = 7,
        smTibbiCihaz = 8
    }
    public enum JTTarihAraligi
    {
        TKayit = 0,
        TVade = 1
    }
    /// <summary>
    /// tsdGuncellenmesin takes 0 and the other four follow JTDovCevrimTipi's order shifted up by
    /// one, e.g. tsdEfektifAlis is 3 where EfektifAlis is 2.
    /// </summary>
    public enum JTTopluSipDovizKurGuncelleme
    {
        tsdGuncellenmesin = 0,
        tsdDovizAlis = 1,
        tsdDovizSatis = 2,
        tsdEfektifAlis = 3,
        tsdEfektifSatis = 4
    }
    public enum JTTopluSipIrsFatKirilim
    {
        tskSiparisNo = 0,
        tskTesCariKod = 1,
        tskAciklama = 2,
        tskCariKod = 3,
        tskKosulKodu = 4,
        tskProjeVeCariKod = 5
    }
    public enum JTTopluSipTevkifatHesap
    {
        tstHesaplanmasin = 0,
        tstTumuHesaplansin = 1,
        tstSipDegerHesaplansin = 2
    }
    /// <summary>
    /// Like JTDepoOnceligi, but dponUAKDepo is inserted at 3, which pushes dponUretDepo to 4 while
    /// doUretDepo is 3; converting between the two enums by number changes the meaning.
    /// </summary>
    public enum JTUAKDepoOncelik
    {
        dponHicbiri = 0,
        dponStokDepo = 1,
        dponIsEmriDepo = 2,
        dponUAKDepo = 3,
        dponUretDepo = 4
    }
    public enum JTUpdateKodu
    {
        ukHepsi = 0,
        ukDegisenler = 1
    }
    /// <summary>
    /// usdAktif shares its prefix with members of JTUskSonucDurum below, so the names resolve only
    /// when qualified with their enum; usdAktif and usdHicbiri are both 0.
    /// </summary>
    public enum JTUretSonDepo
    {
        usdAktif = 0,
        usdTum = 1,
        urs_lot_depo_kullanilir = 2,
        urs_parametre_gecerlioldugu_depo_kullanilir = 3
    }
    /// <summary>
    /// usdHicbiri (0) is what an unset JTUskSonucDurum reads as; the other four members take 1 to
    /// 4.
    /// </summary>
    public enum JTUskSonucDurum
    {
        usdHicbiri = 0,
        usdOnceHata = 1,
        usdUretim = 2,
        usdUretimHata = 3,
        usdOnemsizHata = 4
    }
}
