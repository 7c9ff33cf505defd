/*
 * Declares a dual COM interface extending IData, through which the runtime forwards calls to a
 * native object by vtable slot in declaration order or by DispId. Most members take scalars and
 * BSTR strings, and three of them return further COM objects as interface pointers. LoadFromJson
 * takes one string and SaveToJson returns one.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8E6281F5-3312-4770-80EA-7F149A328389"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICari : IData
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(204), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HataVer([In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitYeni();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void kayitSil();
        /// <summary>
        /// Kisit is optional, and omitting it sends an empty BSTR. The bool result comes back from
        /// COM as a VARIANT_BOOL, which the runtime converts.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Kisit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int getirAktifNDS([In] TNDSTip NDSTip);
        /// <summary>
        /// Written in decimal, 310 comes just before 0x137, which is 311. Both numbers must stay
        /// matched to the native type library for late-bound calls to reach these two members.
        /// </summary>
        [DispId(310), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginIPSBlockData();
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndIPSBlockData();
        /// <summary>
        /// 0x191 to 0x196 are 401 to 406. This member and the next return new COM interface
        /// pointers, which the runtime wraps in managed objects that the caller then holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x191)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CariTemelBilgi TemelBilgi();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x192)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CariEkBilgi EkBilgi();
        /// <summary>
        /// Tarih marshals as a COM DATE, a floating-point day count, so DateTime.Kind is not
        /// carried across. The risk value comes back as a double by value.
        /// </summary>
        [DispId(0x193), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double RiskBul([In] bool OrtakGruplarKumule, [In] TCariRiskTipi RiskTipi, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] DateTime Tarih, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string BelgeTipi, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x194)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CariRiskBilgi RiskBilgiGetir([In] bool OrtakGruplarKumule, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu, [In] DateTime Tarih, [In, MarshalAs(UnmanagedType.BStr)] string BelgeTipi, [In, MarshalAs(UnmanagedType.BStr)] string BelgeNo);
        /// <summary>
        /// LoadFromJson at 0x195 (405) and SaveToJson at 0x196 (406) pass one BSTR each way.
        /// ICariEkBilgi and ICariTemelBilgi declare members with the same names at their own
        /// DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x195)]
        void LoadFromJson([In, MarshalAs(UnmanagedType.BStr)] string JsonStr);
        [DispId(0x196), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToJson();
    }
}
