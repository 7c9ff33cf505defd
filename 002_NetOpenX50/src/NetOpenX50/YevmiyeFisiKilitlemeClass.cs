/*
 * Declares YevmiyeFisiKilitlemeClass as a creatable COM-imported class with six extern
 * InternalCall members forwarded to the native object. Four of them work on
 * BelgeKilitlemeSeciliKullanici entries, either by a BSTR KullaniciAdi or by an int Index. Kaydet
 * returns a bool and KayitGetir returns nothing. The members are declared in a different order
 * from their DispIds, which run 205, 206, 203, 207, 208, 209; binding uses the DispId, not the
 * position here.
 */
namespace NetOpenX50
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("138C117D-D870-4159-B77C-3EE72AADD90A")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class YevmiyeFisiKilitlemeClass : IYevmiyeFisiKilitleme, YevmiyeFisiKilitleme {
        
        /// <summary>
        /// The returned BelgeKilitlemeSeciliKullanici interface pointer is wrapped for .NET. Index
        /// is passed by value with no managed-side range check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir([global::System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Sends KullaniciAdi as a BSTR and returns the native side's integer result unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern int SeciliKullaniciEkle([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KullaniciAdi);
        
        /// <summary>
        /// DispId 203 is the lowest in this class even though the member is declared third. The
        /// native boolean result is converted to a .NET bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern bool Kaydet();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void KayitGetir();
        
        /// <summary>
        /// SeciliKullaniciSil and SeciliKullaniciSilByIndex are separate dispatch members (208 and
        /// 209) rather than overloads, because COM dispatch matches a member by ID and has no
        /// overloading. One takes a BSTR name and the other an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern void SeciliKullaniciSil([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string KullaniciAdi);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern void SeciliKullaniciSilByIndex([global::System.Runtime.InteropServices.In()] int Index);
    }
}
