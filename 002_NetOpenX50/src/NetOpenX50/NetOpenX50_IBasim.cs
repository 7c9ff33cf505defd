/*
 * Declares a dual COM interface through which managed code calls a native object. No method has a
 * managed body: the runtime forwards each call through the object's vtable or, when late-bound,
 * through IDispatch using the DispId. Strings cross as BSTRs, object arguments travel as COM
 * interface pointers, and other arguments pass by value. The declaration order of the members
 * fixes the vtable slots, so reordering, inserting or removing a member would send early-bound
 * calls to the wrong native entry.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the native interface's IID, because casting a COM object to this type
    /// runs QueryInterface with it. FDual with FDispatchable makes the interface callable both by
    /// vtable and through IDispatch.
    /// </summary>
    [Guid("8D20DEA3-ACB5-4A40-84BA-90F7438E555A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IBasim : IMerkez
    {
        /// <summary>
        /// The restricted and hidden flags keep this member out of type-library browsers and
        /// scripting clients. It still takes the first vtable slot, so every later method depends
        /// on it staying here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(204), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(301), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FaturaBasim([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FatNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(302)]
        bool FaturaBasimDizaynNo([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FaturaNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int DizaynNo);
        [DispId(303), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool KantarBasim([In] int TartimNumarasi);
        /// <summary>
        /// 0x130 equals 304, so the dispatch numbers in this interface run 301 to 315 in
        /// declaration order, whichever base is written. The last member uses 0x13e, which is 318.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MustahsilBasim([In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        /// <summary>
        /// ResStream is an out BSTR that the native side allocates. The runtime copies it into a
        /// managed string and frees the BSTR, so the caller gets a plain string and has nothing to
        /// release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        bool NetBasimDizaynNo([In] TFaturaTip FaturaTipi, [In, MarshalAs(UnmanagedType.BStr)] string FaturaNo, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] int DizaynNo, [Out, MarshalAs(UnmanagedType.BStr)] out string ResStream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x132)]
        void CekSenetBasim([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BordroBasim([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CekSenetBasimDizaynNo([In] TCekSenType BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo, [In] int DizaynNo);
        /// <summary>
        /// Fatura crosses as a COM interface pointer rather than a copied value, so the native call
        /// receives a reference to the caller's object.
        /// </summary>
        [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IrsFatBarkodBas([In, MarshalAs(UnmanagedType.Interface)] Fatura Fatura, [In, MarshalAs(UnmanagedType.BStr)] string DizaynKodu, [In] int BasimAdeti);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(310)]
        void StokBarkodBas([In, MarshalAs(UnmanagedType.Interface)] BarkodBilgi EtiketBilgi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(311)]
        void IrsFatBarkodKalemBas([In, MarshalAs(UnmanagedType.Interface)] Fatura Fatura, [In] int KalemNo, [In, MarshalAs(UnmanagedType.BStr)] string DizaynKodu, [In] int BasimAdedi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x138)]
        void KasaBasim([In, MarshalAs(UnmanagedType.Interface)] Kasa Kasa, [In] int DizaynNo, [In] TKasaBasimTipi BasimTip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x139)]
        void FiyatListesiBarkodBas([In, MarshalAs(UnmanagedType.Interface)] BarkodBilgi EtiketBilgi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(314)]
        void DekontBasimDizaynNo([In] int DizaynNo, [In, MarshalAs(UnmanagedType.BStr)] string SeriNo, [In] int DekontNo, [In, MarshalAs(UnmanagedType.BStr)] string Hazirlayan, [In, MarshalAs(UnmanagedType.BStr)] string Onaylayan, [In, MarshalAs(UnmanagedType.BStr)] string KontrolEden);
        /// <summary>
        /// YilKodu is optional, and a caller that omits it sends 0. It has to be the last parameter
        /// for the compiler to accept it as optional.
        /// </summary>
        [DispId(315), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void YevmiyeFisBasim([In, MarshalAs(UnmanagedType.BStr)] string Fisno, [In] int AyKodu, [In, Optional, DefaultParameterValue(0)] int YilKodu);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13e)]
        void YevmiyeFisBasimDizaynNo([In, MarshalAs(UnmanagedType.BStr)] string Fisno, [In] int AyKodu, [In] int DizaynNo, [In, Optional, DefaultParameterValue(0)] int YilKodu);
    }
}
