/*
 * Declares managed COM interop wrappers for a native component: two ComImport coclasses whose
 * extern methods forward every call to a COM object, and a set of enums that cross that boundary
 * as plain integers. Creating either class with new asks COM for the object registered under the
 * class's Guid, and each later call is routed to it through the interfaces the class lists, tagged
 * with a DispId. Strings travel as BSTRs and enum arguments as their numeric values, so the
 * numbers written here must stay equal to the ones the native side expects. The enums hold no
 * logic, and several give one value more than one name.
 */
namespace NetOpenX50 {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with a Guid makes new TRHaritaClass() create the COM object whose CLSID is that
    /// Guid rather than a managed instance. FCanCreate marks the coclass as creatable, and
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the methods
    /// through ITRHarita or TRHarita. If that CLSID is not registered on the machine, construction
    /// throws a COMException instead of returning an object.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("5C9B1518-72D8-48E1-9056-9E59B917DE4D")]
    public class TRHaritaClass : ITRHarita, TRHarita {
        
        /// <summary>
        /// InternalCall together with extern and no body means the runtime supplies the call and
        /// dispatches it to the COM object. TRSehirAdi is marshaled as a BSTR and Deger as a
        /// double; both are In-only, so nothing the native side writes into them comes back. DispId
        /// 201 is the member id a late-bound IDispatch caller uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void SayiEkle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TRSehirAdi, [System.Runtime.InteropServices.InAttribute()] double Deger);
        
        /// <summary>
        /// Takes and returns nothing, so its whole effect lies inside the COM object. The managed
        /// side sees a failure only as an exception raised from a failing HRESULT. Its id 203 sits
        /// between 201 and 204, and no member of this class uses 202.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern void Goster();
        
        /// <summary>
        /// MarshalAs Struct on an object return means the native result is a VARIANT that the
        /// marshaler converts to a managed object. The caller gets whatever type the VARIANT held
        /// and must test or cast it before use; an empty VARIANT arrives as null. DispId 204 also
        /// appears on HataVer in the other class, which does not collide because ids only need to
        /// be unique within one dispatch interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBitMap();
    }
    
    [ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("C9F9D498-9505-4DA6-ACBF-F4F1F10263A8")]
    public partial class TalepTeklifIslemClass : ITalepTeklifIslem, TalepTeklifIslem {
        
        /// <summary>
        /// Creation and dispatch work as in TRHaritaClass, using this class's own Guid. HataVer
        /// carries FRestricted and FHidden, which tell type-library browsers to hide it and macro
        /// languages not to call it; from C# it remains as callable as any other public method. Its
        /// three arguments are In-only: Kod as an int, Hata and Detay as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void HataVer([System.Runtime.InteropServices.InAttribute()] int Kod, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// kayitYeni, kayitDuzelt and kayitSil take no arguments and return nothing, so what they
        /// act on is not chosen by these calls' arguments. Their success is visible only through
        /// the object's later state or through an exception from a failing HRESULT. Their DispIds
        /// run 301, 302, 303, and kayitOku continues at 304.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        public virtual extern void kayitYeni();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern void kayitDuzelt();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern void kayitSil();
        
        /// <summary>
        /// OkumaTipi crosses as its int value: otIlk is 0, otSon is 3, and members after otCurrent
        /// number on from 8. Kisit is optional with a "" default, so kayitOku(TOkumaTipi.otSon)
        /// sends 3 and an empty BSTR. The bool result is the only feedback the managed side gets
        /// from this call apart from exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern bool kayitOku([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TOkumaTipi OkumaTipi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        /// <summary>
        /// The single TTransactionTipi argument travels as an int. ttBaslat and tsBegin both send
        /// 0, ttBitir and tsCommit 1, ttGeriAl and tsRollBack 2, so either naming style produces
        /// the same call. This wrapper keeps no record of whether a start value was later followed
        /// by one of the other two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern void DorlevelTransaction([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TTransactionTipi TransactionTipi);
        
        /// <summary>
        /// Aciklama is passed In as a BSTR and nothing is returned, so the call can report failure
        /// only by exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        public virtual extern void DorlevelLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        /// <summary>
        /// Maps a TNDSTip to an int result. TNDSTip values run from 0 (ndsNone) to 8 (ndsDovFiyat)
        /// with no gaps. Any other int cast to TNDSTip is still sent unchanged, since the wrapper
        /// performs no range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        public virtual extern int getirAktifNDS([System.Runtime.InteropServices.InAttribute()] NetOpenX50.TNDSTip NDSTip);
        
        /// <summary>
        /// BeginIPSBlockData and EndIPSBlockData take no arguments and sit at DispIds 310 and 311.
        /// The wrapper keeps no flag between the two calls, so if the COM object needs them paired
        /// or ordered, that is not checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        public virtual extern void BeginIPSBlockData();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        public virtual extern void EndIPSBlockData();
        
        /// <summary>
        /// Siparislestir (401) and Tekliflestir (402) are parameterless. The 400-range ids continue
        /// with kalemYeni at 403 and jump to 413 for YeniNumara.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        public virtual extern void Siparislestir();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(402)]
        public virtual extern void Tekliflestir();
        
        /// <summary>
        /// BelgeNo and CariKodu go as BSTRs and KalemSira as a 32-bit int, all In-only and in that
        /// order. Because both leading arguments are strings, swapping them still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(403)]
        public virtual extern void kalemYeni([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BelgeNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CariKodu, [System.Runtime.InteropServices.InAttribute()] int KalemSira);
        
        /// <summary>
        /// The BStr return attribute makes the marshaler copy the returned BSTR into a managed
        /// string and free the native copy, so the caller holds an ordinary string. Seri is sent In
        /// as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string YeniNumara([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri);
    }
    
    /// <summary>
    /// Each Guid in this file is written as two string literals joined with +. C# evaluates that as
    /// a constant expression, giving one 36-character GUID string, which attribute arguments
    /// require. Like every enum here, TRaporSonucuCiktiTipi has an int underlying type and no Flags
    /// attribute, so its values 0 to 2 are single choices, not bit sets.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E00D5105-0315-4E36-8464-F25C6A8F"+
        "4208")]
    public enum TRaporSonucuCiktiTipi {
        
        rsctExcel = 0,
        
        rsctPdf = 1,
        
        rsctNavigatorWeb = 2,
    }
    
    /// <summary>
    /// default(TUskSonucDurum) is usdHicbiri (0), so a field that is never assigned reads as that
    /// member.
    /// </summary>
    [System.Runtime.InteropServices.Guid("831AF1B8-B59D-4615-89B8-F52A5E5C"+
        "A6EC")]
    public enum TUskSonucDurum {
        
        usdHicbiri = 0,
        
        usdOnceHata = 1,
        
        usdUretim = 2,
        
        usdUretimHata = 3,
        
        usdOnemsizHata = 4,
    }
    
    [System.Runtime.InteropServices.Guid("B29701CE-2D36-4F02-97B1-2C0C4B3D"+
        "8C0C")]
    public enum TUskDurumu {
        
        uskYeni = 0,
        
        uskBasladi = 1,
        
        uskDurduruldu = 2,
        
        uskTamamlandi = 3,
        
        uskIptalEdildi = 4,
    }
    
    /// <summary>
    /// The usd prefix also appears in TUskSonucDurum, but enum members are scoped by their type, so
    /// TUretSonDepo.usdAktif and TUskSonucDurum.usdHicbiri never clash. The values here run 0 to 3
    /// despite the mixed naming styles.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6E007E1D-8B54-4643-B81B-16BDB2DE"+
        "9550")]
    public enum TUretSonDepo {
        
        usdAktif = 0,
        
        usdTum = 1,
        
        urs_lot_depo_kullanilir = 2,
        
        urs_parametre_gecerlioldugu_depo_kullanilir = 3,
    }
    
    [System.Runtime.InteropServices.Guid("2A071BE9-FA04-4C62-B399-25B1E5A8"+
        "5B44")]
    public enum TKKBelgeTipi {
        
        btipHicbiri = 0,
        
        btipAlisIrsaliyesi = 1,
        
        btipMustahsil = 2,
        
        btipDat = 3,
        
        btipAmbarGirisFisi = 4,
        
        btipIsEmri = 5,
        
        btipUsk = 6,
    }
    
    /// <summary>
    /// wfproNone is 3 rather than 0, so default(TIsAkisIslemType) is wfproInsert. Code that wants
    /// wfproNone must set it explicitly.
    /// </summary>
    [System.Runtime.InteropServices.Guid("011BF687-CB0B-4528-B273-1BBEBFE9"+
        "3CB2")]
    public enum TIsAkisIslemType {
        
        wfproInsert = 0,
        
        wfproOnay = 1,
        
        wfproRed = 2,
        
        wfproNone = 3,
    }
    
    /// <summary>
    /// vtReserved holds 1, so vtOracle stays at 2 and vtAS400 at 3. Removing it would shift both
    /// values down by one.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FAFD95A7-4246-4D15-B94B-28CB22D8"+
        "9895")]
    public enum TVTTipi {
        
        vtMSSQL = 0,
        
        vtReserved = 1,
        
        vtOracle = 2,
        
        vtAS400 = 3,
    }
    
    [System.Runtime.InteropServices.Guid("444D8307-45AF-4993-8A4D-A1E217C4"+
        "107B")]
    public enum TSifrelemeTipi {
        
        tsSifrele = 0,
        
        tsSifreCoz = 1,
    }
    
    /// <summary>
    /// Each member's suffix is one more than its value: Olcu_Br1 sends 0 and Olcu_Br3 sends 2.
    /// </summary>
    [System.Runtime.InteropServices.Guid("742A19E2-7AF3-411E-92EE-667626E9"+
        "B907")]
    public enum TOlcuBr {
        
        Olcu_Br1 = 0,
        
        Olcu_Br2 = 1,
        
        Olcu_Br3 = 2,
    }
    
    [System.Runtime.InteropServices.Guid("8D261F1A-D6DD-49DA-A570-E5C78B7A"+
        "6B18")]
    public enum TNDSTip {
        
        ndsNone = 0,
        
        ndsMiktar = 1,
        
        ndsOran = 2,
        
        ndsTutar = 3,
        
        ndsDovtutar = 4,
        
        ndsFirmaDovTut = 5,
        
        ndsFiyat = 6,
        
        ndsKur = 7,
        
        ndsDovFiyat = 8,
    }
    
    /// <summary>
    /// Values run 0 to 3. The same product names appear in TNetProductVersion in a different order,
    /// so ints from one enum must not be reused as the other.
    /// </summary>
    [System.Runtime.InteropServices.Guid("A8035DDD-4C6B-47B7-A039-B2C98FEF"+
        "D9C7")]
    public enum TDorlevelAnaSurum {
        
        nasFusion = 0,
        
        nasFusionSt = 1,
        
        nasEntegre = 2,
        
        nasNetLite = 3,
    }
    
    [System.Runtime.InteropServices.Guid("F7584737-C7E3-4DBB-BA25-16247ABC"+
        "0587")]
    public enum TDorlevelAltSurum {
        
        naltNone = 0,
        
        naltDorlevelII = 1,
        
        naltDorlevelIII = 2,
        
        naltMuhPak = 3,
        
        naltGenMuh = 4,
    }
    
    [System.Runtime.InteropServices.Guid("B809F4E4-5B60-4A10-9549-BAA8DB10"+
        "FDB5")]
    public enum TNetKurulumTip {
        
        nktTekKurulum = 0,
        
        nktCokKurulum = 1,
    }
    
    /// <summary>
    /// npEntegre is 0 while TDorlevelAnaSurum.nasEntegre is 2. As a result,
    /// (TNetProductVersion)(int)TDorlevelAnaSurum.nasFusion gives npEntegre, not npFusion.
    /// Converting between the two needs a mapping by name.
    /// </summary>
    [System.Runtime.InteropServices.Guid("5EE36304-AF02-4952-9C68-F182B45F"+
        "AECE")]
    public enum TNetProductVersion {
        
        npEntegre = 0,
        
        npFusionSt = 1,
        
        npFusion = 2,
        
        npNetLite = 3,
    }
    
    /// <summary>
    /// otNone is 9, and the default value 0 is otEquals, so an unassigned TOperatorType field means
    /// otEquals. The ot prefix also appears in TOkumaTipi and TOdemeTipi, which is harmless because
    /// members are scoped by type.
    /// </summary>
    [System.Runtime.InteropServices.Guid("70D48582-6C7D-468D-9F30-0B7B1C19"+
        "6BEF")]
    public enum TOperatorType {
        
        otEquals = 0,
        
        otLess = 1,
        
        otLessEqual = 2,
        
        otGreater = 3,
        
        otGreaterEqual = 4,
        
        otLike = 5,
        
        otBetween = 6,
        
        otIn = 7,
        
        otNotEquals = 8,
        
        otNone = 9,
    }
    
    [System.Runtime.InteropServices.Guid("E2F9E458-AE05-4321-A900-DA1F62D6"+
        "D7EE")]
    public enum TKilitlenecekIslemTipi {
        
        kitTumu = 0,
        
        kitGuncelleme = 1,
        
        kitSilme = 2,
    }
    
    /// <summary>
    /// The ts names are aliases that share values with the tt names. For a value held by two names,
    /// Enum.ToString and Enum.GetName may return either one, so text produced from these values
    /// should not be compared against one specific name.
    /// </summary>
    [System.Runtime.InteropServices.Guid("A54C1FC2-5CA8-4D9F-8C6D-1A59FE91"+
        "C45C")]
    public enum TTransactionTipi {
        
        ttBaslat = 0,
        
        ttBitir = 1,
        
        ttGeriAl = 2,
        
        tsBegin = ttBaslat,
        
        tsCommit = ttBitir,
        
        tsRollBack = ttGeriAl,
    }
    
    /// <summary>
    /// The 23 members run from 0 to 22 without gaps. Because lrOK is 0, it is also the default, so
    /// an unassigned result variable reads as success until it is set.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B9AF4177-60E2-4DEE-ABFA-98293A31"+
        "53EE")]
    public enum TNXLoginResult {
        
        lrOK = 0,
        
        lrDBFailed = 1,
        
        lrInvalidUser = 2,
        
        lrInvalidPassword = 3,
        
        lrLoginExpire = 4,
        
        lrBlocked = 5,
        
        lrBlocking = 6,
        
        lrChangePassword = 7,
        
        lrNullPassword = 8,
        
        lrBlockedOfChange = 9,
        
        lrInvalidPINCode = 10,
        
        lrPINCodeRequired = 11,
        
        lrLocalUserNotMappedtoSso = 12,
        
        lrSsoError = 13,
        
        lrSsoBranchAccessFailed = 14,
        
        lrSsoAppAccessError = 15,
        
        lrSsoDisabledUser = 16,
        
        lrSsoRemoteSessionViolation = 17,
        
        lrSsoLoggedinFromDifferentUid = 18,
        
        lrSsoMaxUserCountExceeded = 19,
        
        lrPasswordCannotBeEmpty = 20,
        
        lrSsoActivationExpired = 21,
        
        lrSsoAppRestricted = 22,
    }
    
    [System.Runtime.InteropServices.Guid("66C1BE21-A5CB-405B-804F-32B9E9B0"+
        "268E")]
    public enum TMasrafDagitimYontemi {
        
        mdyFiyatBirimAgirlik = 0,
        
        mdyEsitDagitilsin = 1,
        
        mdySerbestYuzde = 2,
        
        mdySerbestTutar = 3,
        
        mdyScript = 4,
    }
    
    /// <summary>
    /// urunmalzeme and mlt_UrunMalzemeMaliyet are both set to mtUrunMalzemeMaliyet, giving the
    /// value 6 three names. All three send the same int.
    /// </summary>
    [System.Runtime.InteropServices.Guid("08E43C5F-D069-4219-B50E-8258520F"+
        "D3D3")]
    public enum TMaliyetTipi {
        
        mtStokMaliyet = 0,
        
        mtMaliyetMuhasebesi = 1,
        
        mtAmbFisMuhasebelestir = 2,
        
        mtDepTransMuhasebelestir = 3,
        
        mtDagitimFisiOlusturma = 4,
        
        mtStokDovEnfCevir = 5,
        
        mtUrunMalzemeMaliyet = 6,
        
        urunmalzeme = mtUrunMalzemeMaliyet,
        
        mlt_UrunMalzemeMaliyet = mtUrunMalzemeMaliyet,
    }
    
    [System.Runtime.InteropServices.Guid("E8B01704-4CAC-4A77-88E2-8618CF75"+
        "2E8D")]
    public enum TNakliyeTipi {
        
        ntBelirtilmemis = 0,
        
        ntDeniz = 1,
        
        ntDemiryolu = 2,
        
        ntKara = 3,
        
        ntHava = 4,
        
        ntPosta = 5,
        
        ntCokAracli = 6,
        
        ntSabitTasimaTesisati = 7,
        
        ntIcSular = 8,
        
        ntUygulanamaz = 9,
    }
    
    [System.Runtime.InteropServices.Guid("5393BD73-8545-48C6-9D6D-88A2AAA6"+
        "ADA0")]
    public enum TKapatmaTipi {
        
        ktHepsiKabul = 0,
        
        ktHepsiRed = 1,
        
        ktHepsiSartliKabul = 2,
        
        ktGirilenMiktarlar = 3,
        
        ktOnerilenMiktarlar = 4,
    }
    
    /// <summary>
    /// There are twelve names over nine values, 0 to 8. kka_CariVeNakitIslemleri, kka_Sil and
    /// kka_BankaNakitIslemleri reuse 0, 4 and 5. The explicit 6 on kka_Fisler matches what it would
    /// get implicitly as the next value after kka_BankaNakitIslemleri's 5.
    /// </summary>
    [System.Runtime.InteropServices.Guid("420D212E-858F-49A3-8A70-142492E7"+
        "1B4D")]
    public enum TKasaIslem {
        
        tkCariOdeme = 0,
        
        tkFaturaKayit = 1,
        
        tkMuhtelif = 2,
        
        tkKasaTransfer = 3,
        
        tkKasaIptal = 4,
        
        tkBankaHareket = 5,
        
        kka_CariVeNakitIslemleri = tkCariOdeme,
        
        kka_Sil = tkKasaIptal,
        
        kka_BankaNakitIslemleri = tkBankaHareket,
        
        kka_Fisler = 6,
        
        kka_SanalPOS = 7,
        
        kka_TekCekKarsOdeme = 8,
    }
    
    [System.Runtime.InteropServices.Guid("7CBD3879-88B5-4266-9F4E-AA8B6664"+
        "F6EE")]
    public enum TKasaBasimTipi {
        
        kbMCek = 0,
        
        kbMSen = 1,
        
        kbBCek = 2,
        
        kbBSen = 3,
        
        kbDiger = 4,
    }
    
    /// <summary>
    /// ttNakit is 0 here and TTransactionTipi.ttBaslat is also 0, but the two are distinct types.
    /// Passing one where the other is expected needs an explicit cast.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1DD46D82-A3EA-463C-B4C1-D3240CCA"+
        "CF3D")]
    public enum TTahsilatTipi {
        
        ttNakit = 0,
        
        ttKrediKarti = 1,
        
        ttMCek = 2,
        
        ttMSen = 3,
    }
    
    [System.Runtime.InteropServices.Guid("2D70C3D7-8322-4C36-A831-F363A076"+
        "66EB")]
    public enum TKurFarkiTipi {
        
        KurHepsi = 0,
        
        Alici = 1,
        
        Satici = 2,
        
        Kefil = 3,
        
        Toptanci = 4,
        
        Mustahsil = 5,
        
        Diger = 6,
        
        IhrIthKomisyon = 7,
        
        Avukat = 8,
    }
    
    /// <summary>
    /// tsStokKaydi aliases tpStok at 0, and tsCariStok resumes at 3 after tpMusteriSatici's 2. That
    /// gives six names over five values.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FEC4C84F-1FBE-4A80-81D4-1182C07F"+
        "297B")]
    public enum TStokPlanlamaKayitTip {
        
        tpStok = 0,
        
        tpCari = 1,
        
        tpMusteriSatici = 2,
        
        tsStokKaydi = tpStok,
        
        tsCariStok = 3,
        
        tsCariStok2 = 4,
    }
    
    [System.Runtime.InteropServices.Guid("CD211DEA-037A-477D-9DB5-87C88496"+
        "7C4C")]
    public enum TMrpPlanlamaTipi {
        
        mptGunluk = 0,
        
        mptBazTarihi = 1,
    }
    
    [System.Runtime.InteropServices.Guid("715B00BD-4F7A-479B-BE3C-D5F927B9"+
        "B67F")]
    public enum TMrpUrunTipi {
        
        mutTumMamuller = 0,
        
        mutSiparisBakiye = 1,
        
        mutTumMamulSipBakiye = 2,
        
        mutAUP = 3,
    }
    
    [System.Runtime.InteropServices.Guid("0E9452CC-5BFB-4C65-B2FF-CF978432"+
        "4D3E")]
    public enum TMrpSiparis {
        
        msPlanlanan = 0,
        
        msKesinlesen = 1,
        
        msHepsi = 2,
    }
    
    /// <summary>
    /// Values 3 through 12 belong to mrtsSatirAcik1 through mrtsSatirAcik10, so each suffix is two
    /// less than its value: mrtsSatirAcik10 sends 12.
    /// </summary>
    [System.Runtime.InteropServices.Guid("59D67F4A-92E1-4BF8-AE9E-BAD882BD"+
        "03FD")]
    public enum TMrpRevizyonTutSaha {
        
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
        
        mrtsSatirAcik10 = 12,
    }
    
    [System.Runtime.InteropServices.Guid("ECB8337B-DFEF-4B25-827A-485B9461"+
        "A2C5")]
    public enum TSarjTip {
        
        sftSarjBos = 0,
        
        sftSarj = 1,
        
        sftSarjAnlik = 2,
    }
    
    /// <summary>
    /// sistBitti is 0, so default(TSubIsEmriStateType) reads as sistBitti rather than
    /// sistBaslamadi.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7C74BE97-7DA3-460C-A39F-0B5842E8"+
        "03F0")]
    public enum TSubIsEmriStateType {
        
        sistBitti = 0,
        
        sistBasladiBitmedi = 1,
        
        sistBaslamadi = 2,
    }
    
    /// <summary>
    /// No member holds 1. (TIupIsEmriKaynagiTipi)1 is still a legal value: Enum.IsDefined returns
    /// false for it and ToString gives "1".
    /// </summary>
    [System.Runtime.InteropServices.Guid("5E7A7AF4-ACF2-4D50-AD63-63327B04"+
        "E7AB")]
    public enum TIupIsEmriKaynagiTipi {
        
        iktIsEmrinden = 0,
        
        iktMRPden = 2,
    }
    
    /// <summary>
    /// As in TOlcuBr, the suffix is one more than the value. Casting through int between the two
    /// types keeps position, so mobOlcuBirimi2 and Olcu_Br2 both send 1.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2B173E5F-4DAE-4DC9-ACBC-A0DA2C8C"+
        "3FC8")]
    public enum TMamulOlcuBirimi {
        
        mobOlcuBirimi1 = 0,
        
        mobOlcuBirimi2 = 1,
        
        mobOlcuBirimi3 = 2,
    }
    
    /// <summary>
    /// Only the first eight members have explicit values. Everything after otCurrent is numbered
    /// implicitly by position.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D812DBDB-109B-46FF-8318-2F68AE08"+
        "FB63")]
    public enum TOkumaTipi {
        
        otIlk = 0,
        
        otSonraki = 1,
        
        otOnceki = 2,
        
        otSon = 3,
        
        otAc = 4,
        
        otFirst = 5,
        
        otLast = 6,
        
        otCurrent = 7,
        
        /// <summary>
        /// These members take 8 through 17 in order: oktTekilEdit is 8 and oIlkKayit is 17.
        /// </summary>
        oktTekilEdit, oktSonrakiKayit, oksecilen, oABstrInd, oABoslukYaz, oktKeyNoIleGetir, oktKayitGetir, oxIlk, oxIndeksDegeriIle, oIlkKayit,
        
        /// <summary>
        /// These continue from 18 (oSeciliKayit) to 26 (_fbKY_ESIT). Inserting or reordering any
        /// member in this implicit run shifts every later value, which changes the int that
        /// kayitOku sends for that name.
        /// </summary>
        oSeciliKayit, dorlevelSonraki, dorlevelKilit, oku_Sira, oktSira, oktIlk, okguncelle, _fbK_WHERE, _fbKY_ESIT,
    }
    
    [System.Runtime.InteropServices.Guid("70766B0F-1BE0-41D4-A3B1-7F2F91CC"+
        "ABDB")]
    public enum TTeminatMektupDurumu {
        
        tmdAcik = 0,
        
        tmdKapali = 1,
        
        tmdIade = 2,
        
        tmdTahsil = 3,
        
        tmdKismiIade = 4,
    }
    
    [System.Runtime.InteropServices.Guid("B866CE79-8CA2-4D8E-8E1B-BD98C585"+
        "6382")]
    public enum TKapBolmePol {
        
        kbpFarkliPeriyodMakine = 0,
        
        kbpFarkliPeriyod = 1,
        
        kbpFarkliMakine = 2,
        
        kbpBolme = 3,
    }
    
    /// <summary>
    /// drHicbiri holds 0 here while TKapatmaTipi.ktHepsiKabul is 0. So
    /// (TKabulRedDurumu)(int)TKapatmaTipi.ktHepsiKabul yields drHicbiri, not drKabul. Conversions
    /// between them need a mapping by name.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7DE2802C-4D0E-456C-ACD8-2B99FBEF"+
        "D079")]
    public enum TKabulRedDurumu {
        
        drHicbiri = 0,
        
        drKabul = 1,
        
        drRed = 2,
        
        drSartliKabul = 3,
    }
    
    [System.Runtime.InteropServices.Guid("611A32B3-1F5D-437F-A468-0C3A854D"+
        "513D")]
    public enum TOdemeTipi {
        
        otNakit = 0,
        
        otKrediKart = 1,
    }
    
    [System.Runtime.InteropServices.Guid("817CBAD9-4A06-4BFF-8B75-89BE2F8D"+
        "B82E")]
    public enum TPosTipi {
        
        ptIBMGenius = 0,
        
        ptIBMSPS = 1,
        
        ptInterpos = 2,
        
        ptIBMPos = 3,
        
        ptNCR7400 = 4,
        
        ptSiemensMarket = 5,
        
        ptSiemensTera = 6,
        
        ptEscortPos = 7,
        
        ptBBCPos = 8,
    }
    
    [System.Runtime.InteropServices.Guid("377A9B28-58BA-4B09-8F19-5F1B1C18"+
        "C31D")]
    public enum TMamulRezervasyonuIslemTipi {
        
        mritMusteriSiparisineMamRez = 0,
        
        mritMamulRezervasyonIptali = 1,
    }
    
    [System.Runtime.InteropServices.Guid("BC33DD92-7360-4D0F-9DD5-48718864"+
        "2366")]
    public enum TKisitKapsami {
        
        kkTumKullanicilar = 0,
        
        kkGrup = 1,
        
        kkKullanici = 2,
    }
    
    [System.Runtime.InteropServices.Guid("DF5A420E-D7CC-450E-B635-0352C224"+
        "A49D")]
    public enum TRezervasyonDurumu {
        
        rdYeni = 0,
        
        rdMamulAmbarinaRezerve = 1,
        
        rdMalzemeAmbarinaRezerve = 2,
        
        rdUretimHattinaRezerve = 3,
        
        rdYayimlandi = 4,
    }
    
    /// <summary>
    /// The tk prefix is reused in TKasaIslem and TTurKisit. Because members are scoped per enum,
    /// TKayitTipi.tkTumu and TTurKisit.tkHepsi can both be 2 without conflict.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2E6D1732-8C87-4F22-9B9E-EB4695BD"+
        "2614")]
    public enum TKayitTipi {
        
        tkCari = 0,
        
        tkKullanici = 1,
        
        tkTumu = 2,
    }
    
    [System.Runtime.InteropServices.Guid("49797E59-62BC-4C1B-A1DA-3942F3A1"+
        "DE2E")]
    public enum TTurKisit {
        
        tkHamAmbTicMal = 0,
        
        tkMamYarMamYarUr = 1,
        
        tkHepsi = 2,
    }
    
    [System.Runtime.InteropServices.Guid("00BD64BA-FA4C-4B75-A6C7-6401FA32"+
        "0376")]
    public enum TNXCRMCustomControl {
        
        cccCombo = 0,
        
        cccEdit = 1,
        
        cccCheckBox = 2,
        
        cccRadio = 3,
        
        cccMemo = 4,
    }
    
    /// <summary>
    /// actNone is 3 rather than 0, so the default value is actMemo.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C5A18909-BA75-4C2F-A112-046F3C75"+
        "2C6C")]
    public enum TNXCRMAnketControlType {
        
        actMemo = 0,
        
        actRadio = 1,
        
        actChBox = 2,
        
        actNone = 3,
    }
    
    [System.Runtime.InteropServices.Guid("BFA83908-32D3-4134-98F2-F31EBEF4"+
        "DCD6")]
    public enum TNXCRMCustomFields {
        
        ccfChar = 0,
        
        ccfString = 1,
        
        ccfInteger = 2,
        
        ccfFloat = 3,
        
        ccfByte = 4,
        
        ccfDate = 5,
    }
    
    /// <summary>
    /// Without a Flags attribute, htHepsi is just the value 5, not a bitwise union of the other
    /// rights. A check written as (x &amp; htHepsi) would not test for all of them.
    /// </summary>
    [System.Runtime.InteropServices.Guid("719A0093-1850-450C-B5CC-B7908D95"+
        "1E01")]
    public enum TNXHakTipi {
        
        htKayit = 0,
        
        htDuzelt = 1,
        
        htIptal = 2,
        
        htIzle = 3,
        
        htHakVarMi = 4,
        
        htHepsi = 5,
        
        /// <summary>
        /// This name and the ten that follow all equal htIzle, so 3 carries twelve names in total.
        /// Any of them may appear when the value is turned back into text.
        /// </summary>
        Gor = htIzle,
        
        haGoruntuleme = htIzle,
        
        hrk_Goruntuleme = htIzle,
        
        yetki_Izle = htIzle,
        
        hkGoruntuleme = htIzle,
        
        haktipGoruntuleme = htIzle,
        
        gntHakGor = htIzle,
        
        Gosterim = htIzle,
        
        Gorme = htIzle,
        
        nxht_Okuma = htIzle,
        
        hkrSelect = htIzle,
        
        /// <summary>
        /// The explicit 6 matters here. Left implicit, haktvAc would follow hkrSelect's value 3 and
        /// become 4, colliding with htHakVarMi.
        /// </summary>
        haktvAc = 6,
        
        nht_Tutar = 7,
        
        txfHkTipi = 8,
    }
    
    [System.Runtime.InteropServices.Guid("D0A60048-FBB9-4074-A406-A7010ED8"+
        "4195")]
    public enum TNXNDSOndalikTipi {
        
        notTamGoster = 0,
        
        notSifirlariGosterme = 1,
    }
    
    /// <summary>
    /// TYaslanTarihAraligi, TYaslanIslemTarihi and TTarihAraligi each hold 0 and 1 in the same
    /// order. They are separate types, so moving a value between them needs an explicit cast.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4A1C21C5-5A6D-4301-B349-22BF727B"+
        "8468")]
    public enum TYaslanTarihAraligi {
        
        ytaKayit = 0,
        
        ytaVade = 1,
    }
    
    [System.Runtime.InteropServices.Guid("12C60DF9-CAED-47B9-A48F-BF29FA26"+
        "548A")]
    public enum TYaslanIslemTarihi {
        
        yitKayit = 0,
        
        yitVade = 1,
    }
    
    [System.Runtime.InteropServices.Guid("3AAB5261-90B0-418B-9826-1BBA25E1"+
        "79BA")]
    public enum TTarihAraligi {
        
        TKayit = 0,
        
        TVade = 1,
    }
    
    [System.Runtime.InteropServices.Guid("E39546B1-F2DB-42B8-906C-325D19E1"+
        "C7AA")]
    public enum TStokMevzuatTipi {
        
        smNone = 0,
        
        smBinekAlimGider = 1,
        
        smBinekAlimMaliyet = 2,
        
        smBinekKira = 3,
        
        smBinekMasraf = 4,
        
        smGEKAPStok = 5,
        
        smGEKAPAmbalaj = 6,
        
        smIlac = 7,
        
        smTibbiCihaz = 8,
    }
    
    [System.Runtime.InteropServices.Guid("068031B5-80E2-465C-841F-D0EEB0EB"+
        "6738")]
    public enum TPariteTarihiTipi {
        
        ptBorcTarihi = 0,
        
        ptAlacakTarihi = 1,
        
        ptGununTarihi = 2,
    }
    
    [System.Runtime.InteropServices.Guid("B50C1794-511E-434A-938E-CBDD641D"+
        "D8B4")]
    public enum TMuhAktTuru {
        
        atBorc = 0,
        
        atAlacak = 1,
        
        atHepsi = 2,
    }
    
    [System.Runtime.InteropServices.Guid("6A970B58-C4FC-4C91-876B-2124EB31"+
        "6CA7")]
    public enum TMuhasebelesTipi {
        
        mhDetayli = 0,
        
        mhKumule = 1,
    }
    
    [System.Runtime.InteropServices.Guid("F63A3457-CF80-40ED-B77B-CD25E7CD"+
        "A7CF")]
    public enum TTopluSipIrsFatKirilim {
        
        tskSiparisNo = 0,
        
        tskTesCariKod = 1,
        
        tskAciklama = 2,
        
        tskCariKod = 3,
        
        tskKosulKodu = 4,
        
        tskProjeVeCariKod = 5,
    }
    
    [System.Runtime.InteropServices.Guid("A707C450-C200-4C55-A874-79B96452"+
        "BECA")]
    public enum TTopluSipTevkifatHesap {
        
        tstHesaplanmasin = 0,
        
        tstTumuHesaplansin = 1,
        
        tstSipDegerHesaplansin = 2,
    }
    
    [System.Runtime.InteropServices.Guid("7B6F285D-7D1E-4CBB-80E8-5130372C"+
        "1973")]
    public enum TIsEmriGruplamaSecenegi {
        
        iegrHicbiri = 0,
        
        iegrTekIsEmri = 1,
        
        iegrStokKodu = 2,
        
        iegrStokKoduYapKod = 3,
        
        iegrSipno = 4,
        
        iegrSipNoSipkont = 5,
    }
    
    [System.Runtime.InteropServices.Guid("BB7D239C-F365-4E62-AF3B-D60DE9EB"+
        "29D0")]
    public enum TSaticiKoduBosIhtiyaclar {
        
        biGetirilmesin = 0,
        
        biGetirilsin = 1,
        
        biBosOlanGetirilsin = 2,
    }
    
    [System.Runtime.InteropServices.Guid("263476A0-8927-4178-B3BB-8ADE1D0F"+
        "30C6")]
    public enum TProsesKontrolTanimTipi {
        
        pkIstasyon = 0,
        
        pkMakine = 1,
        
        pkKaynak = 2,
        
        pkGenel = 3,
    }
    
    /// <summary>
    /// sdOK is 0 and the failure members run 1 to 15 without gaps. A result can therefore be tested
    /// for success by comparing with sdOK.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F71DE4AE-CB3C-4F57-A81E-AE64BD8F"+
        "483B")]
    public enum TSifreDegisimSonuc {
        
        sdOK = 0,
        
        sdEskiSifre = 1,
        
        sdBirOncekiSifre = 2,
        
        sdMinUzunluk = 3,
        
        sdYanlisOnaySifre = 4,
        
        sdYanlisEskiSifre = 5,
        
        sdBoslukVar = 6,
        
        sdIsimVar = 7,
        
        sdSoyadVar = 8,
        
        sdKullaniciAdiVar = 9,
        
        sdTekrarlayan = 10,
        
        sdBaslangicIsaret = 11,
        
        sdTekrarlayanKul = 12,
        
        sdRakamHarfYok = 13,
        
        sdOzelKarakterYok = 14,
        
        sdBuyukKucukHarfYok = 15,
    }
    
    [System.Runtime.InteropServices.Guid("E0D775C9-CF37-4309-A26F-E895A191"+
        "D866")]
    public enum TSipTipi {
        
        sTumu = 0,
        
        sYurtici = 1,
        
        sYurtDisi = 2,
    }
    
    [System.Runtime.InteropServices.Guid("6E29995F-38E7-447C-ADA8-AF86B281"+
        "2B0A")]
    public enum TTeminatMektupIslem {
        
        tmiKaydet = 0,
        
        tmiKapatma = 1,
        
        tmiKismiIadeIptal = 2,
        
        tmiKapatmaIptali = 3,
        
        tmiKayitSilme = 4,
    }
    
    [System.Runtime.InteropServices.Guid("4554A35E-CF82-4288-BC90-4357E24B"+
        "26B4")]
    public enum TTeminatMektupTipi {
        
        tmtVerilen = 0,
        
        tmtAlinan = 1,
    }
    
    [System.Runtime.InteropServices.Guid("7F741386-2FDB-47DA-BA2E-A6310320"+
        "6D1E")]
    public enum TTopluSipDovizKurGuncelleme {
        
        tsdGuncellenmesin = 0,
        
        tsdDovizAlis = 1,
        
        tsdDovizSatis = 2,
        
        tsdEfektifAlis = 3,
        
        tsdEfektifSatis = 4,
    }
    
    [System.Runtime.InteropServices.Guid("EA5BB7C3-BDF2-4B5D-A1BD-7BE0AF6E"+
        "2E3B")]
    public enum TUAKDepoOncelik {
        
        dponHicbiri = 0,
        
        dponStokDepo = 1,
        
        dponIsEmriDepo = 2,
        
        dponUAKDepo = 3,
        
        dponUretDepo = 4,
    }
    
    /// <summary>
    /// ukHepsi is 0, so an unassigned TUpdateKodu means ukHepsi rather than ukDegisenler.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C6E453A7-69B7-4FB0-A516-62696F42"+
        "F07A")]
    public enum TUpdateKodu {
        
        ukHepsi = 0,
        
        ukDegisenler = 1,
    }
}
