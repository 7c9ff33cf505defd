/*
 * Declares UretimClass as a COM-imported class: ComImport and Guid make `new UretimClass()` create
 * the native COM object registered under that class ID, and TypeLibType 2 is the type library's
 * creatable flag. Every member is an extern InternalCall method with no managed body. The
 * runtime's COM wrapper forwards each call to the native object through the IUretim and Uretim
 * interfaces. ClassInterfaceType.None means the class has no class interface of its own, so
 * callers reach members through those interfaces or, when late-bound, by the DispId each member
 * carries. Strings cross the boundary as BSTRs, and object results come back as interface pointers
 * wrapped for .NET.
 */
namespace NetOpenX50
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("CAF973D9-E690-4DC8-AC35-E9FC14ABAF89")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class UretimClass : IUretim, Uretim {
        
        /// <summary>
        /// TypeLibFunc 65 is 64 + 1, the hidden and restricted function flags. Type-library
        /// browsers hide HataVer, and it is marked as not for macro or script callers. DispId 204
        /// and the same flags appear on HataVer in the other classes here. Kod is passed by value,
        /// and both strings are converted to BSTRs for the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(65)))]
        public virtual extern void HataVer([global::System.Runtime.InteropServices.In()] int Kod, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Hata, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Detay);
        
        /// <summary>
        /// No arguments cross the boundary, so any state this call uses lives inside the COM
        /// object. A failing HRESULT from the native side is raised as a COMException rather than
        /// returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(301)]
        public virtual extern void kayitYeni();
        
        /// <summary>
        /// DispIds 301 to 303 for kayitYeni, kayitDuzelt and kayitSil are the same as on the
        /// same-named members of UrunMalzemeMaliyetClass and WFTObjectClass.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(302)]
        public virtual extern void kayitDuzelt();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern void kayitSil();
        
        /// <summary>
        /// Kisit is optional. A call such as `kayitOku(tip)` is compiled as `kayitOku(tip, "")`,
        /// with the default fixed into the caller's code rather than read from the COM side. The
        /// native boolean result is converted to a .NET bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(304)]
        public virtual extern bool kayitOku([global::System.Runtime.InteropServices.In()] TOkumaTipi OkumaTipi, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Kisit = "");
        
        /// <summary>
        /// The TTransactionTipi enum is passed as its underlying integer value. An integer that
        /// matches no named member is still passed through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(305)]
        public virtual extern void DorlevelTransaction([global::System.Runtime.InteropServices.In()] TTransactionTipi TransactionTipi);
        
        /// <summary>
        /// Aciklama is the only input and is sent as a BSTR. Nothing is returned, so any outcome
        /// reported by the native side shows up only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(306)]
        public virtual extern void DorlevelLog([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Aciklama);
        
        /// <summary>
        /// Takes a TNDSTip enum value and returns the native side's integer result as it is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(307)]
        public virtual extern int getirAktifNDS([global::System.Runtime.InteropServices.In()] TNDSTip NDSTip);
        
        /// <summary>
        /// BeginIPSBlockData and EndIPSBlockData take no arguments and sit at adjacent DispIds 310
        /// and 311. The numbering jumps from 307, so DispIds in this class are not contiguous and
        /// cannot be derived from a member's position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(310)]
        public virtual extern void BeginIPSBlockData();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(311)]
        public virtual extern void EndIPSBlockData();
        
        /// <summary>
        /// DispId 401 starts a range used only by members specific to this class; the members above
        /// share their IDs with the other record classes in this document.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(401)]
        public virtual extern void SahalariTemizle();
        
        /// <summary>
        /// The TUretSonDepo value and both bools are passed by value. The same three arguments, in
        /// the same order, follow the Fisno string in kayitFisNoIleUretimSonu at the next DispId,
        /// 536.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(535)]
        public virtual extern void kayitUretimSonu([global::System.Runtime.InteropServices.In()] TUretSonDepo UretSonDepo, [global::System.Runtime.InteropServices.In()] bool YariMamuldeStokKullan, [global::System.Runtime.InteropServices.In()] bool MaliyetlerCarpilsin);
        
        /// <summary>
        /// Fisno is converted to a BSTR and placed before the three arguments that kayitUretimSonu
        /// also takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(536)]
        public virtual extern void kayitFisNoIleUretimSonu([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Fisno, [global::System.Runtime.InteropServices.In()] TUretSonDepo UretSonDepo, [global::System.Runtime.InteropServices.In()] bool YariMamuldeStokKullan, [global::System.Runtime.InteropServices.In()] bool MaliyetlerCarpilsin);
        
        /// <summary>
        /// The native BSTR result is copied into a .NET string, and the marshaler frees the native
        /// copy. The Seri argument travels the other way as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(537)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SonFisNumarasi([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Seri);
        
        /// <summary>
        /// Sends a single BSTR and returns nothing, so results can only surface as changes inside
        /// the COM object or as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(538)]
        public virtual extern void IsEmrindenGetir([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IsEmriNo);
        
        /// <summary>
        /// UnmanagedType.Interface sends UretSonEntegParam as a COM interface pointer. The object
        /// passed must therefore expose the UretSonEnteg interface to COM.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(539)]
        public virtual extern void UretimSonuEntegre([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] UretSonEnteg UretSonEntegParam);
        
        /// <summary>
        /// Takes and returns nothing; a failing HRESULT is raised as a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(546)]
        public virtual extern void MamulFireHesapla();
        
        /// <summary>
        /// FireDetayEkle, FireDetayCount, FireDetayGetir, FireDetaySil and FireDetayDuzelt occupy
        /// consecutive DispIds 547 to 551. This one sends a BSTR and a double and returns the
        /// native side's integer unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(547)]
        public virtual extern int FireDetayEkle([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FireKodu, [global::System.Runtime.InteropServices.In()] double Miktar);
        
        /// <summary>
        /// Returns the native integer directly, with no conversion beyond the 32-bit value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(548)]
        public virtual extern int FireDetayCount();
        
        /// <summary>
        /// The returned FireDetay interface pointer is wrapped in a runtime-callable wrapper. The
        /// .NET object keeps the native object alive until the wrapper is released.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(549)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern FireDetay FireDetayGetir([global::System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Index is passed by value, and the native boolean result is converted to a .NET bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(550)]
        public virtual extern bool FireDetaySil([global::System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes the same FireKodu and Miktar pair as FireDetayEkle, preceded by an Index, and
        /// returns a converted bool like FireDetaySil.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(551)]
        public virtual extern bool FireDetayDuzelt([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FireKodu, [global::System.Runtime.InteropServices.In()] double Miktar);
        
        /// <summary>
        /// Returns nothing, so whatever the native side does with an Index it does not accept can
        /// only appear as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(554)]
        public virtual extern void KaynakListRemove([global::System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes no arguments and returns a UretKaynak interface pointer wrapped for .NET. Each
        /// call yields whatever object the native side hands back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(555)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UretKaynak KaynakListAdd();
    }
}
