/*
 * Declares COM interfaces that .NET code uses to call into a COM component through runtime
 * callable wrappers. No member has a managed body: each is marked InternalCall with the Runtime
 * code type, so the runtime forwards the call to the COM object. Four interfaces derive from
 * IData, and each repeats the same leading block of members with the same DispIds; IStokTemelBilgi
 * repeats only HataVer. Arguments cross as BSTR strings, integers, doubles, enums, dates and
 * interface pointers. No method sets PreserveSig, so a failing HRESULT from the component is
 * thrown as an exception rather than returned.
 */
namespace NetOpenX50
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// In a ComImport interface, declaration order fixes vtable slot order. The runtime does not
    /// lay out a base interface's members in a derived ComImport interface's vtable, which is why
    /// the shared block is declared again here. Moving, adding or removing a member shifts every
    /// later slot, and early-bound calls would then reach the wrong method.
    /// </summary>
    [ComImport, TypeLibType(((short)0x1040)), Guid("D7FEE252-EC2D-46C0-ABBF-68D85E34CA71")]
    public interface IStokSayimIsleme : IData
    {
        /// <summary>
        /// The TypeLibFunc flags mark this member as restricted and hidden in the type library. It
        /// still takes the first slot and DispId 0xcc, as in every IData-derived interface in this
        /// file.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short)0x41))]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitSil();
        /// <summary>
        /// Kisit is optional. C# copies its default value into each call site at compile time, so
        /// changing the default here only affects callers after they are recompiled. Under default
        /// COM marshaling the bool result travels as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        /// <summary>
        /// The enum argument is passed to the component as its underlying integer value, so enum
        /// members must keep the numbers the component expects.
        /// </summary>
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndIPSBlockData();
        /// <summary>
        /// Kaydet, Sil and the three counting operations below report their outcome as a bool. A
        /// failing HRESULT does not produce false; it is raised as an exception.
        /// </summary>
        [DispId(0x1b1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Kaydet();
        [DispId(0x1b2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Sil();
        [DispId(0x1b3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SayimiIsle();
        [DispId(0x1b4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SayimIslemeIptali();
        /// <summary>
        /// IslemNo is marshaled to a BSTR for the call and freed afterwards by the marshaler.
        /// </summary>
        [DispId(0x1b5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SayimIslemeYukle([In, MarshalAs(UnmanagedType.BStr)] string IslemNo);
    }

    /// <summary>
    /// This interface derives from IMerkez and redeclares only HataVer ahead of its own members.
    /// Its DispIds 0x1b3 and 0x1b4 match two DispIds in IStokSayimIsleme, which causes no conflict
    /// because DispIds are scoped to each interface.
    /// </summary>
    [ComImport, TypeLibType(((short)0x1040)), Guid("A4B818ED-7391-47DF-BE9C-F71CA2381633")]
    public interface IStokTemelBilgi : IMerkez
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short)0x41))]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// The whole JSON text goes across as one BSTR. How the component parses it, and what
        /// happens on malformed input, depends entirely on the COM side.
        /// </summary>
        [DispId(0x1b3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromJson([In, MarshalAs(UnmanagedType.BStr)] string JsonStr);
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler releases the
        /// native string.
        /// </summary>
        [DispId(0x1b4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToJson();
    }

    /// <summary>
    /// This declaration has no base interface and no InterfaceType attribute, so the runtime treats
    /// it as dual. Its own members therefore follow the standard IUnknown and IDispatch slots.
    /// </summary>
    [ComImport, Guid("C24C633B-D0F3-4505-99BF-637E68B434D6"), TypeLibType(((short)0x1040))]
    public interface ISubIsEmri
    {
        [DispId(0xec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubIsEmriKaynakListRemove([In] int Index);
        [DispId(0xed), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubIsEmriKaynakListCopy([In] int Index);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. The COM object
        /// stays alive until that wrapper is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0xee), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SubIsEmri Copy();
    }

    /// <summary>
    /// Every member returns void, so a caller learns the outcome only through the object's later
    /// state or through an exception from a failing HRESULT.
    /// </summary>
    [ComImport, Guid("2C4B2EFB-CAB3-4B30-9879-7F887C7F1508"), TypeLibType(((short)0x1040))]
    public interface ISubIsEmriAna
    {
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubIsEmirleriniDoldur([In, MarshalAs(UnmanagedType.BStr)] string IsEmriNo);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubIsEmriListRemove([In] int Index);
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubIsEmirleriniUAKAktar();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubIsEmirleriniKaydet();
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubIsEmriListCopy([In] int Index);
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubIsEmirleriniTaslaktanDoldur([In, MarshalAs(UnmanagedType.BStr)] string TaslakKodu);
    }

    /// <summary>
    /// Copy is the only member here, and the object it returns is wrapped in its own runtime
    /// callable wrapper, like the Copy in ISubIsEmri.
    /// </summary>
    [ComImport, Guid("E7F84841-54FA-43E0-A6AC-5B555E4F34A5"), TypeLibType(((short)0x1040))]
    public interface ISubIsEmriKaynak
    {
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SubIsEmriKaynak Copy();
    }

    [ComImport, TypeLibType(((short)0x1040)), Guid("62E2768E-8578-4398-A774-D8C560FCB8CF")]
    public interface ITRHarita
    {
        /// <summary>
        /// Each call passes a string and a double; the name string is marshaled as a BSTR.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SayiEkle([In, MarshalAs(UnmanagedType.BStr)] string TRSehirAdi, [In] double Deger);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Goster();
        /// <summary>
        /// MarshalAs Struct makes the result travel as a VARIANT. The managed type of the returned
        /// object therefore depends on the variant type the component fills in, so callers should
        /// check it before casting.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBitMap();
    }

    /// <summary>
    /// The IData-derived block comes first again, with the same DispIds, followed by this
    /// interface's own members starting at 0x191.
    /// </summary>
    [ComImport, TypeLibType(((short)0x1040)), Guid("2BC38754-202F-409D-94FD-C8B5C89F36F0")]
    public interface ITalepTeklifIslem : IData
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short)0x41))]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitSil();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndIPSBlockData();
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Siparislestir();
        [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Tekliflestir();
        /// <summary>
        /// The two strings go over as BSTRs and KalemSira as a 32-bit integer, in the order
        /// declared; swapping the parameter order would not be caught at compile time for the two
        /// strings.
        /// </summary>
        [DispId(0x193), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kalemYeni([In, MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int KalemSira);
        /// <summary>
        /// Seri goes in as a BSTR, and the component's BSTR result is converted to a managed
        /// string.
        /// </summary>
        [DispId(0x19d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string YeniNumara([In, MarshalAs(UnmanagedType.BStr)] string Seri);
    }

    /// <summary>
    /// Attribute order inside the brackets varies between members of this interface and has no
    /// effect on DispIds or marshaling.
    /// </summary>
    [ComImport, Guid("EC6B223C-64D0-4F63-A213-3D9C6E682836"), TypeLibType(((short)0x1040))]
    public interface ITemMekKomisyonIslemeAna : IData
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short)0x41))]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitSil();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndIPSBlockData();
        /// <summary>
        /// The Index lookup and the creation call below both return BnkTemTra interface pointers
        /// wrapped by the runtime. Several wrappers may refer to COM objects owned by the same
        /// parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x191)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BnkTemTra TemMekKomisyon([In] int Index);
        [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BnkTemTra TemMekKomisyonYeni();
        /// <summary>
        /// The Kaydet, Iptal and TersKayit operations each report success as a bool, and failing
        /// HRESULTs surface as exceptions.
        /// </summary>
        [DispId(0x193), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool TemMekKomisyonKaydet();
        [DispId(0x196), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool TemMekKomisyonIptal();
        /// <summary>
        /// By default, DateTime is marshaled as an OLE Automation DATE, which is a double. The
        /// DateTime Kind is not carried across, and sub-millisecond precision can be lost.
        /// </summary>
        [DispId(0x197), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool TemMekKomisyonTersKayit([In] System.DateTime TersKayitTarih);
    }

    /// <summary>
    /// This interface pairs the shared IData-derived block with a single operation whose behavior
    /// is chosen by an enum.
    /// </summary>
    [ComImport, TypeLibType(((short)0x1040)), Guid("CB272A74-1230-4C81-982A-FEE8A51341A8")]
    public interface ITeminatMektup : IData
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(((short)0x41))]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitYeni();
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitSil();
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        [DispId(0x136), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndIPSBlockData();
        /// <summary>
        /// IslemTipi is passed as the enum's underlying integer, so the component decides which
        /// operation runs from that number alone.
        /// </summary>
        [DispId(0x1be), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool MektupIslem([In] TTeminatMektupIslem IslemTipi);
    }
}
