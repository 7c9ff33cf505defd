/*
 * Declares managed wrappers for COM coclasses so that .NET code can create and call objects
 * implemented outside the runtime. Each class is marked ComImport with a Guid. Constructing one
 * activates the COM class with that CLSID and returns a runtime callable wrapper. Every method is
 * an extern InternalCall whose body the runtime supplies by forwarding the call to the COM object,
 * and its DispId fixes its dispatch id. Strings cross the boundary as BSTRs, and object arguments
 * and results cross as COM interface pointers.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType(2) is TypeLibTypeFlags.FCanCreate, which marks the coclass as creatable.
    /// ClassInterfaceType.None means no class interface is generated for it. Every class here
    /// carries this same attribute set and differs only in its CLSID.
    /// </summary>
    [ComImport, TypeLibType(2), Guid("2B507720-0946-4ED2-9C50-606D5BA71A0F"), ClassInterface(ClassInterfaceType.None)]
    public class BankaSabitClass : IBankaSabit, BankaSabit
    {
        /// <summary>
        /// TypeLibFunc(0x41) combines FRestricted (0x1) and FHidden (0x40), so type-library
        /// browsers hide this method and macro callers are restricted from it. Each class that
        /// declares HataVer gives it the same DispId 0xcc and the same flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// Ids 0x12d through 0x133, plus 0x136 and 0x137, form a record-method block.
        /// BankaSabitClass, BankaSubeSabitClass and CariClass all declare it with identical
        /// signatures and dispatch ids.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Kisit defaults to an empty string, so callers may pass only OkumaTipi. The bool is the
        /// COM method's return value. A failing HRESULT surfaces as a managed exception rather than
        /// as false, because the method is not PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        /// <summary>
        /// The enum argument is passed by value, and the int comes back as the COM method's return
        /// value.
        /// </summary>
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// This is dispatch id 0x136, which is 310 in decimal.
        /// </summary>
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndIPSBlockData();
    }

    /// <summary>
    /// This class has the same layout as BankaSabitClass but its own CLSID. The two classes
    /// therefore activate different COM objects while exposing identical dispatch ids.
    /// </summary>
    [ComImport, TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("724F372C-9976-4047-BA5B-3D135800B2E0")]
    public class BankaSubeSabitClass : IBankaSubeSabit, BankaSubeSabit
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// The id is written as 310 in decimal, which equals 0x136. This keeps the same dispatch id
        /// as BeginIPSBlockData in BankaSabitClass and CariClass.
        /// </summary>
        [DispId(310), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A4DD5FCF-ADB8-48B9-8B51-341ACBB40A2E"), TypeLibType(2)]
    public partial class BasimClass : IBasim, Basim
    {
        /// <summary>
        /// After HataVer, the remaining methods start at id 0x12d. Their arguments are plain
        /// values, BSTR strings, or other COM objects such as Fatura, BarkodBilgi and Kasa, which
        /// are passed as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x41), DispId(0xcc)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern bool FaturaBasim([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FatNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu);
        /// <summary>
        /// The DizaynNo variants at 0x12e and 0x131 add an int design number to arguments that
        /// otherwise match FaturaBasim. CekSenetBasimDizaynNo at 0x134 does the same for
        /// CekSenetBasim.
        /// </summary>
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FaturaBasimDizaynNo([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FaturaNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int DizaynNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern bool KantarBasim([In] int TartimNumarasi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern void MustahsilBasim([In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        /// <summary>
        /// ResStream is an out BSTR. The COM side allocates it, and after the call the marshaler
        /// copies it into a new managed string and frees the native BSTR. The bool is a separate
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern bool NetBasimDizaynNo([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FaturaNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int DizaynNo, [MarshalAs(UnmanagedType.BStr)] out string ResStream);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void CekSenetBasim([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern void BordroBasim([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CekSenetBasimDizaynNo([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In] int DizaynNo);
        /// <summary>
        /// Fatura crosses as a COM interface pointer to the object behind the caller's wrapper.
        /// BasimAdeti here, like BasimAdedi in IrsFatBarkodKalemBas, is a plain int.
        /// </summary>
        [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IrsFatBarkodBas([In, MarshalAs(UnmanagedType.Interface)] Fatura Fatura, [In, MarshalAs(UnmanagedType.BStr)] string DizaynKodu, [In] int BasimAdeti);
        /// <summary>
        /// 310 in decimal equals 0x136. This places the method between IrsFatBarkodBas at 0x135 and
        /// IrsFatBarkodKalemBas at 0x137.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern void StokBarkodBas([In, MarshalAs(UnmanagedType.Interface)] BarkodBilgi EtiketBilgi);
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IrsFatBarkodKalemBas([In, MarshalAs(UnmanagedType.Interface)] Fatura Fatura, [In] int KalemNo, [In, MarshalAs(UnmanagedType.BStr)] string DizaynKodu, [In] int BasimAdedi);
        /// <summary>
        /// This method takes a Kasa COM object together with an int design number and a
        /// TKasaBasimTipi value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x138)]
        public virtual extern void KasaBasim([In, MarshalAs(UnmanagedType.Interface)] Kasa Kasa, [In] int DizaynNo, [In] TKasaBasimTipi BasimTip);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x139)]
        public virtual extern void FiyatListesiBarkodBas([In, MarshalAs(UnmanagedType.Interface)] BarkodBilgi EtiketBilgi);
        /// <summary>
        /// It takes six arguments in a fixed order: int DizaynNo, BSTR SeriNo, int DekontNo, then
        /// three BSTR strings. The order must match the COM signature, because the arguments are
        /// passed positionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13a)]
        public virtual extern void DekontBasimDizaynNo([In] int DizaynNo, [In, MarshalAs(UnmanagedType.BStr)] string SeriNo, [In] int DekontNo, [In, MarshalAs(UnmanagedType.BStr)] string Hazirlayan, [In, MarshalAs(UnmanagedType.BStr)] string Onaylayan, [In, MarshalAs(UnmanagedType.BStr)] string KontrolEden);
        /// <summary>
        /// YilKodu defaults to 0, so callers may give only Fisno and AyKodu. The compiler then
        /// inserts 0 and passes it to the COM method explicitly.
        /// </summary>
        [DispId(0x13b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void YevmiyeFisBasim([In, MarshalAs(UnmanagedType.BStr)] string Fisno, [In] int AyKodu, [In] int YilKodu = 0);
        /// <summary>
        /// DizaynNo comes before the optional YilKodu. That keeps YilKodu, with its default of 0,
        /// last, as C# requires for optional parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13e)]
        public virtual extern void YevmiyeFisBasimDizaynNo([In, MarshalAs(UnmanagedType.BStr)] string Fisno, [In] int AyKodu, [In] int DizaynNo, [In] int YilKodu = 0);
    }

    [ComImport, Guid("4F2F0C83-4A34-42BA-B146-DEC30E0AE642"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public partial class BelgeKilitlemeClass : IBelgeKilitleme, BelgeKilitleme
    {
        /// <summary>
        /// The object at Index is returned as a COM interface pointer, which the runtime wraps in a
        /// managed object. This class declares no HataVer. Its ids run from 0xcb to 0xd1 but are
        /// not in declaration order; for example, Kaydet at 0xcb is declared after 0xcd and 0xce.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir([In] int Index);
        /// <summary>
        /// This method takes a name as a BSTR and returns the int produced by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern int SeciliKullaniciEkle([In, MarshalAs(UnmanagedType.BStr)] string KullaniciAdi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern bool Kaydet();
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void KayitGetir();
        /// <summary>
        /// Removal is available both by name (0xd0) and by int index (0xd1 below).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        public virtual extern void SeciliKullaniciSil([In, MarshalAs(UnmanagedType.BStr)] string KullaniciAdi);
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SeciliKullaniciSilByIndex([In] int Index);
    }

    /// <summary>
    /// Besides HataVer, this class has two methods, at 0x12d and 0x12f. One passes two BSTR strings
    /// and the other takes no arguments.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("1A0A378C-C514-440E-BFA6-D358936470DF")]
    public class BscGrafikRaporClass : IBscGrafikRapor, BscGrafikRapor
    {
        [DispId(0xcc), TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OlcumCiz([In, MarshalAs(UnmanagedType.BStr)] string PerspektifKodu, [In, MarshalAs(UnmanagedType.BStr)] string OlcumKodu);
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ModelCiz();
    }

    /// <summary>
    /// This class has the shared HataVer entry plus one parameterless method at 0x12d.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("371DE941-4FD8-473F-A3BE-8870E6DE307F"), TypeLibType(2)]
    public class BscTabloRaporClass : IBscTabloRapor, BscTabloRapor
    {
        [TypeLibFunc(0x41), DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaporHazirla();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("4EA8F4E1-BB88-43D8-834B-13BD91AFB51B")]
    public class CRMCustomFieldsClass : ICRMCustomFields, CRMCustomFields
    {
        /// <summary>
        /// Id 210 in decimal is 0xd2. The returned BSTR is converted to a managed string, and the
        /// marshaler frees the native copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string AlanItem([In] int Index);
    }

    [ComImport, TypeLibType(2), Guid("74479928-4329-4726-843A-44D1A978663E"), ClassInterface(ClassInterfaceType.None)]
    public partial class CariClass : ICari, Cari
    {
        /// <summary>
        /// CariClass repeats the record block of BankaSabitClass, from 0x12d to 0x137, and adds
        /// methods with ids 0x191 to 0x196.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc), TypeLibFunc(0x41)]
        public virtual extern void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void kayitSil();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x133)]
        public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginIPSBlockData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// TemelBilgi and EkBilgi take no arguments. Each returns a COM interface pointer that the
        /// runtime wraps in a managed object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x191)]
        public virtual extern CariTemelBilgi TemelBilgi();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x192)]
        public virtual extern CariEkBilgi EkBilgi();
        /// <summary>
        /// Tarih is a DateTime, which COM interop marshals by default as an OLE Automation DATE.
        /// The last two BSTR parameters carry DefaultParameterValue(""), which records an
        /// empty-string default in metadata. The result comes back as a double.
        /// </summary>
        [DispId(0x193), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double RiskBul([In] bool OrtakGruplarKumule, [In] TCariRiskTipi RiskTipi, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] DateTime Tarih, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), In] string BelgeTipi, [DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string BelgeNo);
        /// <summary>
        /// This method takes the same inputs as RiskBul except RiskTipi, with no recorded defaults
        /// on BelgeTipi or BelgeNo. It returns an interface pointer instead of a double.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x194)]
        public virtual extern CariRiskBilgi RiskBilgiGetir([In] bool OrtakGruplarKumule, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] DateTime Tarih, [In, MarshalAs(UnmanagedType.BStr)] string BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        /// <summary>
        /// LoadFromJson and SaveToJson pass a string in and out as BSTRs. The marshaler frees the
        /// returned BSTR after converting it to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x195)]
        public virtual extern void LoadFromJson([In, MarshalAs(UnmanagedType.BStr)] string JsonStr);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x196)]
        public virtual extern string SaveToJson();
    }
}
