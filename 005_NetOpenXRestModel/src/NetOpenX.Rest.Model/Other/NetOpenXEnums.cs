namespace NetOpenX.Rest.Model.Enums
{
    public enum JTAcikReceteBilesenSirasi
    {
        arbsKodSirasi = 0,
        arbsGirisSirasi = 1
    }
    public enum JTAltPolitikaMrp
    {
        apmHicbiri = 0,
        apmOranlar = 1
    }
    public enum JTAlternatifPolitikalar
    {
        apHicbiri = 0,
        apOranlar = 1,
        apOncelikler = 2,
        aponcelikSirasiStokBakiyesi = 3,
        apOncelikSirasiYuzdeYuz = 4
    }
    public enum JTAmbarHarTur
    {
        htDevir = 0,
        htDepolar = 1,
        htUretim = 2,
        htMuhtelif = 3,
        htKonsinye = 4
    }
    public enum JTBFormTipi
    {
        bftBFormDahilDegil = 0,
        bftBFormDahil = 1,
        bftBFormDahilEDevlet = 2
    }
    public enum JTBakiye
    {
        bkVerilenDepo = 0,
        bkTumDepolar = 1
    }
    public enum JTBakiyeDepo
    {
        bdVerilenDepo = 0,
        bdTumDepolar = 1
    }
    public enum JTBakiyeDurumu
    {
        bdAcik = 0,
        bdKapatilmis = 1,
        bdHepsi = 2
    }
    public enum JTBankaHavaleEftTip
    {
        tbCariHvl = 0,
        tbBankaHvl = 1,
        tbVirman = 2
    }
    public enum JTBelgeKilitDurumTipi
    {
        bkdKilitliDegil = 0,
        bkdSadeceBanaAcik = 1,
        bkdSeciliKullanicilaraAcik = 2,
        bkdTumKullanicilardaKilitli = 3,
        bkdSistem = 4
    }
    public enum JTBelgeKilitlemeBelgeTipi
    {
        bkbtIsEmri = 0,
        bkbtReceteKaydi = 1,
        bkbtBakimEmri = 2,
        bkbtYevmiyeFisi = 3,
        bkbtAlisFaturasi = 4,
        bkbtSatisFaturasi = 5,
        bkbtAlisIrsaliyesi = 6,
        bkbtSatisIrsaliyesi = 7,
        bkbtDat = 8,
        bkbtAmbarGiris = 9,
        bkbtAmbarCikis = 10
    }
    public enum JTBelgeTipi
    {
        btHicBiri = 0,
        btIsEmri = 1,
        btSiparis = 2
    }
    public enum JTBkmEmriDurumu
    {
        bedrmKapandi = 0,
        bedrmIlkEmir = 1,
        bedrmDevamEdiyor = 2,
    }

    public enum JTBkmEmriIslemDurumu
    {
        idAcik = 0,
        idKapali = 1,
    }

    public enum JTBkmEmriIslemStoguHareketTipi
    {
        shtBilgi = 0,
        shtHizmetKaydi = 1,
        shtUretimSarf = 2,
        shtStokCikisi = 3,
    }
    public enum JTBkmEmriKategorisi
    {
        bekDuzelticiOnleyici = 0,
        bekAriza = 1,
        bekOnleyici = 2,
        bekIyilestirme = 3,
    }
    public enum JTBkmEmriMakTip
    {
        mtMakine = 0,
        mtKaynak = 1,
    }
    public enum JTBkmEmriRefTip
    {
        bertNone = 0,
        bertSablon = 1,
        bertPlan = 2,
        bertBakimKayit = 3,
        bertUretimAkis = 4,
        bertSozlesme = 5,
        bertBakimEmir = 6,
        bertBakimTalep = 7,
        bertOtonomBakim = 8,
    }
    public enum JTBkmTlpOncelik
    {
        btoNormal = 0,
        btoAcil = 1,
        btoKritikAcil = 2,
    }
    public enum JTBorcAlacak
    {
        cdBorc = 0,
        cdAlacak = 1,
        cdHepsi = 2
    }
    public enum JTCariRiskTipi
    {
        crtBorcToplam = 0,
        crtAlacakToplam = 1,
        crtBorcBakiye = 2,
        crtTeminat = 3,
        crtSenetAsil = 4,
        crtSenetCiro = 5,
        crtCekAsil = 6,
        crtCekCiro = 7,
        crtSiparis = 8,
        crtSevk = 9,
        crtYukleme = 10,
        crtIrsaliye = 11,
        crtToplam = 12
    }
    public enum JTCariTip
    {
        tcAll = 0,
        tcAlici = 1,
        tcSatici = 2,
        tcKefil = 3,
        tcToptanci = 4,
        tcMutahsil = 5,
        tcDiger = 6,
        tcKomisyoncu = 7
    }
    public enum JTCekSenType
    {
        csMCEK = 0,
        csMSEN = 1,
        csBCEK = 2,
        csBSEN = 3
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
    public enum JTDagFisTip
    {
        dftOransal = 0,
        dftMiktarsal = 1
    }
    public enum JTDekCSTip
    {
        csCek = 0,
        csSenet = 1
    }
    public enum JTDekOpr
    {
        doEkle = 0,
        doDuzelt = 1,
        doSil = 2
    }
    public enum JTDekontTip
    {
        dekCari = 0,
        dekStok = 1,
        dekMuhasebe = 2,
        dekBanka = 3
    }
    public enum JTDengelemeGuncellenecekSaha
    {
        dgsHepsi = 0,
        dgsTarih, dgsMiktar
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
    public enum JTDepoIslemTipi
    {
        ditYerlestirme = 0,
        ditToplama = 1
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
        dttIthalat = 1
    }
    public enum JTDovCevrimTipi
    {
        DovizAlis,
        DovizSatis,
        EfektifAlis,
        EfektifSatis,
    }
    public enum JTDovizKuru
    {
        dkAlis = 0,
        dkSatis = 1,
        dkEffAlis = 2,
        dkEffSatis = 3
    }
    public enum JTEBelgeBoxType
    {
        ebInbox = 0,
        ebOutbox = 1,
        ebAll = 2
    }
    public enum JTEBelgeKaynakTipi
    {
        eitIrs = 0,
        eitDAT = 1,
        eitAmbarC = 2,
        eitLokalDepo = 3,
        eitIhracKayitli = 4,
        eitIhracat = 5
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
    public enum JTEFatBelgeTip
    {
        efYurtici = 0,
        efIhracKayitli = 1,
        efIhracat = 2
    }
    public enum JTEIrsBelgeTip
    {
        eiIrsaliye = 0,
        eiDAT = 1,
        eiDATLokalDepo = 2,
        eiAmbarC = 3,
        eiIhracKayitli = 4,
        eiIhracat = 5
    }
    public enum JTEMustBelgeTip
    {
        emHepsi = 0,
        emKapali,
        emAcik,
        emMuhtelif
    }
    public enum JTEkModul
    {
        emEDorlevel = 0,
        emKasa,
        emKasaEsPos,
        emIBMPosLimited,
        emNCRPosLimited,
        emNetleServis
    }
    public enum JTFabrikaItemTip
    {
        fabitMakine = 0,
        fabitIstasyon = 1,
        fabitFabrika = 2,
        fabitHepsi = 3
    }
    public enum JTFabrikaMakineDurumu
    {
        fmdBos = 0,
        fmdArizali = 1,
        fmdCalisiyor = 2
    }
    public enum JTFatIskToplamSekli
    {
        fitsKademeli = 0,
        fitsNormal = 1
    }
    public enum JTFatKalemIskTipi
    {
        fkitOran = 0,
        fkitTutar = 1
    }
    public enum JTFatKosIlaveSekli
    {
        fkisSifirDahil = 0,
        fkisSifirHaric = 1,
        fkisEksiSifirla = 2,
        fkisNormalTopla = 3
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
    public enum JTFaturaKirilim
    {
        fkIrsNo = 0,
        fkCarikod = 1,
        fkTesCariKod = 2,
        fkKosulKod = 3
    }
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
        ftAKProforma = 21
    }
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
        ft_YurtDisi = 8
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
    public enum JTGirisCikis
    {
        gcGiris = 0,
        gcCikis = 1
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
    public enum JTHalFatTipi
    {
        hftHalBos = 0,
        hftHalKomisyon = 1,
        hftSatici = 2,
        hftIrsaliye = 3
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
    public enum JTHesTipi
    {
        hsAlHes = 0,
        hsSatHes = 1,
        hsSatDiger1 = 2,
        hsSatDiger2 = 3,
        hsSatDiger3 = 4
    }
    public enum JTIntDorlevelAppEnv
    {
        intnaeWindows = 0,
        intnaeWEB = 1,
        intnaeConsole = 2
    }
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
    public enum JTIupIsEmriKaynagiTipi
    {
        iktIsEmrinden = 0,
        iktMRPden = 1
    }
    public enum JTKKBelgeTipi
    {
        btipHicbiri = 0,
        btipAlisIrsaliyesi = 1,
        btipMustahsil = 2,
        btipDat = 3,
        btipAmbarGirisFisi = 4,
        btipIsEmri = 5,
        btipUsk = 6
    }
    public enum JTKabulRedDurumu
    {
        drHicbiri = 0,
        drKabul = 1,
        drRed = 2,
        drSartliKabul = 3
    }
}
