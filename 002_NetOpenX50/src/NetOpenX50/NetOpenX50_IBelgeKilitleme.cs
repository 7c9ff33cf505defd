/*
 * Declares a dual COM interface with no base interface, whose calls the runtime forwards to a
 * native object by vtable slot or by DispId. Its members take either a BSTR name or an int index,
 * and one returns another COM object as an interface pointer.
 */
namespace NetOpenX50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9EC4183D-E237-42EC-94B7-948C6F507300"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBelgeKilitleme
    {
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(206)]
        int SeciliKullaniciEkle([In, MarshalAs(UnmanagedType.BStr)] string KullaniciAdi);
        /// <summary>
        /// 0xcb is 203, so the DispIds here run 205, 206, 203, 207, 208, 209 in declaration order.
        /// Vtable slots follow declaration order and late-bound calls follow these numbers, so both
        /// must match the native type library.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Kaydet();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        void KayitGetir();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd0)]
        void SeciliKullaniciSil([In, MarshalAs(UnmanagedType.BStr)] string KullaniciAdi);
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SeciliKullaniciSilByIndex([In] int Index);
    }
}
