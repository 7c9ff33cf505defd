/*
 * Declares the C# forms of COM enumerations and of five creatable COM classes, so managed code can
 * pass option codes to a COM server and call methods on it. Every enum keeps the default int
 * underlying type and carries a fixed Guid. Its members cross the COM boundary as plain integers,
 * so the server sees a member's number, not its name. The ComImport classes have no managed bodies
 * and hold no managed state. Each extern method is marked InternalCall and tagged with a DispId,
 * and the runtime forwards the call to the COM object behind the class.
 */
namespace NetOpenX50
{
    #pragma warning disable CS3009
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    #region Items C# Wrappers around the defined enums in NetOpenX50

    /// <summary>
    /// Members without an initializer are numbered by position from 0, so bkdKilitliDegil is 0 and
    /// bkdSistem is 4. Inserting or reordering a member shifts every later number the COM side
    /// receives, and the same holds for every implicitly numbered enum below.
    /// </summary>
    [Guid("08AFD16D-9A74-448B-A30B-14E49380CBBD")]
    public enum TBelgeKilitDurumTipi
    {
        bkdKilitliDegil,
        bkdSadeceBanaAcik,
        bkdSeciliKullanicilaraAcik,
        bkdTumKullanicilardaKilitli,
        bkdSistem,
    }

    /// <summary>
    /// fdtBorc is 0 and fdtAlacak is 1. default(TFisAnaDetayType), and any field never assigned,
    /// therefore reads as fdtBorc.
    /// </summary>
    [Guid("1580CE08-DA57-41A6-980B-D4D8A7F76CE2")]
    public enum TFisAnaDetayType
    {
        fdtBorc,
        fdtAlacak,
    }

    /// <summary>
    /// fabitHepsi is the plain value 3, not a combination of the other three. The enum has no Flags
    /// attribute and its values run 0 to 3.
    /// </summary>
    [Guid("00F4EBCE-2316-43D6-89F9-8A48417D4EB1")]
    public enum TFabrikaItemTip
    {
        fabitMakine,
        fabitIstasyon,
        fabitFabrika,
        fabitHepsi,
    }

    [Guid("25F07E2E-5DCE-47ED-B732-A342C94FAD22")]
    public enum TFabrikaMakineDurumu
    {
        fmdBos,
        fmdArizali,
        fmdCalisiyor,
    }

    /// <summary>
    /// Values are set explicitly and out of declaration order: dttIhracat is 0 and dttIthalat is 1.
    /// default(TDisTicTip) is therefore dttIhracat, and Enum.GetValues lists dttIhracat first
    /// because it sorts by value.
    /// </summary>
    [Guid("12778E8D-9B19-418A-A46A-4783A97D5ADC")]
    public enum TDisTicTip
    {
        dttIthalat   = 1,
        dttIhracat   = 0,
    }

    [Guid("14B55527-67AD-44DF-98D0-754A775B91D0")]
    public enum TBankaHavaleEftTip
    {
        tbCariHvl,
        tbBankaHvl,
        tbVirman,
        
        /// <summary>
        /// bhetEFTVirman is an alias with the same value as tbVirman (2). The two compare equal, a
        /// switch cannot carry a case label for each, and formatting the value 2 may print either
        /// name.
        /// </summary>
        bhetEFTVirman = tbVirman,
        
        /// <summary>
        /// bhetTahsilat and bhetDokum are pinned to 3 and 4. Without an initializer, a member after
        /// the alias would take the alias value plus one, which here also gives 3.
        /// </summary>
        bhetTahsilat = 3,
        
        bhetDokum = 4,
    }

    /// <summary>
    /// Numbers do not follow declaration order. ebsHicbiri is 0 and so is the default value,
    /// ebsYatirimTesvik is 1 and ebsIDIS is 2.
    /// </summary>
    [Guid("1889715F-E878-4B6F-9162-BE232EC1B347")]
    public enum TEBelgeSenaryo
    {
        ebsYatirimTesvik = 1,
        ebsHicbiri = 0,
        ebsIDIS = 2,
    }

    /// <summary>
    /// Six members are numbered 0 to 5. TEIrsBelgeTip below lists similar names in a different
    /// order: eitAmbarC is 2 here, but casting it to TEIrsBelgeTip keeps the integer 2 and yields
    /// eiDATLokalDepo, because eiAmbarC is 3 there.
    /// </summary>
    [Guid("02D46B9A-EB3E-4E65-A194-18ED4D7BAD17")]
    public enum TEBelgeKaynakTipi
    {
        eitIrs,
        eitDAT,
        eitAmbarC,
        eitLokalDepo,
        eitIhracKayitli,
        eitIhracat,
    }

    [Guid("1A809E1D-A61B-4EA9-9989-96ABE8C2DA43")]
    public enum THesTipi
    {
        hsAlHes,
        hsSatHes,
        hsSatDiger1,
        hsSatDiger2,
        hsSatDiger3,
    }

    /// <summary>
    /// Twelve members run from 0 (Devir) to 11 (Muhtelif). Unlike most enums here the names carry
    /// no prefix, so callers write them fully qualified, for example THareketTipAraligi.Fatura.
    /// </summary>
    [Guid("22E06061-E872-41F5-BA95-8926739E73C3")]
    public enum THareketTipAraligi
    {
        Devir,
        Fatura,
        IadeFatura,
        Kasa,
        MusteriSenetleri,
        BorcSeneti,
        MusteriCeki,
        BorcCeki,
        ProtestoluSenet,
        KarsiliksizCek,
        Dekont,
        Muhtelif,
    }

    [Guid("2902A306-B257-4AE1-A876-81B0454085C7")]
    public enum TCikisYeri
    {
        cyMasrafMer,
        cyStokKod,
        cyAnaMalGrp,
        cyMalGrp,
        cySerbest,
    }

    [Guid("2A655CE0-45DA-4039-8270-3435D12A68F8")]
    public enum TFisType
    {
        ftMahsup,
        ftTahsil,
        ftTediye,
        ftAcilisFisi,
        ftKapanisFisi,
    }

    /// <summary>
    /// Members count up by position from ftSFat (0) through ftAKProforma (21).
    /// </summary>
    [Guid("2AD34B59-1D15-4CF6-B71C-98519E58B6F5")]
    public enum TFaturaTip
    {
        ftSFat,
        ftAFat,
        ftSIrs,
        ftAIrs,
        ftDepo,
        ftLokalDepo,
        ftASip,
        ftSSip,
        ftAmbarG,
        ftAmbarC,
        ftSSIrs,
        ftSAIrs,
        ftAlTalep,
        ftAlTeklif,
        ftSatTalep,
        ftSatTeklif,
        ftSPSIrs,
        ftSPAIrs,
        ftSProforma,
        ftAProforma,
        ftSBirIrs,
        ftAKProforma,
        
        /// <summary>
        /// The explicit 22 matches what position would already give after ftAKProforma (21). The
        /// initializer keeps ftPratikFatura at 22 even if a member is added above it.
        /// </summary>
        ftPratikFatura = 22,
    }

    [Guid("EECFCDF7-7BF9-45F9-BD79-E13FB46AFAD3")]
    public enum TFaturaKirilim
    {
        fkIrsNo,
        fkCarikod,
        fkTesCariKod,
        fkKosulKod,
    }

    /// <summary>
    /// Four distinct values, 0 to 3, are defined by position-matching initializers.
    /// </summary>
    [Guid("2C2CBCE3-E5EA-461C-80B6-2B552CA17375")]
    public enum TEBelgeTip
    {
        ebtArsiv = 0,
        ebtEFatura = 1,
        ebtEIrs = 2,
        ebtEMust = 3,
        
        /// <summary>
        /// fatura and earsiv alias ebtEFatura (1) and ebtArsiv (0). They add names, not values, so
        /// the type still has only four distinct numbers.
        /// </summary>
        fatura = ebtEFatura,
        
        earsiv = ebtArsiv,
    }

    [Guid("3227A10A-3DB5-4FBB-915C-07CD44A8E4A2")]
    public enum TBakiyeDurumu
    {
        bdAcik,
        bdKapatilmis,
        bdHepsi,
    }

    [Guid("39025C2A-79E8-4851-92A3-8A862696D0FE")]
    public enum TCekSenType
    {
        csMCEK,
        csMSEN,
        csBCEK,
        csBSEN,
        
        /// <summary>
        /// cst_Cek and cst_Senet reuse 0 and 1 from csMCEK and csMSEN. Values 2 and 3 are named
        /// only csBCEK and csBSEN.
        /// </summary>
        cst_Cek = csMCEK,
        
        cst_Senet = csMSEN,
    }

    /// <summary>
    /// apHicbiri is 0 and thus the default. The remaining four policies are 1 to 4.
    /// </summary>
    [Guid("3B421987-DB39-49C5-B637-EFD82380161A")]
    public enum TAlternatifPolitikalar
    {
        apHicbiri,
        apOranlar,
        apOncelikler,
        aponcelikSirasiStokBakiyesi,
        apOncelikSirasiYuzdeYuz,
    }

    [Guid("3B9911E6-C27C-482B-A7B0-58B64A15B69B")]
    public enum TBkmEmriRefTip
    {
        bertNone,
        bertSablon,
        bertPlan,
        bertBakimKayit,
        bertUretimAkis,
        bertSozlesme,
        bertBakimEmir,
        bertBakimTalep,
        /// <summary>
        /// bertOtonomBakim = 8 equals the positional value that would follow bertBakimTalep (7).
        /// The initializer holds it at 8 if members are inserted earlier.
        /// </summary>
        bertOtonomBakim = 8,
    }

    [Guid("3EBF692B-F63B-4461-8B75-A301EA134DE5")]
    public enum TUrtTipi
    {
        mtToplamBirlestirilsin = 0,
        mtToplamDegerleriAyrilsin = 1,
    }

    /// <summary>
    /// wfdNone is last with value 5, not 0. default(TIsAkisDurum) is therefore wfdBeklemede rather
    /// than wfdNone.
    /// </summary>
    [Guid("4344B743-27CE-4FA3-A3D1-442E92CEEB62")]
    public enum TIsAkisDurum
    {
        wfdBeklemede,
        wfdOnaylanmis,
        wfdRed,
        wfdGecikmis,
        wfdSilindi,
        wfdNone,
    }

    [ComImport]
    [Guid("E98C16F4-A8E7-421E-A569-0D0C2CE66E1B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class StokSayimIslemeClass : IStokSayimIsleme, StokSayimIsleme
    {
        /// <summary>
        /// The class has no constructor or fields. Creating it with new activates the COM class
        /// named by its Guid, which the FCanCreate flag marks as creatable, and each extern member
        /// is dispatched to that object by its DispId. HataVer is flagged restricted and hidden in
        /// the type library, so browsers and late-bound script callers do not list it. DispId 204
        /// recurs in StokTemelBilgiClass because dispatch IDs are scoped to each COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(204)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// kayitYeni, kayitDuzelt and kayitSil take no arguments and return nothing, so any outcome
        /// reaches the caller only through the COM object's own state or through a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        public virtual extern void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(304)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(305)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(310)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Kaydet, Sil, SayimiIsle, SayimIslemeIptali and SayimIslemeYukle use the contiguous
        /// DispIds 433 to 437. Dispatch goes by these numbers, so renaming a method here changes
        /// nothing for the server, while changing a number changes which server member is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(433)]
        public virtual extern bool Kaydet();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(434)]
        public virtual extern bool Sil();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(435)]
        public virtual extern bool SayimiIsle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(436)]
        public virtual extern bool SayimIslemeIptali();
        /// <summary>
        /// IslemNo crosses as a BSTR that the interop marshaler allocates for the call and releases
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(437)]
        public virtual extern bool SayimIslemeYukle([In, MarshalAs(UnmanagedType.BStr)] string IslemNo);
    }

    [ComImport]
    [Guid("43F4164C-6A8C-4636-B098-556295EF3E98")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class StokTemelBilgiClass : IStokTemelBilgi, StokTemelBilgi
    {
        /// <summary>
        /// Besides the hidden HataVer, the class offers only JSON conversion. LoadFromJson takes
        /// the whole payload as one BSTR, and SaveToJson returns one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(204)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(435)]
        public virtual extern void LoadFromJson([In, MarshalAs(UnmanagedType.BStr)] string JsonStr);
        /// <summary>
        /// The BSTR result is turned into a managed string by the interop marshaler, which releases
        /// the unmanaged string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(436)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveToJson();
    }

    [Guid("43FAF464-7EB1-4856-A470-79CC58DF819C")]
    public enum TToplamaNoktasi
    {
        tnLokasyon,
        tnPalet,
        tnFazlas,
        tnHepsi,
    }

    [Guid("4845E2DB-46B0-426E-B2A7-42F384B81E9E")]
    public enum TDagFisTip
    {
        dftOransal,
        dftMiktarsal,
    }

    [Guid("5240E05C-A4EC-4FD2-9DF4-8BAF66056952")]
    public enum TFiyatListesi
    {
        flAlis,
        flSatis,
        flYok,
    }

    /// <summary>
    /// TBakiye and TBakiyeDepo below both have positions 0 and 1 but are separate types. A value of
    /// one needs an explicit cast to pass as the other, and the cast keeps the integer.
    /// </summary>
    [Guid("5320C20C-26FC-4585-9CB7-A80C7ADA4A04")]
    public enum TBakiye
    {
        bkVerilenDepo,
        bkTumDepolar,
    }

    [Guid("594D92F7-A3E2-4941-9C59-8DF4086D921F")]
    public enum TBakiyeDepo
    {
        bdVerilenDepo,
        bdTumDepolar,
    }

    /// <summary>
    /// cdHepsi is 2, after the two single-sided values, so it is not the default.
    /// default(TBorcAlacak) is cdBorc.
    /// </summary>
    [Guid("5D007067-A3C5-4337-9635-6DBD72DE3BE9")]
    public enum TBorcAlacak
    {
        cdBorc,
        cdAlacak,
        cdHepsi,
    }

    /// <summary>
    /// tcAll is 0 and thus the default. The other seven members run from 1 (tcAlici) to 7
    /// (tcKomisyoncu).
    /// </summary>
    [Guid("5E27A7D1-BF58-4E15-8312-3C9B71E5691A")]
    public enum TCariTip
    {
        tcAll,
        tcAlici,
        tcSatici,
        tcKefil,
        tcToptanci,
        tcMutahsil,
        tcDiger,
        tcKomisyoncu,
    }

    [Guid("63A8BA16-624C-4F1E-B898-012147137614")]
    public enum TDekCSTip
    {
        csCek,
        csSenet,
    }

    /// <summary>
    /// gdGun is 0 here, but in TGruplamaSecenekTipi below gsGunluk is 1, so the two scales are
    /// offset by one. For example, gdAy (2) cast to TGruplamaSecenekTipi becomes gsHaftalik.
    /// </summary>
    [Guid("6449E174-435B-47CF-B9C4-AC2FC559A7CF")]
    public enum TGrupDetaySureTipi
    {
        gdGun = 0,
        gdHafta = 1,
        gdAy = 2,
    }

    [Guid("6474BA82-0AEA-46B9-87EA-82DA5CA31921")]
    public enum TDekOpr
    {
        doEkle,
        doDuzelt,
        doSil,
    }

    /// <summary>
    /// Four members are numbered 0 to 3. TDovizKuru further down also has four members at 0 to 3,
    /// but the two are distinct types.
    /// </summary>
    [Guid("6EFD1AFC-D6FE-4D92-ABA2-08AE7CA49CCD")]
    public enum TDovCevrimTipi
    {
        DovizAlis,
        DovizSatis,
        EfektifAlis,
        EfektifSatis,
    }

    [Guid("69604292-8D47-4E6A-BB93-A7C4963DDA68")]
    public enum TEIrsBelgeTip
    {
        eiIrsaliye,
        eiDAT,
        eiDATLokalDepo,
        eiAmbarC,
        eiIhracKayitli,
        eiIhracat,
    }

    [Guid("6FA072AF-B5AB-4900-AC4C-5892C6612225")]
    public enum TFaturaIlacTip
    {
        fitHicbiri,
        fitIlac,
    }

    [Guid("820C3F79-0566-4A1B-8016-D27EA558ADC3")]
    public enum TDepoIslemTipi
    {
        ditYerlestirme,
        ditToplama,
    }

    /// <summary>
    /// wfopNone is 2, so default(TIsAkisDBOpType) is wfopInsert, not wfopNone.
    /// </summary>
    [Guid("8B7FEFAB-BEF8-4D50-ABA2-6A2363A4D35A")]
    public enum TIsAkisDBOpType
    {
        wfopInsert,
        wfopUpdate,
        wfopNone,
    }

    /// <summary>
    /// gsHicbiri takes 0, which leaves gsDetayli at 4, one past the three period values 1 to 3.
    /// </summary>
    [Guid("8BFCEB83-19F5-478C-89A2-592BABA8289B")]
    public enum TGruplamaSecenekTipi
    {
        gsHicbiri = 0,
        gsGunluk = 1,
        gsHaftalik = 2,
        gsAylik = 3,
        gsDetayli = 4,
    }

    [Guid("8EAC5246-07C1-4919-B49F-ED8F7571C56F")]
    public enum THalFatTipi
    {
        hftHalBos,
        hftHalKomisyon,
        hftSatici,
        hftIrsaliye,
    }

    [Guid("928DD74C-CE46-4F00-AEA2-2B9EAD683097")]
    public enum TCekSenetEvrakKaydetmeTipi
    {
        ektCekSenAlma,
        ektCekSenVerme,
        ektCekSenTahsil,
        ektCekSenTeminat,
        ektParcaliTahsilat,
        ektSenetTanzim,
    }

    [Guid("99A0AAFE-AB5C-4F43-B355-BA2F3EB10AE3")]
    public enum TEBelgeYanitTipi
    {
        ytKabul = 0,
        ytRet = 1,
    }

    [Guid("A46A549D-85C2-43E3-AF18-463654725A34")]
    public enum TBkmEmriIslemDurumu
    {
        idAcik,
        idKapali,
    }

    [Guid("A68B71F2-7528-4864-83C9-0EF573F577FE")]
    public enum TFatKalemIskTipi
    {
        fkitOran,
        fkitTutar,
    }

    [Guid("F98B9FF3-0C4A-4AD8-A185-9472473D2700")]
    public enum TFatIskToplamSekli
    {
        fitsKademeli,
        fitsNormal,
    }

    [Guid("A8731C61-FE56-4890-89F4-07DEE812A079")]
    public enum TDovizKuru
    {
        dkAlis,
        dkSatis,
        dkEffAlis,
        dkEffSatis,
    }

    [Guid("AB697CFF-802D-4BC4-B6E5-DCCD73B9DAC1")]
    public enum TGirisCikis
    {
        gcGiris,
        gcCikis,
    }

    [ComImport]
    [Guid("AE0C0E4C-ACAB-4764-B89C-04F55E29E625")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SubIsEmriAnaClass : ISubIsEmriAna, SubIsEmriAna
    {
        /// <summary>
        /// Unlike the two classes above, this class is not declared partial. Its members use
        /// DispIds 202 and 204 to 208, and each must match the corresponding member of the server's
        /// interface for dispatch to reach the right method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public virtual extern void SubIsEmirleriniDoldur([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        /// <summary>
        /// No range check happens on the managed side. Index goes to the COM object as a plain
        /// 32-bit integer, and the same is true for SubIsEmriListCopy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public virtual extern void SubIsEmriListRemove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public virtual extern void SubIsEmirleriniUAKAktar();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        public virtual extern void SubIsEmirleriniKaydet();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        public virtual extern void SubIsEmriListCopy([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        public virtual extern void SubIsEmirleriniTaslaktanDoldur([In, MarshalAs(UnmanagedType.BStr)] string TaslakKodu);
    }

    [Guid("AE4BCB35-0A38-4707-8B12-4DD786C9710D")]
    public enum TMrpIslemTipi
    {
        mitTumu = 0,
        mitUretimFisiHarici = 1,
    }

    [Guid("B0E89814-A6EE-4A34-92C3-62BFB9543706")]
    public enum TBkmEmriMakTip
    {
        mtMakine,
        mtKaynak,
    }

    [Guid("B928FD35-F7FC-4540-B566-6E68C59D5000")]
    public enum TDekontTip
    {
        dekCari,
        dekStok,
        dekMuhasebe,
        dekBanka,
    }

    [Guid("BED63837-4787-402B-A852-56DF65FB7235")]
    public enum TDengelemeGuncellenecekSaha
    {
        dgsHepsi,
        dgsTarih,
        dgsMiktar,
    }

    [Guid("BEEB0A89-B7B3-47D2-B5CE-A27730BB952F")]
    public enum TDepoBelgeTipi
    {
        dbtSatisFatura,
        dbtAlisFaturasi,
        dbtSatisIrsaliyesi,
        dbtAlisIrsaliyesi,
        dbtAmbarGirisFisi,
        dbtAmbarCikisFisi,
        dbtDepolarArasiTransfer,
        dbtUretim,
    }

    [Guid("BFEDB8CB-49D8-463C-AC1E-1EA3E5B285B8")]
    public enum TEBelgeBoxType
    {
        ebInbox,
        ebOutbox,
        ebAll,
    }

    [Guid("C2184196-6F00-4A84-A423-8CAB8C5CC2F4")]
    public enum TFatUstDegissin
    {
        fudDovizFiyati,
        fudKur,
        fudFiyat,
    }

    [ComImport]
    [Guid("C2C7154A-24E1-446F-B7DA-24163BDD7465")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SubIsEmriKaynakClass : ISubIsEmriKaynak, SubIsEmriKaynak
    {
        /// <summary>
        /// The result arrives as a COM interface pointer (UnmanagedType.Interface), which the
        /// runtime wraps in a callable wrapper typed as the SubIsEmriKaynak interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubIsEmriKaynak Copy();
    }

    [Guid("CC84DE18-6F81-4B44-9CCB-0CB6C87D4D4E")]
    public enum TAmbarHarTur
    {
        htDevir,
        htDepolar,
        htUretim,
        htMuhtelif,
        htKonsinye,
    }

    [Guid("D344052C-6B76-4DB9-8200-CB5A42071CDB")]
    public enum TBFormTipi
    {
        bftBFormDahilDegil = 0,
        bftBFormDahil = 1,
        bftBFormDahilEDevlet = 2,
    }

    [Guid("D869ADD7-0516-4DB8-990A-61CD5B124F77")]
    public enum TEkModul
    {
        emEDorlevel,
        emKasa,
        emKasaEsPos,
        emIBMPosLimited,
        emNCRPosLimited,
        emNetleServis,
    }

    /// <summary>
    /// emHepsi is explicitly 0, so it is the default value. The three narrower selections are 1 to
    /// 3.
    /// </summary>
    [Guid("DC2B1484-BE18-4266-B4BA-6CD09322ADF1")]
    public enum TEMustBelgeTip
    {
        emHepsi = 0,
        emKapali = 1,
        emAcik = 2,
        emMuhtelif = 3,
    }

    [Guid("DD6A8FEA-2C7A-4DAD-BB3A-761D438213E8")]
    public enum TAcikReceteBilesenSirasi
    {
        arbsKodSirasi = 0,
        arbsGirisSirasi = 1,
    }

    /// <summary>
    /// efIhracKayitli is 1 and efIhracat is 2, while the like-named eiIhracKayitli and eiIhracat in
    /// TEIrsBelgeTip are 4 and 5. A cast between the types does not map these names to each other.
    /// </summary>
    [Guid("DDE343EC-9EF3-49E5-A612-B54C17F30B92")]
    public enum TEFatBelgeTip
    {
        efYurtici,
        efIhracKayitli,
        efIhracat,
    }

    [Guid("E61F9088-5787-41F0-9B8C-98A545D5982D")]
    public enum TBkmTlpOncelik
    {
        btoNormal,
        btoAcil,
        btoKritikAcil,
    }

    /// <summary>
    /// bedrmKapandi is 0 and therefore the default value. bedrmIlkEmir is 1 and bedrmDevamEdiyor is
    /// 2.
    /// </summary>
    [Guid("E80AB199-6ADC-4056-B741-3D51460E03D2")]
    public enum TBkmEmriDurumu
    {
        bedrmKapandi,
        bedrmIlkEmir,
        bedrmDevamEdiyor,
    }

    [Guid("240975C3-0674-47EC-AE53-CFB9E3C9B768")]
    public enum TBkmEmriKategorisi
    {
        bekDuzelticiOnleyici,
        bekAriza,
        bekOnleyici,
        bekIyilestirme,
    }

    [Guid("E95735A4-C3F5-4C50-9730-48C1F5ABCD9E")]
    public enum TOkumaSifreTipi
    {
        ostSifreli,
        ostSifresiz,
        ostSifreliVeSifresiz,
    }

    [Guid("F4466CB6-8A44-4EF6-840C-A430DC1FE7A9")]
    public enum TBelgeTipi
    {
        btHicBiri,
        btIsEmri,
        btSiparis,
    }

    /// <summary>
    /// Members 0 (bkbtIsEmri) to 10 (bkbtAmbarCikis) are positional.
    /// </summary>
    [Guid("F564A248-AD8A-4790-9DFB-997F71A00A28")]
    public enum TBelgeKilitlemeBelgeTipi
    {
        bkbtIsEmri,
        bkbtReceteKaydi,
        bkbtBakimEmri,
        bkbtYevmiyeFisi,
        bkbtAlisFaturasi,
        bkbtSatisFaturasi,
        bkbtAlisIrsaliyesi,
        bkbtSatisIrsaliyesi,
        bkbtDat,
        bkbtAmbarGiris,
        bkbtAmbarCikis,
        
        /// <summary>
        /// bkbtUrunReceteKaydi and bkbtUretimEmri alias 1 and 0. They add no new values.
        /// </summary>
        bkbtUrunReceteKaydi = bkbtReceteKaydi,
        
        bkbtUretimEmri = bkbtIsEmri,
        
        /// <summary>
        /// This must be explicit. An unassigned member after bkbtUretimEmri would get 0 + 1 = 1 and
        /// collide with bkbtReceteKaydi, so the numbering resumes at 11, after bkbtAmbarCikis (10),
        /// and members 12 to 14 are pinned the same way.
        /// </summary>
        bkbtDosyaGoruntusu = 11,
        
        bkbtProformaFatura = 12,
        
        bkbtIrsaliyeFaturasi = 13,
        
        bkbtFaturaIrsaliyeKarmasik = 14,
    }

    /// <summary>
    /// Thirteen positional members run from crtBorcToplam (0) to crtToplam (12).
    /// </summary>
    [Guid("F7DB003B-2579-4EC0-B552-153894F90AFC")]
    public enum TCariRiskTipi
    {
        crtBorcToplam,
        crtAlacakToplam,
        crtBorcBakiye,
        crtTeminat,
        crtSenetAsil,
        crtSenetCiro,
        crtCekAsil,
        crtCekCiro,
        crtSiparis,
        crtSevk,
        crtYukleme,
        crtIrsaliye,
        crtToplam,
    }

    [ComImport]
    [Guid("F96AB3BF-03B8-4133-94D7-B8663EFE45D6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SubIsEmriClass : ISubIsEmri, SubIsEmri
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(236)]
        public virtual extern void SubIsEmriKaynakListRemove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        public virtual extern void SubIsEmriKaynakListCopy([In] int Index);
        /// <summary>
        /// Copy, like SubIsEmriKaynakClass.Copy, returns a runtime-wrapped COM interface pointer,
        /// here typed as SubIsEmri.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(238)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubIsEmri Copy();
    }

    /// <summary>
    /// ft_Bos is 0 and thus the default. The ft_ prefix overlaps TFisType and TFaturaTip, but
    /// member names are scoped to their enum, so the names never clash.
    /// </summary>
    [Guid("FC118E99-5D3B-4CAD-BC38-48D73209996D")]
    public enum TFaturaTipi
    {
        ft_Bos,
        ft_Kapali,
        ft_Acik,
        ft_Muhtelif,
        ft_Iade,
        ft_ZIade,
        ft_Ihracat,
        ft_YurtIci,
        ft_YurtDisi,
    }

    /// <summary>
    /// The sht prefix is shared with TStokHarTur below, but the numbers differ. For example,
    /// shtUretimSarf here is 2, while TStokHarTur value 2 is shtSatIadeFaturasi, so members are
    /// always written with their enum name.
    /// </summary>
    [Guid("63D826B9-3E33-49A6-B223-DBB8F682363E")]
    public enum TBkmEmriIslemStoguHareketTipi
    {
        shtBilgi,
        shtHizmetKaydi,
        shtUretimSarf,
        shtStokCikisi,
    }

    [Guid("28EA429F-07B1-4771-A6CE-7B3F8D1AAF3E")]
    public enum TDepoOnceligi
    {
        doHicBiri,
        doStokDepo,
        doIsEmriDepo,
        doUretDepo,
    }

    [Guid("0A3F2799-7D30-41B2-B225-43EE7E63FA11")]
    public enum TFatKosIlaveSekli
    {
        fkisSifirDahil,
        fkisSifirHaric,
        fkisEksiSifirla,
        fkisNormalTopla,
    }

    [Guid("2E28CDD7-2895-47C7-9356-97DC6C87F893")]
    public enum TAltPolitikaMrp
    {
        apmHicbiri,
        apmOranlar,
    }

    [Guid("7236ECB3-E8B4-40A7-BD5F-3D1B16D56F40")]
    public enum TOtoSeriNoTipi
    {
        ostOnEk = 0,
        ostArkaEk = 1,
        ostTamSiralama = 2,
    }

    [Guid("C2971506-06D3-4F37-B675-B020023D5C3A")]
    public enum TMrpOrmanIlacTip
    {
        moitHicbiri,
        moitIlac,
    }

    [Guid("A56E7DDF-6226-47FA-8A8E-79615D0B924B")]
    public enum TDepoHareketTipi
    {
        dhtNormal = 0,
        dhtDuzeltme = 1,
    }

    [Guid("12AEC6F2-4A71-42FC-8727-23DC3F4E3123")]
    public enum TSerGirTipi
    {
        sgtUret = 0,
        sgtAmbar = 1,
        sgtSiparis = 2,
        sgtTReceteKayitBilesen = 3,
    }

    /// <summary>
    /// uatString, uatInt and uatFloat are 0, 1 and 2, the same numbers TYapAlanTip gives yatString,
    /// yatInt and yatFloat. They are still distinct types.
    /// </summary>
    [Guid("A7C98C78-0f96-4382-9559-019ED9233478")]
    public enum TUretAlanTip
    {
        uatString = 0,
        uatInt = 1,
        uatFloat = 2,
    }

    [Guid("883EE259-1E4F-4A66-9C5B-7DC1BB3C2378")]
    public enum TIskStokMusGrup
    {
        iasgm_StokKart,
        iasgm_StokGrupKod,
        iasgm_AnaMalGrubu,
        iasgm_MusteriGrubu,
    }

    /// <summary>
    /// Every member is numbered explicitly from 0 to 10 with no gaps, so the values stay fixed even
    /// if the lines are reordered.
    /// </summary>
    [Guid("D9E7D230-3814-4E9E-BD21-88467F4B4029")]
    public enum ST3Fiyat
    {
        vf3DovizsiySonFiyat = 0,
        vf3SonAlisFiyati = 1,
        vf3OrtalamaFiyat = 2,
        vf3MaliyetFiyati = 3,
        vf3RafFiyat = 4,
        vf3ListeFiyat = 5,
        vf3EnYuksekFiyat = 6,
        vf3SonMusPiyasaFiyat = 7,
        vf3ElleGirilenFiyat = 8,
        vf3HesFiyatVeri1 = 9,
        vf3HesFiyatVeri2 = 10,
    }

    /// <summary>
    /// hkAtla is 0, so it is what an unset THataliKayitPolitikasi holds.
    /// </summary>
    [Guid("203D86AC-0160-47A4-B212-3D20E1FA203A")]
    public enum THataliKayitPolitikasi
    {
        hkAtla,
        hkIslemiDurdur,
    }

    [Guid("820DED3B-E4A5-4D6E-B749-992A462F10AF")]
    public enum TStokBarkodTipi
    {
        sbkt_Normal = 0,
        sbkt_Yeni_29 = 1,
        sbkt_Eski_38 = 2,
    }

    /// <summary>
    /// Eleven explicitly numbered members, 0 to 10, whose names begin with an underscore.
    /// </summary>
    [Guid("554F64E8-52D1-4213-A069-ACB1C4014C52")]
    public enum MyTBliOrDataSet
    {
        _Chapter = 0,
        _Fields = 1,
        _Index = 2,
        _LongStrings = 3,
        _OriginalRecord = 4,
        _Properties = 5,
        _Record = 6,
        _Recordset = 7,
        _SchemaInfo = 8,
        _SQLCommand = 9,
        _SQLCommandText = 10,
    }

    [Guid("FF2519FD-5851-41FB-A47C-CF4F2C4BE89A")]
    public enum TVadeHesapSekli
    {
        vhsHareketTarihi = 0,
        vhsFisIrsaliyeTarihi = 1,
    }

    [Guid("5AEA44E0-B36F-4DDB-8F07-165F8F33CE12")]
    public enum TYevFisCariHesTip
    {
        yfchtCariHes = 0,
        yfchtAraToplamHes = 1,
        yfchtGenelToplamHes = 2,
    }

    [Guid("43FAF464-7EB1-4856-A465-A353F0829C07")]
    public enum TMrpMiktarHesAnaliz
    {
        mmhaNormalGun = 0,
        mmhaIsEmirNet = 1,
        mmhaIsEmirTum = 2,
        mmhaMiktarFark = 3,
        mmhaPlanKalemleri = 4,
        mmhaIsEmirOncesi = 5,
    }

    [Guid("603FDD85-C23C-4A2B-9C53-67237762B2B6")]
    public enum TMrpHesaplamaTipi
    {
        mhtNormal = 0,
        mhtTamKapatma = 1,
        mhtRiskliStokHesaplama = 2,
        mhtHSUretKapatma = 3,
        mhtOSIsEmriKapatma = 4,
        mhtHSUretGun = 5,
        mhtOSIsEmriGun = 6,
    }

    /// <summary>
    /// matUSD and matEUR share the numbers 0 and 1 with cubUSD and cubEUR in
    /// TOrtMaliyetBirimFiyatTipi. matTRY (2) has no counterpart there.
    /// </summary>
    [Guid("BEE75A11-9AE1-40F7-A594-372E899AE5CC")]
    public enum TMattrf
    {
        matUSD = 0,
        matEUR = 1,
        matTRY = 2,
    }

    [Guid("D799CF63-3AB9-4546-A537-E800E4D85BBC")]
    public enum TKomisyoncuDagitimSekli
    {
        kdGenel = 0,
        kdKalemBazindaMiktarli = 1,
        kdKalemBazindaOranli = 2,
    }

    [Guid("8C380AD5-1F2A-4D7A-A9C0-8716D057F7B6")]
    public enum TOrtMaliyetBirimFiyatTipi
    {
        cubUSD = 0,
        cubEUR = 1,
    }

    [Guid("A8CD8DD2-BAD3-4DC4-815F-5A768F0625C2")]
    public enum TTarihVadeAraligiKapsamaTipi
    {
        tvktKisminda = 0,
        tvktSonunda = 1,
    }

    /// <summary>
    /// Eighteen positional members run from owNone (0) to owSadeceMFPYOlanlar (17). Adding one in
    /// the middle renumbers every member after it.
    /// </summary>
    [Guid("2AA0B6E6-0866-4D25-8506-AF31D3886926")]
    public enum TOkumaWhere
    {
        owNone,
        owBilgi,
        owSilmeTablosu,
        owAlinanBasilanCikti,
        owGidenEmail,
        owOrtakFonksiyon,
        owDorlevelOrtakFonks,
        owIndirilenDosyalar,
        owGelenTeklifFormu,
        owGonderilenTeklifFormu,
        owTekil,
        owMaster,
        owSadeceGonderilmisOlanlar,
        owBasilmisOlanlar,
        owSadeceSevkIrsaliyesiOlanlar,
        owSadeceAcikOlanlar,
        owSadeceOzelGruploDolu,
        owSadeceMFPYOlanlar,
    }

    /// <summary>
    /// No member is 0, so default(TStokOlasilikDegisiklikAskiTipi) and any field never assigned
    /// hold a value with no name. Enum.IsDefined returns false for it, and ToString gives "0".
    /// </summary>
    [Guid("7376284F-4EC1-4E54-8392-0D32FC08FB5C")]
    public enum TStokOlasilikDegisiklikAskiTipi
    {
        soadt_Tum = 1,
        soadt_Gerceklesmis = 2,
        soadt_GerceklesmemisDahil = 3,
        soadt_GerceklesmemisHaric = 4,
    }

    [Guid("1C36E777-7A28-41C3-8FAB-5DF5CA474E2F")]
    public enum TMrpDongelemeOzelGrupDegerleri
    {
        mdogdBitTarBasTarihinOncesi = 0,
        mdogdBitTarIseBasTarIleAyniAy = 1,
        mdogdBitTarIseBasTarIleAyniHafta = 2,
        mdogdBitTarIseBasTarKadarHaftaErt = 3,
        mdogdBitTarIseBasTarKadarGun = 4,
    }

    /// <summary>
    /// Like the enum above, this starts at 1, so its default value 0 has no name.
    /// </summary>
    [Guid("D5A067A9-FBD1-4B66-9BAF-35FE5AA4488F")]
    public enum TMattrCategory
    {
        mttcInformedBy = 1,
        mttcStandardBy = 2,
    }

    [Guid("88C1BEFA-0084-43FA-B620-F11A5E7F7D44")]
    public enum TMrpHesaplamaSinifi
    {
        mhsPlanlamaKapsaminda = 0,
        mhsPlanlamaKapsaminda2 = 1,
        mhsPlanlamaOnceligi = 2,
        mhsPozOncelikSirasi = 3,
        mhsPozOncelikSirasiKisitlanabilir = 4,
        mhsYakOncDahaOncelikli = 5,
    }

    [Guid("DE8D3869-9ACB-4913-B2B6-FD3CAF8CFD66")]
    public enum TSipFatDonusum
    {
        sfdsSiparisToIrsaliye = 0,
        sfdsSiparisToFatura = 1,
        sfdsIrsaliyeToFatura = 2,
    }

    [Guid("9593C541-3895-47CF-9AC0-086D5560F0A8")]
    public enum TYapAlanTip
    {
        yatString = 0,
        yatInt = 1,
        yatFloat = 2,
    }

    [Guid("6BFBFED7-F5B9-42B6-A783-66D592A46E7E")]
    public enum TSNomTip
    {
        sntEkle,
        sntGuncelle,
        sntCikart,
    }

    /// <summary>
    /// shtHepsi is 0 and the twelve specific movement kinds are numbered explicitly from 1 to 12.
    /// </summary>
    [Guid("FF2E2277-AC1D-463C-BA0F-86B0B09E303A")]
    public enum TStokHarTur
    {
        shtHepsi = 0,
        shtSatis = 1,
        shtSatIadeFaturasi = 2,
        shtSatIrsaliyesi = 3,
        shtSatIadeIrsaliyesi = 4,
        shtSatSevkIrsaliyesi = 5,
        shtAlis = 6,
        shtAlisIadeFaturasi = 7,
        shtAlisIrsaliyesi = 8,
        shtAlisIadeIrsaliyesi = 9,
        shtUretim = 10,
        shtAmbarCikis = 11,
        shtDepoTransfer = 12,
    }
    #endregion
    #pragma warning restore CS3009
}
